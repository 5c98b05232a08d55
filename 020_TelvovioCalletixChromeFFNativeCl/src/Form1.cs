using System;
using System.Threading;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.Calletix.ChromeFFNativeClient
{
    /// <summary>
    /// The helper's window, never shown: it keeps the message pump Program runs. When the pump shows it, it
    /// starts ChromeFFNativeClient.Communicate on a background thread, and it closes when the client asks
    /// for it, which ends the program. The client's messages go to the application log while its logging
    /// is on.
    /// </summary>
    public class Form1 : Form
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        private readonly ChromeFFNativeClient m_oClient = new ChromeFFNativeClient();

        private Thread m_oCommunicateThread;

        public Form1()
        {
            ShowInTaskbar = false;
            m_oClient.LogMessage += Client_LogMessage;
            m_oClient.RequestFormClosed += Client_RequestFormClosed;
        }

        protected override void SetVisibleCore(bool value)
        {
            if (m_oCommunicateThread == null)
            {
                CreateHandle();
                m_oCommunicateThread = new Thread(m_oClient.Communicate) { IsBackground = true };
                m_oCommunicateThread.Start();
            }
            base.SetVisibleCore(false);
        }

        private void Client_LogMessage(string message)
        {
            if (m_oClient.m_bEnableLog)
            {
                LOG.Info(message);
            }
        }

        private void Client_RequestFormClosed()
        {
            BeginInvoke(new Action(Close));
        }
    }
}
