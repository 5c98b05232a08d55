namespace Telvovio.Tools.eSAT {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DatoveZpravySoap", Namespace="http://filing.example/WebService/DatoveZpravy")]
    public partial class DatoveZpravy : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private EvidenceHeader evidenceHeaderValueField;
        
        private SpisovyUzelHeader spisovyUzelHeaderValueField;
        
        private System.Threading.SendOrPostCallback ZiskaniSeznamuPrichozichZpravOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZiskaniObsahuPrichoziZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptacePrichoziZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OdmitnutiPrichoziZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZiskaniSeznamuListinnychPodaniOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZiskaniObsahuSouboruListinnehoPodaniOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptacePodaniOperationCompleted;
        
        private System.Threading.SendOrPostCallback OdmitnutiPodaniOperationCompleted;
        
        private System.Threading.SendOrPostCallback VytvoreniOdchoziDatoveZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback VytvoreniOdchoziEmailoveZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaStavuOdchozichZpravOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZiskaniOriginaluOdchoziZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZiskaniDorucenkyOdchoziZpravyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PotvrzeniZpracovaniOdchoziZpravyOperationCompleted;
        
        /// <remarks/>
        public DatoveZpravy() {
        }
        
        /// <remarks/>
        public EvidenceHeader EvidenceHeaderValue {
            get {
                return this.evidenceHeaderValueField;
            }
            set {
                this.evidenceHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public SpisovyUzelHeader SpisovyUzelHeaderValue {
            get {
                return this.spisovyUzelHeaderValueField;
            }
            set {
                this.spisovyUzelHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public event ZiskaniSeznamuPrichozichZpravCompletedEventHandler ZiskaniSeznamuPrichozichZpravCompleted;
        
        /// <remarks/>
        public event ZiskaniObsahuPrichoziZpravyCompletedEventHandler ZiskaniObsahuPrichoziZpravyCompleted;
        
        /// <remarks/>
        public event AkceptacePrichoziZpravyCompletedEventHandler AkceptacePrichoziZpravyCompleted;
        
        /// <remarks/>
        public event OdmitnutiPrichoziZpravyCompletedEventHandler OdmitnutiPrichoziZpravyCompleted;
        
        /// <remarks/>
        public event ZiskaniSeznamuListinnychPodaniCompletedEventHandler ZiskaniSeznamuListinnychPodaniCompleted;
        
        /// <remarks/>
        public event ZiskaniObsahuSouboruListinnehoPodaniCompletedEventHandler ZiskaniObsahuSouboruListinnehoPodaniCompleted;
        
        /// <remarks/>
        public event AkceptacePodaniCompletedEventHandler AkceptacePodaniCompleted;
        
        /// <remarks/>
        public event OdmitnutiPodaniCompletedEventHandler OdmitnutiPodaniCompleted;
        
        /// <remarks/>
        public event VytvoreniOdchoziDatoveZpravyCompletedEventHandler VytvoreniOdchoziDatoveZpravyCompleted;
        
        /// <remarks/>
        public event VytvoreniOdchoziEmailoveZpravyCompletedEventHandler VytvoreniOdchoziEmailoveZpravyCompleted;
        
        /// <remarks/>
        public event KontrolaStavuOdchozichZpravCompletedEventHandler KontrolaStavuOdchozichZpravCompleted;
        
        /// <remarks/>
        public event ZiskaniOriginaluOdchoziZpravyCompletedEventHandler ZiskaniOriginaluOdchoziZpravyCompleted;
        
        /// <remarks/>
        public event ZiskaniDorucenkyOdchoziZpravyCompletedEventHandler ZiskaniDorucenkyOdchoziZpravyCompleted;
        
        /// <remarks/>
        public event PotvrzeniZpracovaniOdchoziZpravyCompletedEventHandler PotvrzeniZpracovaniOdchoziZpravyCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/ZiskaniSeznamuPrichozichZprav", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OriginalPrichoziZpravy[] ZiskaniSeznamuPrichozichZprav() {
            object[] results = this.Invoke("ZiskaniSeznamuPrichozichZprav", new object[0]);
            return ((OriginalPrichoziZpravy[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZiskaniSeznamuPrichozichZprav(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZiskaniSeznamuPrichozichZprav", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public OriginalPrichoziZpravy[] EndZiskaniSeznamuPrichozichZprav(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OriginalPrichoziZpravy[])(results[0]));
        }
        
        /// <remarks/>
        public void ZiskaniSeznamuPrichozichZpravAsync() {
            this.ZiskaniSeznamuPrichozichZpravAsync(null);
        }
        
        /// <remarks/>
        public void ZiskaniSeznamuPrichozichZpravAsync(object userState) {
            if ((this.ZiskaniSeznamuPrichozichZpravOperationCompleted == null)) {
                this.ZiskaniSeznamuPrichozichZpravOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZiskaniSeznamuPrichozichZpravOperationCompleted);
            }
            this.InvokeAsync("ZiskaniSeznamuPrichozichZprav", new object[0], this.ZiskaniSeznamuPrichozichZpravOperationCompleted, userState);
        }
        
        private void OnZiskaniSeznamuPrichozichZpravOperationCompleted(object arg) {
            if ((this.ZiskaniSeznamuPrichozichZpravCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZiskaniSeznamuPrichozichZpravCompleted(this, new ZiskaniSeznamuPrichozichZpravCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/ZiskaniObsahuPrichoziZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ZiskaniObsahuPrichoziZpravy(TypZpravy typZpravy, System.Guid idZpravy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> idPrilohy) {
            object[] results = this.Invoke("ZiskaniObsahuPrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy,
                        idPrilohy});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZiskaniObsahuPrichoziZpravy(TypZpravy typZpravy, System.Guid idZpravy, System.Nullable<System.Guid> idPrilohy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZiskaniObsahuPrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy,
                        idPrilohy}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndZiskaniObsahuPrichoziZpravy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ZiskaniObsahuPrichoziZpravyAsync(TypZpravy typZpravy, System.Guid idZpravy, System.Nullable<System.Guid> idPrilohy) {
            this.ZiskaniObsahuPrichoziZpravyAsync(typZpravy, idZpravy, idPrilohy, null);
        }
        
        /// <remarks/>
        public void ZiskaniObsahuPrichoziZpravyAsync(TypZpravy typZpravy, System.Guid idZpravy, System.Nullable<System.Guid> idPrilohy, object userState) {
            if ((this.ZiskaniObsahuPrichoziZpravyOperationCompleted == null)) {
                this.ZiskaniObsahuPrichoziZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZiskaniObsahuPrichoziZpravyOperationCompleted);
            }
            this.InvokeAsync("ZiskaniObsahuPrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy,
                        idPrilohy}, this.ZiskaniObsahuPrichoziZpravyOperationCompleted, userState);
        }
        
        private void OnZiskaniObsahuPrichoziZpravyOperationCompleted(object arg) {
            if ((this.ZiskaniObsahuPrichoziZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZiskaniObsahuPrichoziZpravyCompleted(this, new ZiskaniObsahuPrichoziZpravyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/AkceptacePrichoziZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AkceptacePrichoziZpravy(TypZpravy typZpravy, System.Guid idZpravy, string identifikaceVeZdrojoveEvidenci) {
            this.Invoke("AkceptacePrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy,
                        identifikaceVeZdrojoveEvidenci});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAkceptacePrichoziZpravy(TypZpravy typZpravy, System.Guid idZpravy, string identifikaceVeZdrojoveEvidenci, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AkceptacePrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy,
                        identifikaceVeZdrojoveEvidenci}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAkceptacePrichoziZpravy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AkceptacePrichoziZpravyAsync(TypZpravy typZpravy, System.Guid idZpravy, string identifikaceVeZdrojoveEvidenci) {
            this.AkceptacePrichoziZpravyAsync(typZpravy, idZpravy, identifikaceVeZdrojoveEvidenci, null);
        }
        
        /// <remarks/>
        public void AkceptacePrichoziZpravyAsync(TypZpravy typZpravy, System.Guid idZpravy, string identifikaceVeZdrojoveEvidenci, object userState) {
            if ((this.AkceptacePrichoziZpravyOperationCompleted == null)) {
                this.AkceptacePrichoziZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptacePrichoziZpravyOperationCompleted);
            }
            this.InvokeAsync("AkceptacePrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy,
                        identifikaceVeZdrojoveEvidenci}, this.AkceptacePrichoziZpravyOperationCompleted, userState);
        }
        
        private void OnAkceptacePrichoziZpravyOperationCompleted(object arg) {
            if ((this.AkceptacePrichoziZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AkceptacePrichoziZpravyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/OdmitnutiPrichoziZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OdmitnutiPrichoziZpravy(TypZpravy typZpravy, System.Guid idZpravy) {
            this.Invoke("OdmitnutiPrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOdmitnutiPrichoziZpravy(TypZpravy typZpravy, System.Guid idZpravy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OdmitnutiPrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndOdmitnutiPrichoziZpravy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void OdmitnutiPrichoziZpravyAsync(TypZpravy typZpravy, System.Guid idZpravy) {
            this.OdmitnutiPrichoziZpravyAsync(typZpravy, idZpravy, null);
        }
        
        /// <remarks/>
        public void OdmitnutiPrichoziZpravyAsync(TypZpravy typZpravy, System.Guid idZpravy, object userState) {
            if ((this.OdmitnutiPrichoziZpravyOperationCompleted == null)) {
                this.OdmitnutiPrichoziZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOdmitnutiPrichoziZpravyOperationCompleted);
            }
            this.InvokeAsync("OdmitnutiPrichoziZpravy", new object[] {
                        typZpravy,
                        idZpravy}, this.OdmitnutiPrichoziZpravyOperationCompleted, userState);
        }
        
        private void OnOdmitnutiPrichoziZpravyOperationCompleted(object arg) {
            if ((this.OdmitnutiPrichoziZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OdmitnutiPrichoziZpravyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/ZiskaniSeznamuListinnychPodani", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListinnePodani[] ZiskaniSeznamuListinnychPodani() {
            object[] results = this.Invoke("ZiskaniSeznamuListinnychPodani", new object[0]);
            return ((ListinnePodani[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZiskaniSeznamuListinnychPodani(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZiskaniSeznamuListinnychPodani", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public ListinnePodani[] EndZiskaniSeznamuListinnychPodani(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ListinnePodani[])(results[0]));
        }
        
        /// <remarks/>
        public void ZiskaniSeznamuListinnychPodaniAsync() {
            this.ZiskaniSeznamuListinnychPodaniAsync(null);
        }
        
        /// <remarks/>
        public void ZiskaniSeznamuListinnychPodaniAsync(object userState) {
            if ((this.ZiskaniSeznamuListinnychPodaniOperationCompleted == null)) {
                this.ZiskaniSeznamuListinnychPodaniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZiskaniSeznamuListinnychPodaniOperationCompleted);
            }
            this.InvokeAsync("ZiskaniSeznamuListinnychPodani", new object[0], this.ZiskaniSeznamuListinnychPodaniOperationCompleted, userState);
        }
        
        private void OnZiskaniSeznamuListinnychPodaniOperationCompleted(object arg) {
            if ((this.ZiskaniSeznamuListinnychPodaniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZiskaniSeznamuListinnychPodaniCompleted(this, new ZiskaniSeznamuListinnychPodaniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/ZiskaniObsahuSouboruListinnehoPodani", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ZiskaniObsahuSouboruListinnehoPodani(System.Guid idSouboru) {
            object[] results = this.Invoke("ZiskaniObsahuSouboruListinnehoPodani", new object[] {
                        idSouboru});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZiskaniObsahuSouboruListinnehoPodani(System.Guid idSouboru, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZiskaniObsahuSouboruListinnehoPodani", new object[] {
                        idSouboru}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndZiskaniObsahuSouboruListinnehoPodani(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ZiskaniObsahuSouboruListinnehoPodaniAsync(System.Guid idSouboru) {
            this.ZiskaniObsahuSouboruListinnehoPodaniAsync(idSouboru, null);
        }
        
        /// <remarks/>
        public void ZiskaniObsahuSouboruListinnehoPodaniAsync(System.Guid idSouboru, object userState) {
            if ((this.ZiskaniObsahuSouboruListinnehoPodaniOperationCompleted == null)) {
                this.ZiskaniObsahuSouboruListinnehoPodaniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZiskaniObsahuSouboruListinnehoPodaniOperationCompleted);
            }
            this.InvokeAsync("ZiskaniObsahuSouboruListinnehoPodani", new object[] {
                        idSouboru}, this.ZiskaniObsahuSouboruListinnehoPodaniOperationCompleted, userState);
        }
        
        private void OnZiskaniObsahuSouboruListinnehoPodaniOperationCompleted(object arg) {
            if ((this.ZiskaniObsahuSouboruListinnehoPodaniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZiskaniObsahuSouboruListinnehoPodaniCompleted(this, new ZiskaniObsahuSouboruListinnehoPodaniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/AkceptacePodani", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AkceptacePodani(System.Guid idPodani, string identifikaceVeZdrojoveEvidenci) {
            this.Invoke("AkceptacePodani", new object[] {
                        idPodani,
                        identifikaceVeZdrojoveEvidenci});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAkceptacePodani(System.Guid idPodani, string identifikaceVeZdrojoveEvidenci, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AkceptacePodani", new object[] {
                        idPodani,
                        identifikaceVeZdrojoveEvidenci}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAkceptacePodani(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AkceptacePodaniAsync(System.Guid idPodani, string identifikaceVeZdrojoveEvidenci) {
            this.AkceptacePodaniAsync(idPodani, identifikaceVeZdrojoveEvidenci, null);
        }
        
        /// <remarks/>
        public void AkceptacePodaniAsync(System.Guid idPodani, string identifikaceVeZdrojoveEvidenci, object userState) {
            if ((this.AkceptacePodaniOperationCompleted == null)) {
                this.AkceptacePodaniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptacePodaniOperationCompleted);
            }
            this.InvokeAsync("AkceptacePodani", new object[] {
                        idPodani,
                        identifikaceVeZdrojoveEvidenci}, this.AkceptacePodaniOperationCompleted, userState);
        }
        
        private void OnAkceptacePodaniOperationCompleted(object arg) {
            if ((this.AkceptacePodaniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AkceptacePodaniCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/OdmitnutiPodani", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OdmitnutiPodani(System.Guid idPodani) {
            this.Invoke("OdmitnutiPodani", new object[] {
                        idPodani});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOdmitnutiPodani(System.Guid idPodani, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OdmitnutiPodani", new object[] {
                        idPodani}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndOdmitnutiPodani(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void OdmitnutiPodaniAsync(System.Guid idPodani) {
            this.OdmitnutiPodaniAsync(idPodani, null);
        }
        
        /// <remarks/>
        public void OdmitnutiPodaniAsync(System.Guid idPodani, object userState) {
            if ((this.OdmitnutiPodaniOperationCompleted == null)) {
                this.OdmitnutiPodaniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOdmitnutiPodaniOperationCompleted);
            }
            this.InvokeAsync("OdmitnutiPodani", new object[] {
                        idPodani}, this.OdmitnutiPodaniOperationCompleted, userState);
        }
        
        private void OnOdmitnutiPodaniOperationCompleted(object arg) {
            if ((this.OdmitnutiPodaniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OdmitnutiPodaniCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/VytvoreniOdchoziDatoveZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VytvoreniOdchoziDatoveZpravy(string agendovyIdentifikator, HlavickaDatoveZpravy hlavickaZpravy, ObsahSouboru[] prilohy) {
            this.Invoke("VytvoreniOdchoziDatoveZpravy", new object[] {
                        agendovyIdentifikator,
                        hlavickaZpravy,
                        prilohy});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVytvoreniOdchoziDatoveZpravy(string agendovyIdentifikator, HlavickaDatoveZpravy hlavickaZpravy, ObsahSouboru[] prilohy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VytvoreniOdchoziDatoveZpravy", new object[] {
                        agendovyIdentifikator,
                        hlavickaZpravy,
                        prilohy}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVytvoreniOdchoziDatoveZpravy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VytvoreniOdchoziDatoveZpravyAsync(string agendovyIdentifikator, HlavickaDatoveZpravy hlavickaZpravy, ObsahSouboru[] prilohy) {
            this.VytvoreniOdchoziDatoveZpravyAsync(agendovyIdentifikator, hlavickaZpravy, prilohy, null);
        }
        
        /// <remarks/>
        public void VytvoreniOdchoziDatoveZpravyAsync(string agendovyIdentifikator, HlavickaDatoveZpravy hlavickaZpravy, ObsahSouboru[] prilohy, object userState) {
            if ((this.VytvoreniOdchoziDatoveZpravyOperationCompleted == null)) {
                this.VytvoreniOdchoziDatoveZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVytvoreniOdchoziDatoveZpravyOperationCompleted);
            }
            this.InvokeAsync("VytvoreniOdchoziDatoveZpravy", new object[] {
                        agendovyIdentifikator,
                        hlavickaZpravy,
                        prilohy}, this.VytvoreniOdchoziDatoveZpravyOperationCompleted, userState);
        }
        
        private void OnVytvoreniOdchoziDatoveZpravyOperationCompleted(object arg) {
            if ((this.VytvoreniOdchoziDatoveZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VytvoreniOdchoziDatoveZpravyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/VytvoreniOdchoziEmailoveZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VytvoreniOdchoziEmailoveZpravy(string agendovyIdentifikator, string emailPrijemce, string predmet, ObsahSouboru[] prilohy, ObsahEmailoveZpravy obsahZpravy) {
            this.Invoke("VytvoreniOdchoziEmailoveZpravy", new object[] {
                        agendovyIdentifikator,
                        emailPrijemce,
                        predmet,
                        prilohy,
                        obsahZpravy});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVytvoreniOdchoziEmailoveZpravy(string agendovyIdentifikator, string emailPrijemce, string predmet, ObsahSouboru[] prilohy, ObsahEmailoveZpravy obsahZpravy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VytvoreniOdchoziEmailoveZpravy", new object[] {
                        agendovyIdentifikator,
                        emailPrijemce,
                        predmet,
                        prilohy,
                        obsahZpravy}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVytvoreniOdchoziEmailoveZpravy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VytvoreniOdchoziEmailoveZpravyAsync(string agendovyIdentifikator, string emailPrijemce, string predmet, ObsahSouboru[] prilohy, ObsahEmailoveZpravy obsahZpravy) {
            this.VytvoreniOdchoziEmailoveZpravyAsync(agendovyIdentifikator, emailPrijemce, predmet, prilohy, obsahZpravy, null);
        }
        
        /// <remarks/>
        public void VytvoreniOdchoziEmailoveZpravyAsync(string agendovyIdentifikator, string emailPrijemce, string predmet, ObsahSouboru[] prilohy, ObsahEmailoveZpravy obsahZpravy, object userState) {
            if ((this.VytvoreniOdchoziEmailoveZpravyOperationCompleted == null)) {
                this.VytvoreniOdchoziEmailoveZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVytvoreniOdchoziEmailoveZpravyOperationCompleted);
            }
            this.InvokeAsync("VytvoreniOdchoziEmailoveZpravy", new object[] {
                        agendovyIdentifikator,
                        emailPrijemce,
                        predmet,
                        prilohy,
                        obsahZpravy}, this.VytvoreniOdchoziEmailoveZpravyOperationCompleted, userState);
        }
        
        private void OnVytvoreniOdchoziEmailoveZpravyOperationCompleted(object arg) {
            if ((this.VytvoreniOdchoziEmailoveZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VytvoreniOdchoziEmailoveZpravyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/KontrolaStavuOdchozichZprav", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StavOdchoziZpravy[] KontrolaStavuOdchozichZprav() {
            object[] results = this.Invoke("KontrolaStavuOdchozichZprav", new object[0]);
            return ((StavOdchoziZpravy[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginKontrolaStavuOdchozichZprav(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KontrolaStavuOdchozichZprav", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public StavOdchoziZpravy[] EndKontrolaStavuOdchozichZprav(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StavOdchoziZpravy[])(results[0]));
        }
        
        /// <remarks/>
        public void KontrolaStavuOdchozichZpravAsync() {
            this.KontrolaStavuOdchozichZpravAsync(null);
        }
        
        /// <remarks/>
        public void KontrolaStavuOdchozichZpravAsync(object userState) {
            if ((this.KontrolaStavuOdchozichZpravOperationCompleted == null)) {
                this.KontrolaStavuOdchozichZpravOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaStavuOdchozichZpravOperationCompleted);
            }
            this.InvokeAsync("KontrolaStavuOdchozichZprav", new object[0], this.KontrolaStavuOdchozichZpravOperationCompleted, userState);
        }
        
        private void OnKontrolaStavuOdchozichZpravOperationCompleted(object arg) {
            if ((this.KontrolaStavuOdchozichZpravCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolaStavuOdchozichZpravCompleted(this, new KontrolaStavuOdchozichZpravCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/ZiskaniOriginaluOdchoziZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ZiskaniOriginaluOdchoziZpravy(string agendovyIdentifikator) {
            object[] results = this.Invoke("ZiskaniOriginaluOdchoziZpravy", new object[] {
                        agendovyIdentifikator});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZiskaniOriginaluOdchoziZpravy(string agendovyIdentifikator, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZiskaniOriginaluOdchoziZpravy", new object[] {
                        agendovyIdentifikator}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndZiskaniOriginaluOdchoziZpravy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ZiskaniOriginaluOdchoziZpravyAsync(string agendovyIdentifikator) {
            this.ZiskaniOriginaluOdchoziZpravyAsync(agendovyIdentifikator, null);
        }
        
        /// <remarks/>
        public void ZiskaniOriginaluOdchoziZpravyAsync(string agendovyIdentifikator, object userState) {
            if ((this.ZiskaniOriginaluOdchoziZpravyOperationCompleted == null)) {
                this.ZiskaniOriginaluOdchoziZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZiskaniOriginaluOdchoziZpravyOperationCompleted);
            }
            this.InvokeAsync("ZiskaniOriginaluOdchoziZpravy", new object[] {
                        agendovyIdentifikator}, this.ZiskaniOriginaluOdchoziZpravyOperationCompleted, userState);
        }
        
        private void OnZiskaniOriginaluOdchoziZpravyOperationCompleted(object arg) {
            if ((this.ZiskaniOriginaluOdchoziZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZiskaniOriginaluOdchoziZpravyCompleted(this, new ZiskaniOriginaluOdchoziZpravyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/ZiskaniDorucenkyOdchoziZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ZiskaniDorucenkyOdchoziZpravy(string agendovyIdentifikator) {
            object[] results = this.Invoke("ZiskaniDorucenkyOdchoziZpravy", new object[] {
                        agendovyIdentifikator});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZiskaniDorucenkyOdchoziZpravy(string agendovyIdentifikator, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZiskaniDorucenkyOdchoziZpravy", new object[] {
                        agendovyIdentifikator}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndZiskaniDorucenkyOdchoziZpravy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ZiskaniDorucenkyOdchoziZpravyAsync(string agendovyIdentifikator) {
            this.ZiskaniDorucenkyOdchoziZpravyAsync(agendovyIdentifikator, null);
        }
        
        /// <remarks/>
        public void ZiskaniDorucenkyOdchoziZpravyAsync(string agendovyIdentifikator, object userState) {
            if ((this.ZiskaniDorucenkyOdchoziZpravyOperationCompleted == null)) {
                this.ZiskaniDorucenkyOdchoziZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZiskaniDorucenkyOdchoziZpravyOperationCompleted);
            }
            this.InvokeAsync("ZiskaniDorucenkyOdchoziZpravy", new object[] {
                        agendovyIdentifikator}, this.ZiskaniDorucenkyOdchoziZpravyOperationCompleted, userState);
        }
        
        private void OnZiskaniDorucenkyOdchoziZpravyOperationCompleted(object arg) {
            if ((this.ZiskaniDorucenkyOdchoziZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZiskaniDorucenkyOdchoziZpravyCompleted(this, new ZiskaniDorucenkyOdchoziZpravyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SpisovyUzelHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("EvidenceHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://filing.example/WebService/DatoveZpravy/PotvrzeniZpracovaniOdchoziZpravy", RequestNamespace="http://filing.example/WebService/DatoveZpravy", ResponseNamespace="http://filing.example/WebService/DatoveZpravy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PotvrzeniZpracovaniOdchoziZpravy(string agendovyIdentifikator) {
            this.Invoke("PotvrzeniZpracovaniOdchoziZpravy", new object[] {
                        agendovyIdentifikator});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPotvrzeniZpracovaniOdchoziZpravy(string agendovyIdentifikator, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PotvrzeniZpracovaniOdchoziZpravy", new object[] {
                        agendovyIdentifikator}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPotvrzeniZpracovaniOdchoziZpravy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PotvrzeniZpracovaniOdchoziZpravyAsync(string agendovyIdentifikator) {
            this.PotvrzeniZpracovaniOdchoziZpravyAsync(agendovyIdentifikator, null);
        }
        
        /// <remarks/>
        public void PotvrzeniZpracovaniOdchoziZpravyAsync(string agendovyIdentifikator, object userState) {
            if ((this.PotvrzeniZpracovaniOdchoziZpravyOperationCompleted == null)) {
                this.PotvrzeniZpracovaniOdchoziZpravyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPotvrzeniZpracovaniOdchoziZpravyOperationCompleted);
            }
            this.InvokeAsync("PotvrzeniZpracovaniOdchoziZpravy", new object[] {
                        agendovyIdentifikator}, this.PotvrzeniZpracovaniOdchoziZpravyOperationCompleted, userState);
        }
        
        private void OnPotvrzeniZpracovaniOdchoziZpravyOperationCompleted(object arg) {
            if ((this.PotvrzeniZpracovaniOdchoziZpravyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PotvrzeniZpracovaniOdchoziZpravyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
