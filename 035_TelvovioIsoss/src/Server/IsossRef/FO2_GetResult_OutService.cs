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
    [System.Web.Services.WebServiceBindingAttribute(Name="FO2_GetResult_OutBinding", Namespace="urn:cz:valnetec:isoss:Messaging")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.DatumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IndikatorXmlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.PocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telvovio.Isoss.Interface.XsdTypy.IdentifikatorType))]
    public partial class FO2_GetResult_OutService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback FO2_GetResult_SyncOperationCompleted;

        public FO2_GetResult_OutService() {
            this.Url = "https://ws.registry.example/FO2";
        }

        public event FO2_GetResult_SyncCompletedEventHandler FO2_GetResult_SyncCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZpracovaniVysledekOdpoved", Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")]
        public Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekOdpovedType FO2_GetResult_Sync([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:valnetec:isoss:schemas:Integration:Messaging:v1")] Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekPozadavekType ZpracovaniVysledekPozadavek) {
            object[] results = this.Invoke("FO2_GetResult_Sync", new object[] {
                        ZpracovaniVysledekPozadavek});
            return ((Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekOdpovedType)(results[0]));
        }

        public System.IAsyncResult BeginFO2_GetResult_Sync(Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekPozadavekType ZpracovaniVysledekPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FO2_GetResult_Sync", new object[] {
                        ZpracovaniVysledekPozadavek}, callback, asyncState);
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekOdpovedType EndFO2_GetResult_Sync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekOdpovedType)(results[0]));
        }

        public void FO2_GetResult_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekPozadavekType ZpracovaniVysledekPozadavek) {
            this.FO2_GetResult_SyncAsync(ZpracovaniVysledekPozadavek, null);
        }

        public void FO2_GetResult_SyncAsync(Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekPozadavekType ZpracovaniVysledekPozadavek, object userState) {
            if ((this.FO2_GetResult_SyncOperationCompleted == null)) {
                this.FO2_GetResult_SyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFO2_GetResult_SyncOperationCompleted);
            }
            this.InvokeAsync("FO2_GetResult_Sync", new object[] {
                        ZpracovaniVysledekPozadavek}, this.FO2_GetResult_SyncOperationCompleted, userState);
        }

        private void OnFO2_GetResult_SyncOperationCompleted(object arg) {
            if ((this.FO2_GetResult_SyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FO2_GetResult_SyncCompleted(this, new FO2_GetResult_SyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FO2_GetResult_SyncCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal FO2_GetResult_SyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekOdpovedType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Isoss.Interface.XsdTypy.ZpracovaniVysledekOdpovedType)(this.results[0]));
            }
        }
    }
}
