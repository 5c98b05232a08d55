using System;
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Dvojice požadavek/odpověď interních služeb AIB (IGAibCoreBase): konfigurace, tenanti.
    /// Každá operace má vlastní dvojici, aby se mohla měnit nezávisle na ostatních.
    /// </summary>
    public static class AibCoreConfig
    {
        public static class LoadConfig
        {
            [Serializable]
            public class Request : GAibMethodRequest { }

            [Serializable]
            public class Response : GAibMethodResponse { }
        }

        public static class SaveConfig
        {
            [Serializable]
            public class Request : GAibMethodRequest { }

            [Serializable]
            public class Response : GAibMethodResponse { }
        }

        public static class LoadTenants
        {
            [Serializable]
            public class Request : GAibMethodRequest { }

            [Serializable]
            public class Response : GAibMethodResponse { }
        }
    }

    /// <summary>
    /// Licenční certifikát AIB serveru (IGAibCoreBase.LoadLicenseCertificate).
    /// </summary>
    public static class LoadLicenseCertificate
    {
        [Serializable]
        public class Request : GAibMethodRequest { }

        [Serializable]
        public class Response : GAibMethodResponse { }
    }

    /// <summary>
    /// Načtení logů AIB serveru (IGAibCoreBase.LoadLogs).
    /// </summary>
    [Serializable]
    public class LoadLogsRequest : GAibMethodRequest { }

    [Serializable]
    public class LoadLogsResponse : GAibMethodResponse { }

    /// <summary>
    /// Kontext požadavku, jak ho vidí server (IGAibCoreBase.GetRequestContext).
    /// </summary>
    [Serializable]
    public class GetRequestContextRequest : GAibMethodRequest { }

    [Serializable]
    public class GetRequestContextResponse : GAibMethodResponse { }
}
