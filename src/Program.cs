using System;
using System.Windows.Forms;
using LanbeNo.Pestañas;

namespace LanbeNo
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length > 0 && args[0] == "settings")
            {
                new settingstab().Show();
            }
            else
            {
                new resourcestab().Show();
            }
            // No main form: a window's X shows the backdrop, and closing the backdrop ends the program.
            Application.Run();
        }
    }
}
