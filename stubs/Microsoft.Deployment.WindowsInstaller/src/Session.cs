// Stand-in for Microsoft.Deployment.WindowsInstaller.Session (WiX DTF): the installer session that a
// custom action gets. Here whoever plays the installer sets the properties and gives the log a writer.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Deployment.WindowsInstaller
{
    public sealed class Session
    {
        private readonly Dictionary<string, string> m_properties = new Dictionary<string, string>();
        private readonly TextWriter m_log;

        /// <param name="log">Where Log writes; null keeps no log.</param>
        public Session(TextWriter log = null)
        {
            m_log = log;
        }

        /// <summary>
        /// An installer property. Names are case-sensitive; a property that was never set reads as an
        /// empty string, and setting null or "" removes it, as in Windows Installer.
        /// </summary>
        public string this[string property]
        {
            get
            {
                string value;
                return m_properties.TryGetValue(property, out value) ? value : string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    m_properties.Remove(property);
                else
                    m_properties[property] = value;
            }
        }

        /// <summary>Writes one line to the installer log.</summary>
        public void Log(string msg)
        {
            if (m_log != null)
                m_log.WriteLine(msg);
        }
    }
}
