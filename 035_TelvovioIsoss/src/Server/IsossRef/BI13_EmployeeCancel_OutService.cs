namespace Telvovio.Isoss.Server.IsossRef {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Telvovio.Isoss.Interface;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI13_EmployeeCancel_OutBinding", Namespace="urn:cz:valnetec:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BI13_EmployeeCancel_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback BI13_EmployeeCancel_SyncOperationCompleted;

        public BI13_EmployeeCancel_OutService() {
            this.Url = "https://ws.registry.example/BI13";
        }

        public event BI13_EmployeeCancel_SyncCompletedEventHandler BI13_EmployeeCancel_SyncCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZruseniStatus", Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType BI13_EmployeeCancel_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniPozadavekType ZamestnanecPomerPracovniZruseniPozadavek) {
            object[] results = this.Invoke("BI13_EmployeeCancel_Sync", new object[] {
                        ZamestnanecPomerPracovniZruseniPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType)(results[0]));
        }

        public System.IAsyncResult BeginBI13_EmployeeCancel_Sync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniPozadavekType ZamestnanecPomerPracovniZruseniPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI13_EmployeeCancel_Sync", new object[] {
                        ZamestnanecPomerPracovniZruseniPozadavek}, callback, asyncState);
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType EndBI13_EmployeeCancel_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType)(results[0]));
        }

        public void BI13_EmployeeCancel_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniPozadavekType ZamestnanecPomerPracovniZruseniPozadavek) {
            this.BI13_EmployeeCancel_SyncAsync(ZamestnanecPomerPracovniZruseniPozadavek, null);
        }

        public void BI13_EmployeeCancel_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniPozadavekType ZamestnanecPomerPracovniZruseniPozadavek, object userState) {
            if ((this.BI13_EmployeeCancel_SyncOperationCompleted == null)) {
                this.BI13_EmployeeCancel_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI13_EmployeeCancel_SyncOperationCompleted);
            }
            this.InvokeAsync("BI13_EmployeeCancel_Sync", new object[] {
                        ZamestnanecPomerPracovniZruseniPozadavek}, this.BI13_EmployeeCancel_SyncOperationCompleted, userState);
        }

        private void OnBI13_EmployeeCancel_SyncOperationCompleted(object arg) {
            if ((this.BI13_EmployeeCancel_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI13_EmployeeCancel_SyncCompleted(this, new BI13_EmployeeCancel_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BI13_EmployeeCancel_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal BI13_EmployeeCancel_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType)(this.results[0]));
            }
        }
    }
}
