using System;
using System.Reflection;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Details an exception carries for its report (GExceptionInfo): the HTTP request it arose
    /// in, a free additional text, and the assembly version shown after the message.
    /// </summary>
    public partial class GException {
        private string m_sUrl = string.Empty;
        private string m_sServerName = string.Empty;
        private string m_sCurrentContent = string.Empty;
        private string m_sAdditionalInfo;

        /// <summary>Address of the HTTP request the exception arose in; empty outside a request.</summary>
        public string Url {
            get { return m_sUrl; }
            set { m_sUrl = value ?? string.Empty; }
        }

        /// <summary>Server that handled the HTTP request; empty outside a request.</summary>
        public string ServerName {
            get { return m_sServerName; }
            set { m_sServerName = value ?? string.Empty; }
        }

        /// <summary>Content (body) of the HTTP request; empty outside a request.</summary>
        public string CurrentContent {
            get { return m_sCurrentContent; }
            set { m_sCurrentContent = value ?? string.Empty; }
        }

        /// <summary>Free text the code adds for the report (a key, the values at fault …).</summary>
        public string AdditionalInfo {
            get { return m_sAdditionalInfo; }
            set { m_sAdditionalInfo = value; }
        }

        /// <summary>
        /// Version of the assembly whose resources hold the message (<see cref="AssemblyName"/>),
        /// when that assembly is loaded; empty otherwise.
        /// </summary>
        public string AssemblyVersion {
            get {
                if (string.IsNullOrEmpty(m_sAssemblyName)) {
                    return string.Empty;
                }
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    AssemblyName name = assembly.GetName();
                    if (string.Equals(name.Name, m_sAssemblyName, StringComparison.OrdinalIgnoreCase)) {
                        return name.Version == null ? string.Empty : name.Version.ToString();
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>True when this exception or one of its inner exceptions is of the type given (or derives from it).</summary>
        public bool ContainsInnerException(Type type) {
            return GetInnerException(type) != null;
        }

        /// <summary>
        /// Appends the code and the assembly (with its version) to a message:
        /// " [code; assembly version]". Parts that are missing are left out; nothing is appended
        /// when all are.
        /// </summary>
        protected static void AppendPostfix(StringBuilder message, int code, string assemblyName, string assemblyVersion) {
            StringBuilder postfix = new StringBuilder();
            if (code != 0) {
                postfix.Append(code.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            if (!string.IsNullOrEmpty(assemblyName)) {
                if (postfix.Length > 0) {
                    postfix.Append("; ");
                }
                postfix.Append(assemblyName);
                if (!string.IsNullOrEmpty(assemblyVersion)) {
                    postfix.Append(' ').Append(assemblyVersion);
                }
            }
            if (postfix.Length > 0) {
                message.Append(" [").Append(postfix).Append(']');
            }
        }
    }
}
