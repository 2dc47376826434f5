/*
 * Starts the client: it shows the login dialog and runs the main window only when that dialog
 * returns OK, otherwise Main returns and the program ends.
 */
using System;
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new FrmLogin().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FrmMain());
            }
        }
    }
}
