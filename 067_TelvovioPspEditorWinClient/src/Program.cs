using System;
using System.Windows.Forms;

namespace Telvovio.PspEditor.WinClient
{
    static class Program
    {
        /// <summary>
        /// Hlavni vstupni bod aplikace: otevre hlavni okno editoru PSP.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
