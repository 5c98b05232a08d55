using System;

namespace Telvovio.Security.Service
{
    public static class GHTTPProxyExtensions
    {
        /// <summary>True for no proxy or a proxy without a host (then the system proxy or none is used).</summary>
        public static bool IsNullOrEmpty(this GHTTPProxy proxy)
        {
            return proxy == null || string.IsNullOrEmpty(proxy.ProxyHost) || proxy.ProxyHost.Trim().Length == 0;
        }
    }
}
