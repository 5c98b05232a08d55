/*
 * Wraps each operation of the document conversion service in a blocking SOAP call. Every method
 * passes its inputs to Invoke in declaration order and unpacks the returned object array: slot 0
 * holds the return value, and the later slots fill the out parameters in the order they are
 * declared. A document normally goes through upload (whole or in parts), status polling by the
 * returned ID, download (whole or by ranges) and release of the ID. WSProcessFile does upload and
 * result in one round trip. The methods share only the inherited client settings, such as endpoint
 * and timeout, so one instance can carry the whole sequence.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.DocConv.WSClient.GWSDocConv
{
    /// <summary>
    /// SOAP client of the DKS web service (the document conversion service whose back end is 011's
    /// GDocConvProcessor): upload, status, download and release of a document, single-call processing,
    /// conversion rules and the server's certificates.
    /// </summary>
    [WebServiceBindingAttribute(Name = "GWSDocConvSoap", Namespace = "http://tempuri.org/")]
    public class GWSDocConv : SoapHttpClientProtocol
    {
        /// <summary>
        /// The binding and every operation use this namespace, and each SOAPAction is this value
        /// followed by the operation name, so it has to match the service exactly.
        /// </summary>
        private const string Ns = "http://tempuri.org/";

        [SoapDocumentMethodAttribute(Ns + "WSPing", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string WSPing(out string PingVersion, out bool WSIsEnabled, out bool ServiceIsInstalled, out bool ServiceIsRunning)
        {
            // The request carries no parameters. The five response slots map in order to the
            // return string and the four out flags, so reordering the out parameters would swap
            // the values they receive.
            object[] results = this.Invoke("WSPing", new object[0]);
            PingVersion = (string)results[1];
            WSIsEnabled = (bool)results[2];
            ServiceIsInstalled = (bool)results[3];
            ServiceIsRunning = (bool)results[4];
            return (string)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSUploadDoc", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSUploadDoc([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] InputData, string CommandParamsStr, out string ID, out string ErrText)
        {
            // The ID read from slot 1 is what the status, download and release methods take. The
            // bool in slot 0 is the call's result, and ErrText comes from slot 2.
            object[] results = this.Invoke("WSUploadDoc", new object[] { InputData, CommandParamsStr });
            ID = (string)results[1];
            ErrText = (string)results[2];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSUploadDocPart", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSUploadDocPart([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] InputData, string CommandParamsStr, string ID, bool Finished, out string NewID, out string ErrText)
        {
            // The earlier ID and the Finished flag travel with each chunk. NewID comes back in
            // slot 1 and ErrText in slot 2, with the same bool result in slot 0 as a whole upload.
            object[] results = this.Invoke("WSUploadDocPart", new object[] { InputData, CommandParamsStr, ID, Finished });
            NewID = (string)results[1];
            ErrText = (string)results[2];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSConvertedStatus", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSConvertedStatus(string ID, out int DestFileSize, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            // Only the ID is sent. DestFileSize is an int, so the reply cannot report sizes above
            // int.MaxValue, and ErrorDetected comes as a flag separate from the bool result.
            object[] results = this.Invoke("WSConvertedStatus", new object[] { ID });
            DestFileSize = (int)results[1];
            CommandParamsStr = (string)results[2];
            ErrorDetected = (bool)results[3];
            ErrText = (string)results[4];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WsIsProcessed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WsIsProcessed(string ID, out string CommandParamsStr, out string ErrText)
        {
            // The operation name is spelled WsIsProcessed, unlike the WS-prefixed methods around
            // it. Both the attribute and the Invoke string must keep this exact case, because the
            // name selects the remote operation.
            object[] results = this.Invoke("WsIsProcessed", new object[] { ID });
            CommandParamsStr = (string)results[1];
            ErrText = (string)results[2];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSValidatedStatus", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSValidatedStatus(string ID, out int DestFileSize, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            // Uses the same five-slot response layout as WSConvertedStatus, so code that reads one
            // reply can read the other.
            object[] results = this.Invoke("WSValidatedStatus", new object[] { ID });
            DestFileSize = (int)results[1];
            CommandParamsStr = (string)results[2];
            ErrorDetected = (bool)results[3];
            ErrText = (string)results[4];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSDownloadDoc", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSDownloadDoc(string ID, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] out byte[] OutputData, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            // The whole result comes back as one base64 body. WSDownloadDocPart takes the same ID
            // plus a byte range instead.
            object[] results = this.Invoke("WSDownloadDoc", new object[] { ID });
            OutputData = (byte[])results[1];
            CommandParamsStr = (string)results[2];
            ErrorDetected = (bool)results[3];
            ErrText = (string)results[4];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSDownloadDocPart", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSDownloadDocPart(string ID, int position, int len, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] out byte[] OutputData, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            // position and len select one range. For example, with DestFileSize 250000 and len
            // 100000, positions 0, 100000 and 200000 cover the file.
            object[] results = this.Invoke("WSDownloadDocPart", new object[] { ID, position, len });
            OutputData = (byte[])results[1];
            CommandParamsStr = (string)results[2];
            ErrorDetected = (bool)results[3];
            ErrText = (string)results[4];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSReleaseDoc", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void WSReleaseDoc(string ID)
        {
            // No result is read back, so a failed release reaches the caller only as the SOAP
            // exception thrown by Invoke.
            this.Invoke("WSReleaseDoc", new object[] { ID });
        }

        [SoapDocumentMethodAttribute(Ns + "WSProcessFile", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSProcessFile([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] InputData, string CommandParamsStr, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] out byte[] OutputData, out string OutCommandParamsStr, out string ErrText)
        {
            // The result bytes, the server's command string and ErrText come back in slots 1 to 3.
            // No ID is returned, so nothing is left to poll or release.
            object[] results = this.Invoke("WSProcessFile", new object[] { InputData, CommandParamsStr });
            OutputData = (byte[])results[1];
            OutCommandParamsStr = (string)results[2];
            ErrText = (string)results[3];
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "GetAvailableCertificates", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Telvovio.Security.Service.GCertificateInfoDTO[] GetAvailableCertificates(string authToken)
        {
            // Only the token is sent. Slot 0 is cast directly to the array type, so a null or
            // empty array from the service passes through unchanged.
            object[] results = this.Invoke("GetAvailableCertificates", new object[] { authToken });
            return (Telvovio.Security.Service.GCertificateInfoDTO[])results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSCanConvertExtension", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSCanConvertExtension(string extIn, string extOut)
        {
            // Asks by file extension pair; WSCanConvertPuid asks the same question by PUID pair.
            object[] results = this.Invoke("WSCanConvertExtension", new object[] { extIn, extOut });
            return (bool)results[0];
        }

        [SoapDocumentMethodAttribute(Ns + "WSCanConvertPuid", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool WSCanConvertPuid(string puidIn, string puidOut)
        {
            object[] results = this.Invoke("WSCanConvertPuid", new object[] { puidIn, puidOut });
            return (bool)results[0];
        }
    }
}
