/*
 * Base for signing services: only fixes Module to AibModules.Sign for the access check in
 * BaseWebService.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WebService;
using Telvovio.Support.Sign;
using NLog;

namespace Telvovio.Ids2.WsProxy
{
    [AibModule(AibModules.Sign, 1051, 108, "SIGN - Podepisování a CLR listy")]
    public class BaseSignWebService : BaseWebService
    {
        public override AibModules Module { get { return AibModules.Sign; } }

        protected void SetSignWebConfigValue()
        {
        }
    }
}
