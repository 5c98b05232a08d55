/*
 * WSE 3 policy assertion that holds the user name, password, password option and ticket for client
 * calls. It adds filters only on the client side and gives the assertion itself to those filters
 * so they can read these values. Both service-side factories return null, so no filter is added
 * there.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Design;

using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
    internal class GWseSecurityAssertion3 : SecurityPolicyAssertion, Telvovio.General.IGObject
    {

        public string User
        {
            get
            {
                return m_sUser;
            }
        }

        public string Pwd
        {
            get
            {
                return m_sPwd;
            }
        }
        

        public GWsClient.PasswordOption PasswordOption
        {
            get
            {
                return m_ePasswordOption;
            }
        }


        public GSoapHeaderTicket Ticket
        {
            get
            {
                return m_oTicket;
            }
        }


        private string m_sUser = string.Empty;
        private string m_sPwd = string.Empty;

        /// <summary>
        /// Chooses how the password is put into the outgoing message; it is only stored here and
        /// handed to the filters.
        /// </summary>
        GWsClient.PasswordOption m_ePasswordOption;
        private GSoapHeaderTicket m_oTicket;

        public GWseSecurityAssertion3 (string user, string pwd, GWsClient.PasswordOption passwordOption, GSoapHeaderTicket ticket)
        {
            m_sUser = user;
            m_sPwd = pwd;
            m_ePasswordOption = passwordOption;
            m_oTicket = ticket;
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            // Runs on responses that arrive at the client.
            return new GWseSecurityInputFilter3(this);
        }

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            // Runs on requests before the client sends them; it reads User, Pwd, PasswordOption
            // and Ticket from this assertion.
            return new GWseSecurityOutputFilter3(this);
        }

    }
}
