using System.Net;

namespace Telvovio.General {
    /// <summary>
    /// Gives the proxy for outgoing HTTP requests (registered in GComponentCatalog, or passed to
    /// IGHttpClientFactory for one request).
    /// </summary>
    public interface IGHttpProxyFactory {
        IWebProxy CreateWebProxy();
    }
}
