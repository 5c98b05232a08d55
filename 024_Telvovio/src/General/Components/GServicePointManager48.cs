using System.Net;

namespace Telvovio.General {
    /// <summary>
    /// The TLS versions the process allows for its outgoing connections (ServicePointManager of
    /// .NET Framework 4.8, where TLS 1.3 is known).
    /// </summary>
    public static class GServicePointManager48 {
        public static SecurityProtocolType SecurityProtocol {
            get { return ServicePointManager.SecurityProtocol; }
            set { ServicePointManager.SecurityProtocol = value; }
        }
    }
}
