/*
 * Declares a server-activated contract that checks whether a PIN is cached for a certificate
 * thumbprint, and caches account credentials.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GGinSecurity")]
    public interface IGGinSecurity 
    {
        bool IsPinCached(string thumbprint);
        /// <summary>
        /// Takes the password as a plain string.
        /// </summary>
        void Store602AccountToCache(string id602, string password);
        bool Is602AccountCached();
    }
}
