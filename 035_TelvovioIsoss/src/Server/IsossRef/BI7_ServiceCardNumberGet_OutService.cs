namespace Telvovio.Isoss.Server.IsossRef {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Telvovio.Isoss.Interface;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BI7_ServiceCardNumberGet_OutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal BI7_ServiceCardNumberGet_OutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI7_ServiceCardNumberGet_OutBinding", Namespace="urn:cz:valnetec:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    public partial class BI7_ServiceCardNumberGet_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback BI7_ServiceCardNumberGet_OutOperationCompleted;

        public BI7_ServiceCardNumberGet_OutService() {
            this.Url = "https://ws.registry.example/BI7";
        }

        public event BI7_ServiceCardNumberGet_OutCompletedEventHandler BI7_ServiceCardNumberGet_OutCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PrukazSluzebniCisloStatus", Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType BI7_ServiceCardNumberGet_Out([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloPozadavekType PrukazSluzebniCisloPozadavek) {
            object[] results = this.Invoke("BI7_ServiceCardNumberGet_Out", new object[] {
                        PrukazSluzebniCisloPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType)(results[0]));
        }

        public System.IAsyncResult BeginBI7_ServiceCardNumberGet_Out(Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloPozadavekType PrukazSluzebniCisloPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI7_ServiceCardNumberGet_Out", new object[] {
                        PrukazSluzebniCisloPozadavek}, callback, asyncState);
        }

        public Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType EndBI7_ServiceCardNumberGet_Out(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType)(results[0]));
        }

        public void BI7_ServiceCardNumberGet_OutAsync(Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloPozadavekType PrukazSluzebniCisloPozadavek) {
            this.BI7_ServiceCardNumberGet_OutAsync(PrukazSluzebniCisloPozadavek, null);
        }

        public void BI7_ServiceCardNumberGet_OutAsync(Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloPozadavekType PrukazSluzebniCisloPozadavek, object userState) {
            if ((this.BI7_ServiceCardNumberGet_OutOperationCompleted == null)) {
                this.BI7_ServiceCardNumberGet_OutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI7_ServiceCardNumberGet_OutOperationCompleted);
            }
            this.InvokeAsync("BI7_ServiceCardNumberGet_Out", new object[] {
                        PrukazSluzebniCisloPozadavek}, this.BI7_ServiceCardNumberGet_OutOperationCompleted, userState);
        }

        private void OnBI7_ServiceCardNumberGet_OutOperationCompleted(object arg) {
            if ((this.BI7_ServiceCardNumberGet_OutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI7_ServiceCardNumberGet_OutCompleted(this, new BI7_ServiceCardNumberGet_OutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
