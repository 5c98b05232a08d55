using System;
using System.Net;

namespace Telvovio.General {
    /// <summary>
    /// The security protocols of ServicePointManager as .NET Framework 4.8 names them (TLS 1.3 included); where the
    /// runtime does not support TLS 1.3, the other protocols asked for are set.
    /// </summary>
    public static class GServicePointManager48 {
        public static SecurityProtocolType SecurityProtocol {
            get { return ServicePointManager.SecurityProtocol; }
            set {
                try {
                    ServicePointManager.SecurityProtocol = value;
                }
                catch (NotSupportedException) {
                    ServicePointManager.SecurityProtocol = value & ~SecurityProtocolType.Tls13;
                }
            }
        }
    }
}
