/*
 * Starts the application framework with a fixed log directory and application name, then runs
 * Form1 as the main window on an STA thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telvovio.App.Server;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Calletix.ChromeFFNativeClient
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            GAbstractApplication.RegisterAndStart<GStandaloneApplication>(new Dictionary<string, string>()
            {
                { "APPLICATION_LOG_DIR", "c:\\log" },
                { "APPLICATION_NAME", "Test mail" }
            }, null, false);
            // Windows Forms requires visual styles and text rendering to be set before the first
            // window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
