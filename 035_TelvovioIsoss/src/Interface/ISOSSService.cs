namespace Telvovio.Isoss.Interface
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI1_CivilServantCreate_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.NumerickaHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    public class BI1_CivilServantCreate_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BI1_CivilServantCreate_SyncOperationCompleted;
        
        public BI1_CivilServantCreate_OutService() {
            this.Url = "https://ws.isoss.cz/BI1";
        }
        
        public event BI1_CivilServantCreate_SyncCompletedEventHandler BI1_CivilServantCreate_SyncCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeniStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniStatusType BI1_CivilServantCreate_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniPozadavekType ZamestnanecZalozeniPozadavek) {
            object[] results = this.Invoke("BI1_CivilServantCreate_Sync", new object[] {
                        ZamestnanecZalozeniPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniStatusType)(results[0]));
        }
        
        public System.IAsyncResult BeginBI1_CivilServantCreate_Sync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniPozadavekType ZamestnanecZalozeniPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI1_CivilServantCreate_Sync", new object[] {
                        ZamestnanecZalozeniPozadavek}, callback, asyncState);
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniStatusType EndBI1_CivilServantCreate_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniStatusType)(results[0]));
        }
        
        public void BI1_CivilServantCreate_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniPozadavekType ZamestnanecZalozeniPozadavek) {
            this.BI1_CivilServantCreate_SyncAsync(ZamestnanecZalozeniPozadavek, null);
        }
        
        public void BI1_CivilServantCreate_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniPozadavekType ZamestnanecZalozeniPozadavek, object userState) {
            if ((this.BI1_CivilServantCreate_SyncOperationCompleted == null)) {
                this.BI1_CivilServantCreate_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI1_CivilServantCreate_SyncOperationCompleted);
            }
            this.InvokeAsync("BI1_CivilServantCreate_Sync", new object[] {
                        ZamestnanecZalozeniPozadavek}, this.BI1_CivilServantCreate_SyncOperationCompleted, userState);
        }
        
        private void OnBI1_CivilServantCreate_SyncOperationCompleted(object arg) {
            if ((this.BI1_CivilServantCreate_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI1_CivilServantCreate_SyncCompleted(this, new BI1_CivilServantCreate_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BI1_CivilServantCreate_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BI1_CivilServantCreate_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZalozeniStatusType)(this.results[0]));
            }
        }
    }
}
