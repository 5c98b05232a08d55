namespace Telvovio.Isoss.Interface
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AI1_SystemizationOrganizationConceptPropose_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.MistoAtributyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.CenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.NumerickaHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    public class AI1_SystemizationOrganizationConceptPropose_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AI1_SystemizationOrganizationConceptPropose_OutOperationCompleted;
        
        public AI1_SystemizationOrganizationConceptPropose_OutService() {
            this.Url = "https://ws.isoss.cz/AI1";
        }
        
        public event AI1_SystemizationOrganizationConceptPropose_OutCompletedEventHandler AI1_SystemizationOrganizationConceptPropose_OutCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SystemizaceOrganizaceNavrhStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType AI1_SystemizationOrganizationConceptPropose_Out([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhPozadavekType SystemizaceOrganizaceNavrhPozadavek) {
            object[] results = this.Invoke("AI1_SystemizationOrganizationConceptPropose_Out", new object[] {
                        SystemizaceOrganizaceNavrhPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType)(results[0]));
        }
        
        public System.IAsyncResult BeginAI1_SystemizationOrganizationConceptPropose_Out(Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhPozadavekType SystemizaceOrganizaceNavrhPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AI1_SystemizationOrganizationConceptPropose_Out", new object[] {
                        SystemizaceOrganizaceNavrhPozadavek}, callback, asyncState);
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType EndAI1_SystemizationOrganizationConceptPropose_Out(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType)(results[0]));
        }
        
        public void AI1_SystemizationOrganizationConceptPropose_OutAsync(Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhPozadavekType SystemizaceOrganizaceNavrhPozadavek) {
            this.AI1_SystemizationOrganizationConceptPropose_OutAsync(SystemizaceOrganizaceNavrhPozadavek, null);
        }
        
        public void AI1_SystemizationOrganizationConceptPropose_OutAsync(Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhPozadavekType SystemizaceOrganizaceNavrhPozadavek, object userState) {
            if ((this.AI1_SystemizationOrganizationConceptPropose_OutOperationCompleted == null)) {
                this.AI1_SystemizationOrganizationConceptPropose_OutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAI1_SystemizationOrganizationConceptPropose_OutOperationCompleted);
            }
            this.InvokeAsync("AI1_SystemizationOrganizationConceptPropose_Out", new object[] {
                        SystemizaceOrganizaceNavrhPozadavek}, this.AI1_SystemizationOrganizationConceptPropose_OutOperationCompleted, userState);
        }
        
        private void OnAI1_SystemizationOrganizationConceptPropose_OutOperationCompleted(object arg) {
            if ((this.AI1_SystemizationOrganizationConceptPropose_OutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AI1_SystemizationOrganizationConceptPropose_OutCompleted(this, new AI1_SystemizationOrganizationConceptPropose_OutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AI1_SystemizationOrganizationConceptPropose_OutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AI1_SystemizationOrganizationConceptPropose_OutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType)(this.results[0]));
            }
        }
    }
}
