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
    public partial class BI9_EmployeeCreate_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal BI9_EmployeeCreate_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BI9_EmployeeCreate_OutBinding", Namespace="urn:cz:valnetec:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.NumerickaHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    public partial class BI9_EmployeeCreate_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback BI9_EmployeeCreate_SyncOperationCompleted;

        public BI9_EmployeeCreate_OutService() {
            this.Url = "https://ws.registry.example/BI9";
        }

        public event BI9_EmployeeCreate_SyncCompletedEventHandler BI9_EmployeeCreate_SyncCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZalozeniStatus", Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType BI9_EmployeeCreate_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniPozadavekType ZamestnanecPomerPracovniZalozeniPozadavek) {
            object[] results = this.Invoke("BI9_EmployeeCreate_Sync", new object[] {
                        ZamestnanecPomerPracovniZalozeniPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType)(results[0]));
        }

        public System.IAsyncResult BeginBI9_EmployeeCreate_Sync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniPozadavekType ZamestnanecPomerPracovniZalozeniPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI9_EmployeeCreate_Sync", new object[] {
                        ZamestnanecPomerPracovniZalozeniPozadavek}, callback, asyncState);
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType EndBI9_EmployeeCreate_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType)(results[0]));
        }

        public void BI9_EmployeeCreate_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniPozadavekType ZamestnanecPomerPracovniZalozeniPozadavek) {
            this.BI9_EmployeeCreate_SyncAsync(ZamestnanecPomerPracovniZalozeniPozadavek, null);
        }

        public void BI9_EmployeeCreate_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniPozadavekType ZamestnanecPomerPracovniZalozeniPozadavek, object userState) {
            if ((this.BI9_EmployeeCreate_SyncOperationCompleted == null)) {
                this.BI9_EmployeeCreate_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI9_EmployeeCreate_SyncOperationCompleted);
            }
            this.InvokeAsync("BI9_EmployeeCreate_Sync", new object[] {
                        ZamestnanecPomerPracovniZalozeniPozadavek}, this.BI9_EmployeeCreate_SyncOperationCompleted, userState);
        }

        private void OnBI9_EmployeeCreate_SyncOperationCompleted(object arg) {
            if ((this.BI9_EmployeeCreate_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI9_EmployeeCreate_SyncCompleted(this, new BI9_EmployeeCreate_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
