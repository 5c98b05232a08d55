// SOAP client of the print-to-PDF conversion service that GPdf602WsClient calls (the generated proxy was not
// in the code); its two operations in the form of the same vendor's LTD proxy (LTDWebService.cs).
namespace Telvovio.ToPDF.Support.PrintPdfWs {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// No constructor here sets Url, so the caller must set it before the first call. The binding
    /// name and namespace set what the SOAP messages are qualified with.
    /// </summary>
    [WebServiceBinding(Name="Print2PDF_WebServiceSoap", Namespace="http://software602.com/print2pdf/")]
    public class Print2PDF_WebService : SoapHttpClientProtocol {

        [SoapDocumentMethod("http://software602.com/print2pdf/ConvertFile", RequestNamespace="http://software602.com/print2pdf/", ResponseNamespace="http://software602.com/print2pdf/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int ConvertFile([XmlElement(DataType="base64Binary")] byte[] Input, string FileName, string Profile, [XmlElement(DataType="base64Binary")] out byte[] Output, out string Report) {
            // Invoke sends Input, FileName and Profile in this order. It returns the response
            // parts as an array: the int return value at [0], then the out parameters in
            // declaration order.
            object[] results = this.Invoke("ConvertFile", new object[] { Input, FileName, Profile });
            // A part of another type throws InvalidCastException here; if Output is absent from
            // the response, it stays null.
            Output = ((byte[])(results[1]));
            Report = ((string)(results[2]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://software602.com/print2pdf/GetProfileList", RequestNamespace="http://software602.com/print2pdf/", ResponseNamespace="http://software602.com/print2pdf/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetProfileList(out string Profiles, out string ErrorMessage) {
            // The array is empty because the operation takes no inputs. The layout is [0] return
            // code, [1] Profiles, [2] ErrorMessage.
            object[] results = this.Invoke("GetProfileList", new object[0]);
            Profiles = ((string)(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
    }
}
