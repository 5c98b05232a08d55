/*
 * Security filter that WSE 3 runs on each message received by the client, created by
 * GWseSecurityAssertion3.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;


namespace Telvovio.Tools.WsClient
{
    /// <summary>
    /// Trida reprezentujici filtr, ktery se zavola po prijeti zpravy od serveru.
    /// </summary>
    internal class GWseSecurityInputFilter3 : ReceiveSecurityFilter, Telvovio.General.IGObject
    {
        /// <summary>
        /// Takes the actor from the parent assertion, so both filters follow the same actor
        /// setting.
        /// </summary>
        public GWseSecurityInputFilter3(GWseSecurityAssertion3 parentAssertion) : base(parentAssertion.ServiceActor, false) {}

        public override void ValidateMessageSecurity(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security) 
        {
        }
    }
}
