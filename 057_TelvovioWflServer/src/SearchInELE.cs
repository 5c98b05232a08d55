/*
 * Calls a remote SOAP operation that takes a search operator and an array of words and returns an
 * array of strings. The call can block, or it can run through the Begin/End asynchronous pair.
 * Both ways send the same two arguments in the same order and take the first element of the
 * response as the result.
 */
namespace Telvovio.Wfl.Server {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SearchInELESoap", Namespace="http://tempuri.org/")]
    public class SearchInELE : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The endpoint comes only from the caller, and every call this proxy makes goes to this
        /// Url.
        /// </summary>
        public SearchInELE(string urlString) {
            this.Url = urlString;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WSSearchInELE", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] WSSearchInELE(Telvovio.Wfl.Interface.SearchOperatorEnum oper, string[] inputWords) {
            // Invoke serializes the arguments by position into a wrapped literal request, so the
            // array order must match the service's parameter order; results[0] holds the service's
            // return value.
            object[] results = this.Invoke("WSSearchInELE", new object[] {
                        oper,
                        inputWords});
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginWSSearchInELE(Telvovio.Wfl.Interface.SearchOperatorEnum oper, string[] inputWords, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WSSearchInELE", new object[] {
                        oper,
                        inputWords}, callback, asyncState);
        }

        public string[] EndWSSearchInELE(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
    }
}
