/*
 * Declares the ASMX base class for the I.CA RemoteSeal electronic seal module. It ties the class
 * to AibModules.RS_WebSluzba both through the module attribute and through the overridden Module
 * property.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// modul pro I.CA RemoteSeal
    /// </summary>
    [AibModuleAttribute(AibModules.RS_WebSluzba, 1051, 115, "RS - Elektronická pečeť I.CA RemoteSeal")]
    public class BaseRsWebService : BaseWebService
    {
        /// <see cref="Telvovio.General.ApplicationInterface.AibModuleAttribute.Module" />
        public override AibModules Module { get => AibModules.RS_WebSluzba; }

        protected void SetRsWebConfigValue()
        {
        }
    }
}
