using System.Net;

namespace Telvovio.General {
    /// <summary>
    /// The security protocols of the process's HTTP connections (ServicePointManager), with the
    /// .NET Framework 4.8 values such as TLS 1.3.
    /// </summary>
    public static class GServicePointManager48 {
        public static SecurityProtocolType SecurityProtocol {
            get { return ServicePointManager.SecurityProtocol; }
            set { ServicePointManager.SecurityProtocol = value; }
        }
    }
}
