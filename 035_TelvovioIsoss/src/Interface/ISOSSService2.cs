namespace Telvovio.Isoss.Interface
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI5_CivilServantDelete_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public class BI5_CivilServantDelete_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BI5_CivilServantDelete_SyncOperationCompleted;
        
        public BI5_CivilServantDelete_OutService() {
            this.Url = "https://ws.isoss.cz/BI5";
        }
        
        public event BI5_CivilServantDelete_SyncCompletedEventHandler BI5_CivilServantDelete_SyncCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecVymazStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazStatusType BI5_CivilServantDelete_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazPozadavekType ZamestnanecVymazPozadavek) {
            object[] results = this.Invoke("BI5_CivilServantDelete_Sync", new object[] {
                        ZamestnanecVymazPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazStatusType)(results[0]));
        }
        
        public System.IAsyncResult BeginBI5_CivilServantDelete_Sync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazPozadavekType ZamestnanecVymazPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI5_CivilServantDelete_Sync", new object[] {
                        ZamestnanecVymazPozadavek}, callback, asyncState);
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazStatusType EndBI5_CivilServantDelete_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazStatusType)(results[0]));
        }
        
        public void BI5_CivilServantDelete_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazPozadavekType ZamestnanecVymazPozadavek) {
            this.BI5_CivilServantDelete_SyncAsync(ZamestnanecVymazPozadavek, null);
        }
        
        public void BI5_CivilServantDelete_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazPozadavekType ZamestnanecVymazPozadavek, object userState) {
            if ((this.BI5_CivilServantDelete_SyncOperationCompleted == null)) {
                this.BI5_CivilServantDelete_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI5_CivilServantDelete_SyncOperationCompleted);
            }
            this.InvokeAsync("BI5_CivilServantDelete_Sync", new object[] {
                        ZamestnanecVymazPozadavek}, this.BI5_CivilServantDelete_SyncOperationCompleted, userState);
        }
        
        private void OnBI5_CivilServantDelete_SyncOperationCompleted(object arg) {
            if ((this.BI5_CivilServantDelete_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI5_CivilServantDelete_SyncCompleted(this, new BI5_CivilServantDelete_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BI5_CivilServantDelete_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BI5_CivilServantDelete_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecVymazStatusType)(this.results[0]));
            }
        }
    }
}
