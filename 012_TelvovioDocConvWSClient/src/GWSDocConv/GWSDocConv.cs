using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.DocConv.WSClient.GWSDocConv
{
    /// <summary>
    /// SOAP proxy of the document converter web service (the web reference the first commit names but does
    /// not ship), with the operations GDocConvClient calls; 011's GDocConvProcessor does the work on the
    /// service side.
    /// </summary>
    [WebServiceBinding(Name = "GWSDocConvSoap", Namespace = Ns)]
    public class GWSDocConv : SoapHttpClientProtocol
    {
        const string Ns = "http://tempuri.org/";

        [SoapDocumentMethod(Ns + "WSPing", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string WSPing(out string version, out bool isEnabled, out bool serviceIsInstalled, out bool serviceIsRunning)
        {
            object[] r = Invoke("WSPing", new object[0]);
            version = (string)r[1]; isEnabled = (bool)r[2]; serviceIsInstalled = (bool)r[3]; serviceIsRunning = (bool)r[4];
            return (string)r[0];
        }

        [SoapDocumentMethod(Ns + "WSUploadDoc", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSUploadDoc(byte[] data, string commandParams, out string id, out string errText)
        {
            object[] r = Invoke("WSUploadDoc", new object[] { data, commandParams });
            id = (string)r[1]; errText = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WSUploadDocPart", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSUploadDocPart(byte[] data, string commandParams, string id, bool finished, out string newId, out string errText)
        {
            object[] r = Invoke("WSUploadDocPart", new object[] { data, commandParams, id, finished });
            newId = (string)r[1]; errText = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WSConvertedStatus", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSConvertedStatus(string id, out int destFileSize, out string newParams, out bool errorDetected, out string errText)
        {
            object[] r = Invoke("WSConvertedStatus", new object[] { id });
            destFileSize = (int)r[1]; newParams = (string)r[2]; errorDetected = (bool)r[3]; errText = (string)r[4];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WSValidatedStatus", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSValidatedStatus(string id, out int destFileSize, out string newParams, out bool errorDetected, out string errText)
        {
            object[] r = Invoke("WSValidatedStatus", new object[] { id });
            destFileSize = (int)r[1]; newParams = (string)r[2]; errorDetected = (bool)r[3]; errText = (string)r[4];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WsIsProcessed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WsIsProcessed(string id, out string newParams, out string errText)
        {
            object[] r = Invoke("WsIsProcessed", new object[] { id });
            newParams = (string)r[1]; errText = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WSDownloadDoc", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSDownloadDoc(string id, out byte[] data, out string result, out bool errorDetected, out string errText)
        {
            object[] r = Invoke("WSDownloadDoc", new object[] { id });
            data = (byte[])r[1]; result = (string)r[2]; errorDetected = (bool)r[3]; errText = (string)r[4];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WSDownloadDocPart", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSDownloadDocPart(string id, int position, int length, out byte[] data, out string result, out bool errorDetected, out string errText)
        {
            object[] r = Invoke("WSDownloadDocPart", new object[] { id, position, length });
            data = (byte[])r[1]; result = (string)r[2]; errorDetected = (bool)r[3]; errText = (string)r[4];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "WSReleaseDoc", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void WSReleaseDoc(string id)
        {
            Invoke("WSReleaseDoc", new object[] { id });
        }

        [SoapDocumentMethod(Ns + "WSProcessFile", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSProcessFile(byte[] inputData, string commandParams, out byte[] outputData, out string outCommandParams, out string errText)
        {
            object[] r = Invoke("WSProcessFile", new object[] { inputData, commandParams });
            outputData = (byte[])r[1]; outCommandParams = (string)r[2]; errText = (string)r[3];
            return (bool)r[0];
        }

        [SoapDocumentMethod(Ns + "GetAvailableCertificates", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Telvovio.Security.Service.GCertificateInfoDTO[] GetAvailableCertificates(string authToken)
        {
            return (Telvovio.Security.Service.GCertificateInfoDTO[])Invoke("GetAvailableCertificates", new object[] { authToken })[0];
        }

        [SoapDocumentMethod(Ns + "WSCanConvertExtension", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSCanConvertExtension(string extIn, string extOut)
        {
            return (bool)Invoke("WSCanConvertExtension", new object[] { extIn, extOut })[0];
        }

        [SoapDocumentMethod(Ns + "WSCanConvertPuid", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSCanConvertPuid(string puidIn, string puidOut)
        {
            return (bool)Invoke("WSCanConvertPuid", new object[] { puidIn, puidOut })[0];
        }
    }
}
