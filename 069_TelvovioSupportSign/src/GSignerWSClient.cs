using System.Net;
using Telvovio.Security.Service;
using Telvovio.Support.Sign.GSignerWebReference;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Client of the signing web service by its signature templates (ping, sign with a template, sign with a
    /// visual text), over the service's proxy.
    /// </summary>
    public class GSignerWSClient
    {
        private readonly GSigner m_Client;

        /// <summary>The connection settings the client was made with (null when made from an address).</summary>
        protected readonly GSigningWebServiceConfig m_Configuration;

        public GSignerWSClient(string url, NetworkCredential credentials, GHTTPProxy proxy)
        {
            m_Client = new GSigner() { Url = url, Credentials = credentials };
            if (proxy != null)
            {
                m_Client.Proxy = proxy.GetWebProxy();
            }
        }

        /// <summary>The same client from the signing web service's connection settings (057 GWflSecurity).</summary>
        public GSignerWSClient(GSigningWebServiceConfig config)
        {
            m_Configuration = config;
            m_Client = new GSigner();
            m_Client.Setup(config);
        }

        public string WSPing()
        {
            return m_Client.WSPing();
        }

        /// <summary>The service's signature templates with their details.</summary>
        public System.Data.DataTable WSTemplatesFull(out string errTxt)
        {
            return m_Client.WSTemplatesFull(out errTxt);
        }

        public bool WSMake(string template, string reason, byte[] data, out byte[] signature, out string message)
        {
            return m_Client.WSMakeSignature(template, reason, data, out signature, out message);
        }

        public bool WSMakeSetTxt(string template, string text, string reason, byte[] data, out byte[] signature, out string message)
        {
            return m_Client.WSMakeSignatureSetText(template, text, reason, data, out signature, out message);
        }

        public byte[] GetCertificate(string thumbprint)
        {
            return m_Client.GetCertificate(thumbprint);
        }

        public GCertificateInfoDTO[] GetCertificates(GGetAvailableCertificatesRequestDTO req)
        {
            return m_Client.GetCertificates(req);
        }
    }
}
