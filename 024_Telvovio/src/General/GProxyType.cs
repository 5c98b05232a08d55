namespace Telvovio.General {
    /// <summary>
    /// How a connection goes through the HTTP proxy and which credentials it gives the proxy.
    /// The codes 0 to 3 are those of the proxy system parameters.
    /// </summary>
    public enum GProxyType {
        /// <summary>The proxy of the system settings is found by itself, no credentials are given.</summary>
        Autodetect = 0,
        /// <summary>The proxy gets the login and password of the configuration.</summary>
        Explicit = 1,
        /// <summary>The proxy gets the credentials of the user the process runs as.</summary>
        System = 2,
        /// <summary>No credentials for the proxy (or no proxy, where no address is given).</summary>
        None = 3,
    }
}
