/*
 * Calls a remote signing service through the framework's SOAP client base class. Setup must run
 * before any operation, since it gives the address, credentials, time-out, optional proxy and
 * client certificate that every later Invoke uses. Each operation method passes its in-parameters
 * to Invoke in declaration order. It then unpacks the returned array, whose item 0 is the return
 * value and whose later items are the out-values in order. A SOAP fault from the service comes
 * back as an exception thrown by Invoke, not through the status strings.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.Security.Service;

namespace Telvovio.Support.Sign.GSignerWebReference
{
    /// <summary>
    /// Proxy of the signing web service (Telvovio.Security.WebService.GSigner.asmx, SOAP 1.1, namespace
    /// http://tempuri.org/), written from GRemoteSign's calls: ping, the list of signature templates and
    /// signing a file by its config; the certificates it offers a user (GetCertificates, as 041's GSignerReference
    /// shows the operation) for 029's GGinSecurity.
    /// </summary>
    [WebServiceBinding(Name = "GSignerSoap", Namespace = "http://tempuri.org/")]
    public class GSigner : SoapHttpClientProtocol
    {
        /// <summary>Points the proxy at the service of the connection settings (address, sign-in, time-out, proxy, client certificate).</summary>
        public void Setup(GSigningWebServiceConfig config)
        {
            Url = config.Url;
            Credentials = config.Credentials;
            // TimeoutMs is in milliseconds, the unit Timeout expects; 30000 waits thirty seconds
            // for an answer.
            Timeout = config.TimeoutMs;
            if (config.Proxy != null)
            {
                Proxy = config.Proxy.GetWebProxy();
            }
            System.Security.Cryptography.X509Certificates.X509Certificate2 authCert = config.AuthenticationCertificate?.X509Cert;
            // ClientCertificates is a collection, so each Setup call with a certificate appends
            // another entry.
            if (authCert != null)
            {
                ClientCertificates.Add(authCert);
            }
        }

        [SoapDocumentMethod("http://tempuri.org/WSPing", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string WSPing()
        {
            // Invoke looks up the SOAP description of the proxy method by the name given here, so
            // the string must equal the C# method name.
            return (string)Invoke("WSPing", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/WSTemplatesFull", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public DataTable WSTemplatesFull(out string errTxt)
        {
            // The answer array holds the returned table at 0 and errTxt at 1.
            object[] results = Invoke("WSTemplatesFull", new object[0]);
            errTxt = (string)results[1];
            return (DataTable)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetCertificate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public byte[] GetCertificate(string thumbprint)
        {
            return (byte[])Invoke("GetCertificate", new object[] { thumbprint })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetCertificates", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public GCertificateInfoDTO[] GetCertificates(GGetAvailableCertificatesRequestDTO req)
        {
            return (GCertificateInfoDTO[])Invoke("GetCertificates", new object[] { req })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/WSMakeSignature", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool WSMakeSignature(string MakeSgnTemplate, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            // The arguments keep the order of the in-parameters; the answer holds the bool at 0,
            // then OutputData at 1 and sMsg at 2.
            object[] results = Invoke("WSMakeSignature", new object[] { MakeSgnTemplate, Reason, InputData });
            OutputData = (byte[])results[1];
            sMsg = (string)results[2];
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/WSMakeSignatureSetText", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool WSMakeSignatureSetText(string MakeSgnTemplate, string SetText, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            object[] results = Invoke("WSMakeSignatureSetText", new object[] { MakeSgnTemplate, SetText, Reason, InputData });
            OutputData = (byte[])results[1];
            sMsg = (string)results[2];
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SignFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public GSignCreateConfig SignFile(GSignCreateConfig config)
        {
            // The config comes back as a new object deserialized from the answer, not the instance
            // passed in.
            return (GSignCreateConfig)Invoke("SignFile", new object[] { config })[0];
        }
    }
}
