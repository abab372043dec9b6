/*
 * Starts the WinForms application, opening frmView when a file name is passed and RptExplorer
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace rptView
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string filename;

            // Element 0 is the program itself, so index 1 is the first user argument; with none,
            // the thrown exception leaves an empty name.
            try { filename = Environment.GetCommandLineArgs()[1]; } catch (Exception) { filename = ""; }

            if (filename != "")
            {
                Application.Run(new frmView(filename, false));
            }
            else
            {
                Application.Run(new RptExplorer());
            }
        }
    }
}
