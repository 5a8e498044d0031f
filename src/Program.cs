/*
 * Starts the application on an STA thread and runs the main ribbon form; the process ends when
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace FinSMS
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
            Application.Run(new frmMainSMS());
        }
    }
}
