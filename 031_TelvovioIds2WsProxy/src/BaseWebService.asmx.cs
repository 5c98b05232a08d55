/*
 * Abstract base for the ASMX services that gates each call by AIB module and client. The framework
 * passes an IAibCallContext through IGConfigurable.Configure, which stores it and creates the
 * logger; until then AibCallContext and Logger are null, so IsAllowed and CreateHttpExc rely on
 * Configure having run. IsAllowed asks AibRequestAccessChecker once for the subclass's Module and
 * keeps the answer for the instance's lifetime.
 */
using System.Web;
using Telvovio.App.Core;
using System.Web.Services;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WebService;
using NLog;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// Brání v přístupu do AIB
    /// </summary>
    public abstract class BaseWebService : GWebService, IAibSubmoduleIdentifier, IGConfigurable
    {
        /// <summary>
        /// Null means not yet checked; afterwards it holds the cached result of the first check.
        /// </summary>
        private bool? _isAllowed = null;

        public abstract AibModules Module { get; }

        protected IAibCallContext AibCallContext { get; private set; }

        void IGConfigurable.Configure(object dependency)
        {
            // Any other dependency type is ignored, leaving AibCallContext and Logger unset.
            IAibCallContext context = dependency as IAibCallContext;
            if (context != null)
            {
                AibCallContext = context;
                Logger = new AibLoggerNET48(AibCallContext);
                Logger.Info(GetType().FullName + "-Start");
            }
        }

        protected AibLoggerNET48 Logger { get; private set; }

        /// <summary>
        /// Vytvoreni HttpException 401 - mechanizmus pro vraceni chyby.
        /// </summary>
        public void CreateHttpExc()
        {
            // Logs the 401 and then throws it; a caller that throws this inside a try block
            // catches it there.
            HttpException httpEx = new HttpException(401, "Unauthorized");
            Logger.Error(httpEx);
            throw httpEx;
        }

        /// <summary>
        /// Checks an arbitrary module on each call without using the cache.
        /// </summary>
        protected bool IsAllowed(AibModules module)
        {
            return AibRequestAccessChecker.IsAllowedNET48(ProxyParamsNET48.ProxyParams, module, AibCallContext.HttpContextAdapter);
        }

        /// <summary>
        /// Kontrola povolení přístupu k AIB pro aktuální module a aktuální IP uživatele
        /// </summary>
        public bool IsAllowed()
        {
            if (_isAllowed == null)
            {
                _isAllowed = AibRequestAccessChecker.IsAllowedNET48(ProxyParamsNET48.ProxyParams, Module, AibCallContext.HttpContextAdapter);
            }

            // Logs on every call, including calls answered from the cache.
            if (_isAllowed.Value == true)
            {
                Logger.Info(string.Format("POVOLEN přístup do [{0}/{1}]", Module, AibCallContext.SoapMethodName));
            }
            else
            {
                Logger.Warn(string.Format("ZAMÍTNUT přístup do [{0}/{1}]", Module, AibCallContext.SoapMethodName));
            }

            return _isAllowed.Value;
        }
    }
}
