using System;

namespace Telvovio.General {
    /// <summary>
    /// Settings of a logic that talks to an outside service (a connector): the address of the
    /// service, the phase of the installation, the timeout, the way through the HTTP proxy and,
    /// where the call goes through the AIB gateway, its login. Connectors derive their own
    /// configuration from it and add what only they need.
    /// </summary>
    [Serializable]
    public class GAppLogicExternalConfiguration : IGExternalLogicTransferConfig {
        /// <summary>Address of the service (or of the AIB gateway that forwards to it).</summary>
        public string Url { get; set; }

        /// <summary>Phase (revision) of the installation the call is made for.</summary>
        public string Faze { get; set; }

        /// <summary>Timeout of one call in milliseconds; 0 leaves the default of the transport.</summary>
        public int Timeout { get; set; }

        /// <summary>Whether the call goes through the AIB gateway.</summary>
        public bool AIB_Enabled { get; set; }

        /// <summary>Domain of the login to the AIB gateway; empty for a login without a domain.</summary>
        public string AIB_Domain { get; set; }

        /// <summary>Login to the AIB gateway.</summary>
        public string AIB_UserName { get; set; }

        /// <summary>Password to the AIB gateway; a secret of the vault, never serialized.</summary>
        [field: NonSerialized]
        public IPasswordSecret AIB_Password { get; set; }

        /// <summary>Address of the HTTP proxy ("host:port" or a URI); empty means no proxy.</summary>
        public string HTTP_ProxyUrl { get; set; }

        /// <summary>Which credentials the proxy gets.</summary>
        public GProxyType HTTP_ProxyAuthType { get; set; }

        /// <summary>Login to the proxy, with <see cref="GProxyType.Explicit"/>.</summary>
        public string HTTP_ProxyLogin { get; set; }

        /// <summary>Password to the proxy, with <see cref="GProxyType.Explicit"/>.</summary>
        public string HTTP_ProxyPassword { get; set; }
    }
}
