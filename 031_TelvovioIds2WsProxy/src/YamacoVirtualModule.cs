/*
 * Registers ISZR_YAMACO as a module that has an attribute and a Module property but no web methods
 * of its own.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// SerializationPassThrough checks the licensing of each ISZR response against this ISZR_YAMACO
    /// module identifier.
    /// </summary>
    [AibModuleAttribute(AibModules.ISZR_YAMACO, 1051, 130, "ISZR pro YAMACO")]
    public sealed class YamacoVirtualModule : BaseWebService
    {
        /// <see cref="Telvovio.General.ApplicationInterface.AibModuleAttribute.Module" />
        public override AibModules Module
        {
            get => AibModules.ISZR_YAMACO;
        }
    }
}
