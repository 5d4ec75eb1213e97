/*
 * Borderless "LanbeNo - Settings" window that is set topmost on load. Its green strip acts as a
 * title bar: a left-button press records where it was grabbed, later moves with the button held
 * reposition the window, and the X button swaps this form for a new fondoback.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;
using System.Drawing;
using FontAwesome.Sharp;

namespace LanbeNo.Pestañas
{
    public class settingstab : Form
    {
        public settingstab()
        {
            InitializeComponent();

        }



        public Point mouseLocation;

        private Panel executortabgreen;
        private Label oxbsettings;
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

        private void settingstab_Load(object sender, EventArgs e)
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
            // Storing the offset negated lets mouse_Move add it to the screen position with a
            // single Offset call.
            mouseLocation = new Point(-e.X, -e.Y);
        }

        private void mouse_Move(object sender, MouseEventArgs e)
        {
            // Moves with no button or another button held are ignored, so the window follows the
            // cursor only during a left-button drag.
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
            this.oxbsettings = new Label();
            this.executortabgreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // executortabgreen
            // 
            this.executortabgreen.BackColor = Color.FromArgb(0, 30, 0);
            this.executortabgreen.Controls.Add(this.miscclose);
            this.executortabgreen.Controls.Add(this.oxbsettings);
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
            // oxbsettings
            // 
            this.oxbsettings.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.oxbsettings.ForeColor = Color.White;
            this.oxbsettings.Location = new Point(425, 8);
            this.oxbsettings.Name = "oxbsettings";
            this.oxbsettings.Size = new Size(153, 21);
            this.oxbsettings.TabIndex = 2;
            this.oxbsettings.Text = "LanbeNo - Settings";
            // 
            // settingstab
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(22, 22, 22);
            this.ClientSize = new Size(963, 459);
            this.Controls.Add(this.executortabgreen);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "settingstab";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "settingstab";
            this.Load += new EventHandler(this.settingstab_Load);
            this.executortabgreen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
