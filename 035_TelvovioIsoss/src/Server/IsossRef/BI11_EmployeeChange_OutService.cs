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
    [System.Web.Services.WebServiceBindingAttribute(Name="BI11_EmployeeChange_OutBinding", Namespace="urn:cz:valnetec:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.NumerickaHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    public partial class BI11_EmployeeChange_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback BI11_EmployeeChange_SyncOperationCompleted;

        public BI11_EmployeeChange_OutService() {
            this.Url = "https://ws.registry.example/BI11";
        }

        public event BI11_EmployeeChange_SyncCompletedEventHandler BI11_EmployeeChange_SyncCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZmenaStatus", Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType BI11_EmployeeChange_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaPozadavekType ZamestnanecPomerPracovniZmenaPozadavek) {
            object[] results = this.Invoke("BI11_EmployeeChange_Sync", new object[] {
                        ZamestnanecPomerPracovniZmenaPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType)(results[0]));
        }

        public System.IAsyncResult BeginBI11_EmployeeChange_Sync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaPozadavekType ZamestnanecPomerPracovniZmenaPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BI11_EmployeeChange_Sync", new object[] {
                        ZamestnanecPomerPracovniZmenaPozadavek}, callback, asyncState);
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType EndBI11_EmployeeChange_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType)(results[0]));
        }

        public void BI11_EmployeeChange_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaPozadavekType ZamestnanecPomerPracovniZmenaPozadavek) {
            this.BI11_EmployeeChange_SyncAsync(ZamestnanecPomerPracovniZmenaPozadavek, null);
        }

        public void BI11_EmployeeChange_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaPozadavekType ZamestnanecPomerPracovniZmenaPozadavek, object userState) {
            if ((this.BI11_EmployeeChange_SyncOperationCompleted == null)) {
                this.BI11_EmployeeChange_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBI11_EmployeeChange_SyncOperationCompleted);
            }
            this.InvokeAsync("BI11_EmployeeChange_Sync", new object[] {
                        ZamestnanecPomerPracovniZmenaPozadavek}, this.BI11_EmployeeChange_SyncOperationCompleted, userState);
        }

        private void OnBI11_EmployeeChange_SyncOperationCompleted(object arg) {
            if ((this.BI11_EmployeeChange_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BI11_EmployeeChange_SyncCompleted(this, new BI11_EmployeeChange_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BI11_EmployeeChange_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal BI11_EmployeeChange_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType)(this.results[0]));
            }
        }
    }
}
