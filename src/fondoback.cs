/*
 * Defines a dark, screen-centred backdrop window whose FormClosed handler ends the whole
 * application; InitializeComponent sets its look and wires that handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LanbeNo
{
    public class fondoback : Form
    {
        public fondoback()
        {
            InitializeComponent();
        }

        private void fondoback_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The program runs with no main form, so closing the backdrop ends it.
            Application.Exit();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fondoback
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(22, 22, 22);
            this.ClientSize = new Size(963, 459);
            this.Name = "fondoback";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "fondoback";
            this.FormClosed += new FormClosedEventHandler(this.fondoback_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
