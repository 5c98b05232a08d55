namespace Telvovio.Isoss.Interface
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI3_CivilServantChange_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    public class BI3_CivilServantChange_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BI3_CivilServantChange_SyncOperationCompleted;
        
        public BI3_CivilServantChange_OutService() {
            this.Url = "https://ws.isoss.cz/BI3";
        }
        
        public event BI3_CivilServantChange_SyncCompletedEventHandler BI3_CivilServantChange_SyncCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmenaStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType BI3_CivilServantChange_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaPozadavekType ZamestnanecZmenaPozadavek) {
            object[] results = this.Invoke("BI3_CivilServantChange_Sync", new object[] {
                        ZamestnanecZmenaPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType)(results[0]));
        }
        
        public System.IAsyncResult BeginBI3_CivilServantChange_Sync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaPozadavekType ZamestnanecZmenaPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI3_CivilServantChange_Sync", new object[] {
                        ZamestnanecZmenaPozadavek}, callback, asyncState);
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType EndBI3_CivilServantChange_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType)(results[0]));
        }
        
        public void BI3_CivilServantChange_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaPozadavekType ZamestnanecZmenaPozadavek) {
            this.BI3_CivilServantChange_SyncAsync(ZamestnanecZmenaPozadavek, null);
        }
        
        public void BI3_CivilServantChange_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaPozadavekType ZamestnanecZmenaPozadavek, object userState) {
            if ((this.BI3_CivilServantChange_SyncOperationCompleted == null)) {
                this.BI3_CivilServantChange_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI3_CivilServantChange_SyncOperationCompleted);
            }
            this.InvokeAsync("BI3_CivilServantChange_Sync", new object[] {
                        ZamestnanecZmenaPozadavek}, this.BI3_CivilServantChange_SyncOperationCompleted, userState);
        }
        
        private void OnBI3_CivilServantChange_SyncOperationCompleted(object arg) {
            if ((this.BI3_CivilServantChange_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI3_CivilServantChange_SyncCompleted(this, new BI3_CivilServantChange_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BI3_CivilServantChange_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BI3_CivilServantChange_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType)(this.results[0]));
            }
        }
    }
}
