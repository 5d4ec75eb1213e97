/*
 * Shows a borderless, always-on-top window with a green title strip labelled "LanbeNo -
 * Resources". Dragging the strip with the left button moves the window, and the strip's X button
 * opens a new fondoback form and closes this one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;
using System.Drawing;
using FontAwesome.Sharp;

namespace LanbeNo.Pestañas
{
    public class resourcestab : Form
    {
        public resourcestab()
        {
            InitializeComponent();

        }



        /// <summary>
        /// Negated grab point inside the title strip, stored on each press and read while dragging.
        /// </summary>
        public Point mouseLocation;

        private Panel executortabgreen;
        private Label oxbresources;
        private IconButton miscclose;
        private IContainer components = null;


        private void iconButton2_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void siticoneButton2_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void resourcestab_Load(object sender, EventArgs e)
        {
            this.TopMost = true;
        }

        private void miscclose_Click(object sender, EventArgs e)
        {
            fondoback form = new fondoback();
            form.Show();
            this.Close();
        }

        private void executortabgreen_Paint(object sender, PaintEventArgs e)
        {

        }

        private void mouse_Down(object sender, MouseEventArgs e)
        {
            // With the strip at the form's origin and no border, e.X and e.Y equal the cursor's
            // offset from the window's top-left corner.
            mouseLocation = new Point(-e.X, -e.Y);
        }

        private void mouse_Move(object sender, MouseEventArgs e)
        {
            // Example: pressed at (100, 10) with the cursor now at screen (600, 300), the window
            // moves to (500, 290), which keeps the grab point under the cursor.
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.executortabgreen = new Panel();
            this.miscclose = new IconButton();
            this.oxbresources = new Label();
            this.executortabgreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // executortabgreen
            // 
            this.executortabgreen.BackColor = Color.FromArgb(0, 30, 0);
            this.executortabgreen.Controls.Add(this.miscclose);
            this.executortabgreen.Controls.Add(this.oxbresources);
            this.executortabgreen.Location = new Point(0, 0);
            this.executortabgreen.Name = "executortabgreen";
            this.executortabgreen.Size = new Size(965, 31);
            this.executortabgreen.TabIndex = 2;
            this.executortabgreen.Paint += new PaintEventHandler(this.executortabgreen_Paint);
            this.executortabgreen.MouseDown += new MouseEventHandler(this.mouse_Down);
            this.executortabgreen.MouseMove += new MouseEventHandler(this.mouse_Move);
            // 
            // miscclose
            // 
            this.miscclose.BackColor = Color.Transparent;
            this.miscclose.Cursor = Cursors.Hand;
            this.miscclose.FlatAppearance.BorderSize = 0;
            this.miscclose.FlatStyle = FlatStyle.Flat;
            this.miscclose.Font = new Font("Impact", 15F);
            this.miscclose.IconChar = IconChar.X;
            this.miscclose.IconColor = Color.White;
            this.miscclose.IconFont = IconFont.Regular;
            this.miscclose.IconSize = 15;
            this.miscclose.ImeMode = ImeMode.NoControl;
            this.miscclose.Location = new Point(922, 5);
            this.miscclose.Name = "miscclose";
            this.miscclose.Size = new Size(40, 25);
            this.miscclose.TabIndex = 14;
            this.miscclose.TextAlign = ContentAlignment.BottomCenter;
            this.miscclose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miscclose.UseVisualStyleBackColor = false;
            this.miscclose.Click += new EventHandler(this.miscclose_Click);
            // 
            // oxbresources
            // 
            this.oxbresources.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.oxbresources.ForeColor = Color.White;
            this.oxbresources.Location = new Point(425, 8);
            this.oxbresources.Name = "oxbresources";
            this.oxbresources.Size = new Size(153, 21);
            this.oxbresources.TabIndex = 2;
            this.oxbresources.Text = "LanbeNo - Resources";
            // 
            // resourcestab
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(22, 22, 22);
            this.ClientSize = new Size(963, 459);
            this.Controls.Add(this.executortabgreen);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "resourcestab";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "resourcestab";
            this.Load += new EventHandler(this.resourcestab_Load);
            this.executortabgreen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
