/*
 * Base class for CNB web service proxies that adds only the module identity.
 */
namespace Telvovio.Ids2.WsProxy
{
    using System.Web.Services;
    using System.Xml.Serialization;
    using NLog;
    using Telvovio.Aib.Server;
    using Telvovio.Iszr.Interface;
    //using Telvovio.Iissp.Client;
    using Telvovio.Iissp.Interface;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;
    //using Telvovio.General._370_1091;

    [AibModule(AibModules.Cnb, AibLicenseServices.Sb020600, 109, "ČNB - ABOKWS")]
    public class BaseCnbWebService : BaseWebService
    {
        /// <summary>
        /// Overrides BaseWebService.Module and must return the same module as the AibModule
        /// attribute on this class.
        /// </summary>
        public override AibModules Module
        {
            get
            {
                return AibModules.Cnb;
            }
        }
    }
}
