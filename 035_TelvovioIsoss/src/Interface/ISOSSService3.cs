namespace Telvovio.Isoss.Interface
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CI1_CivilServicePositionPublish_OutBinding", Namespace="urn:cz:mvcr:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IndikatorXmlType))]
    public class CI1_CivilServicePositionPublish_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CI1_CivilServicePositionPublish_SyncOperationCompleted;
        
        public CI1_CivilServicePositionPublish_OutService() {
            this.Url = "https://ws.isoss.cz/CI1";
        }
        
        public event CI1_CivilServicePositionPublish_SyncCompletedEventHandler CI1_CivilServicePositionPublish_SyncCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovaneStatusType CI1_CivilServicePositionPublish_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovanePozadavekType MistoSluzebniObsazovanePozadavek) {
            object[] results = this.Invoke("CI1_CivilServicePositionPublish_Sync", new object[] {
                        MistoSluzebniObsazovanePozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovaneStatusType)(results[0]));
        }
        
        public System.IAsyncResult BeginCI1_CivilServicePositionPublish_Sync(Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovanePozadavekType MistoSluzebniObsazovanePozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CI1_CivilServicePositionPublish_Sync", new object[] {
                        MistoSluzebniObsazovanePozadavek}, callback, asyncState);
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovaneStatusType EndCI1_CivilServicePositionPublish_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovaneStatusType)(results[0]));
        }
        
        public void CI1_CivilServicePositionPublish_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovanePozadavekType MistoSluzebniObsazovanePozadavek) {
            this.CI1_CivilServicePositionPublish_SyncAsync(MistoSluzebniObsazovanePozadavek, null);
        }
        
        public void CI1_CivilServicePositionPublish_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovanePozadavekType MistoSluzebniObsazovanePozadavek, object userState) {
            if ((this.CI1_CivilServicePositionPublish_SyncOperationCompleted == null)) {
                this.CI1_CivilServicePositionPublish_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCI1_CivilServicePositionPublish_SyncOperationCompleted);
            }
            this.InvokeAsync("CI1_CivilServicePositionPublish_Sync", new object[] {
                        MistoSluzebniObsazovanePozadavek}, this.CI1_CivilServicePositionPublish_SyncOperationCompleted, userState);
        }
        
        private void OnCI1_CivilServicePositionPublish_SyncOperationCompleted(object arg) {
            if ((this.CI1_CivilServicePositionPublish_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CI1_CivilServicePositionPublish_SyncCompleted(this, new CI1_CivilServicePositionPublish_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CI1_CivilServicePositionPublish_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CI1_CivilServicePositionPublish_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovaneStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.MistoSluzebniObsazovaneStatusType)(this.results[0]));
            }
        }
    }
}
