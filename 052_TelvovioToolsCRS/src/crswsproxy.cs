namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Kradez))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NalezenaPolozka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SankceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoNarozeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpisPrestupkuVystupType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(vychoziPozadavekTyp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseRequestResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NemocenskaDavkaVyplacenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuchodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDomainObjectOfKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDomainObjectOfGuid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Doklad1))]
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        

        /// <remarks/>
        public void PrihlasKliceSubjektuAsync(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.PrihlasKliceSubjektuAsync(kliceSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PrihlasKliceSubjektuAsync(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.PrihlasKliceSubjektuOperationCompleted == null)) {
                this.PrihlasKliceSubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrihlasKliceSubjektuOperationCompleted);
            }
            this.InvokeAsync("PrihlasKliceSubjektu", new object[] {
                        kliceSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PrihlasKliceSubjektuOperationCompleted, userState);
        }
        
        private void OnPrihlasKliceSubjektuOperationCompleted(object arg) {
            if ((this.PrihlasKliceSubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrihlasKliceSubjektuCompleted(this, new PrihlasKliceSubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OdhlasKliceSubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OdhlasKliceSubjektu(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("OdhlasKliceSubjektu", new object[] {
                        kliceSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOdhlasKliceSubjektu(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OdhlasKliceSubjektu", new object[] {
                        kliceSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndOdhlasKliceSubjektu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void OdhlasKliceSubjektuAsync(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.OdhlasKliceSubjektuAsync(kliceSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void OdhlasKliceSubjektuAsync(System.Guid[] kliceSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.OdhlasKliceSubjektuOperationCompleted == null)) {
                this.OdhlasKliceSubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOdhlasKliceSubjektuOperationCompleted);
            }
            this.InvokeAsync("OdhlasKliceSubjektu", new object[] {
                        kliceSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.OdhlasKliceSubjektuOperationCompleted, userState);
        }
        
        private void OnOdhlasKliceSubjektuOperationCompleted(object arg) {
            if ((this.OdhlasKliceSubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OdhlasKliceSubjektuCompleted(this, new OdhlasKliceSubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CtiZmenySubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zmena[] CtiZmenySubjektu([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("CtiZmenySubjektu", new object[] {
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((Zmena[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCtiZmenySubjektu(System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CtiZmenySubjektu", new object[] {
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public Zmena[] EndCtiZmenySubjektu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zmena[])(results[0]));
        }
        
        /// <remarks/>
        public void CtiZmenySubjektuAsync(System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.CtiZmenySubjektuAsync(casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void CtiZmenySubjektuAsync(System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.CtiZmenySubjektuOperationCompleted == null)) {
                this.CtiZmenySubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCtiZmenySubjektuOperationCompleted);
            }
            this.InvokeAsync("CtiZmenySubjektu", new object[] {
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.CtiZmenySubjektuOperationCompleted, userState);
        }
        
        private void OnCtiZmenySubjektuOperationCompleted(object arg) {
            if ((this.CtiZmenySubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CtiZmenySubjektuCompleted(this, new CtiZmenySubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ZamestnavateleSubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZamestnaniZamestnavatelemType[] ZamestnavateleSubjektu(System.Guid klicSubjektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("ZamestnavateleSubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((ZamestnaniZamestnavatelemType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZamestnavateleSubjektu(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZamestnavateleSubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public ZamestnaniZamestnavatelemType[] EndZamestnavateleSubjektu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZamestnaniZamestnavatelemType[])(results[0]));
        }
        
        /// <remarks/>
        public void ZamestnavateleSubjektuAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.ZamestnavateleSubjektuAsync(klicSubjektu, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void ZamestnavateleSubjektuAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.ZamestnavateleSubjektuOperationCompleted == null)) {
                this.ZamestnavateleSubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamestnavateleSubjektuOperationCompleted);
            }
            this.InvokeAsync("ZamestnavateleSubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.ZamestnavateleSubjektuOperationCompleted, userState);
        }
        
        private void OnZamestnavateleSubjektuOperationCompleted(object arg) {
            if ((this.ZamestnavateleSubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZamestnavateleSubjektuCompleted(this, new ZamestnavateleSubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DuchodySubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DuchodySrazky DuchodySubjektu(System.Guid klicSubjektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("DuchodySubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((DuchodySrazky)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDuchodySubjektu(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DuchodySubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public DuchodySrazky EndDuchodySubjektu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DuchodySrazky)(results[0]));
        }
        
        /// <remarks/>
        public void DuchodySubjektuAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DuchodySubjektuAsync(klicSubjektu, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void DuchodySubjektuAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.DuchodySubjektuOperationCompleted == null)) {
                this.DuchodySubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuchodySubjektuOperationCompleted);
            }
            this.InvokeAsync("DuchodySubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DuchodySubjektuOperationCompleted, userState);
        }

        private void OnDuchodySubjektuOperationCompleted(object arg) {
            if ((this.DuchodySubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DuchodySubjektuCompleted(this, new DuchodySubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NemocenskeDavkySubjektu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IkrZobrazDruhVyseNDPojistenceVystupDataTypeNemocenskaDavka[] NemocenskeDavkySubjektu(System.Guid klicSubjektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("NemocenskeDavkySubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((IkrZobrazDruhVyseNDPojistenceVystupDataTypeNemocenskaDavka[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNemocenskeDavkySubjektu(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NemocenskeDavkySubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public IkrZobrazDruhVyseNDPojistenceVystupDataTypeNemocenskaDavka[] EndNemocenskeDavkySubjektu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IkrZobrazDruhVyseNDPojistenceVystupDataTypeNemocenskaDavka[])(results[0]));
        }
        
        /// <remarks/>
        public void NemocenskeDavkySubjektuAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.NemocenskeDavkySubjektuAsync(klicSubjektu, casOd, casDo, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void NemocenskeDavkySubjektuAsync(System.Guid klicSubjektu, System.Nullable<System.DateTime> casOd, System.Nullable<System.DateTime> casDo, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.NemocenskeDavkySubjektuOperationCompleted == null)) {
                this.NemocenskeDavkySubjektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNemocenskeDavkySubjektuOperationCompleted);
            }
            this.InvokeAsync("NemocenskeDavkySubjektu", new object[] {
                        klicSubjektu,
                        casOd,
                        casDo,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.NemocenskeDavkySubjektuOperationCompleted, userState);
        }
        
        private void OnNemocenskeDavkySubjektuOperationCompleted(object arg) {
            if ((this.NemocenskeDavkySubjektuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NemocenskeDavkySubjektuCompleted(this, new NemocenskeDavkySubjektuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PohledavkyCSSZ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StavPohledavek[] PohledavkyCSSZ(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("PohledavkyCSSZ", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((StavPohledavek[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPohledavkyCSSZ(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PohledavkyCSSZ", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public StavPohledavek[] EndPohledavkyCSSZ(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StavPohledavek[])(results[0]));
        }
        
        /// <remarks/>
        public void PohledavkyCSSZAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.PohledavkyCSSZAsync(klicSubjektu, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void PohledavkyCSSZAsync(System.Guid klicSubjektu, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.PohledavkyCSSZOperationCompleted == null)) {
                this.PohledavkyCSSZOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPohledavkyCSSZOperationCompleted);
            }
            this.InvokeAsync("PohledavkyCSSZ", new object[] {
                        klicSubjektu,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.PohledavkyCSSZOperationCompleted, userState);
        }
        
        private void OnPohledavkyCSSZOperationCompleted(object arg) {
            if ((this.PohledavkyCSSZCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PohledavkyCSSZCompleted(this, new PohledavkyCSSZCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVytvorSestavu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsknVytvorSestavu(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("IsknVytvorSestavu", new object[] {
                        klicSubjektu,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsknVytvorSestavu(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVytvorSestavu", new object[] {
                        klicSubjektu,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndIsknVytvorSestavu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void IsknVytvorSestavuAsync(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVytvorSestavuAsync(klicSubjektu, format, cisloJednaci, ucelKod, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void IsknVytvorSestavuAsync(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IsknVytvorSestavuOperationCompleted == null)) {
                this.IsknVytvorSestavuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVytvorSestavuOperationCompleted);
            }
            this.InvokeAsync("IsknVytvorSestavu", new object[] {
                        klicSubjektu,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVytvorSestavuOperationCompleted, userState);
        }
        
        private void OnIsknVytvorSestavuOperationCompleted(object arg) {
            if ((this.IsknVytvorSestavuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsknVytvorSestavuCompleted(this, new IsknVytvorSestavuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVytvorSestavuPrehledVlastnictviSNemovitostmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsknVytvorSestavuPrehledVlastnictviSNemovitostmi(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("IsknVytvorSestavuPrehledVlastnictviSNemovitostmi", new object[] {
                        klicSubjektu,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsknVytvorSestavuPrehledVlastnictviSNemovitostmi(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVytvorSestavuPrehledVlastnictviSNemovitostmi", new object[] {
                        klicSubjektu,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndIsknVytvorSestavuPrehledVlastnictviSNemovitostmi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void IsknVytvorSestavuPrehledVlastnictviSNemovitostmiAsync(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.IsknVytvorSestavuPrehledVlastnictviSNemovitostmiAsync(klicSubjektu, format, cisloJednaci, ucelKod, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        /// <remarks/>
        public void IsknVytvorSestavuPrehledVlastnictviSNemovitostmiAsync(System.Guid klicSubjektu, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.IsknVytvorSestavuPrehledVlastnictviSNemovitostmiOperationCompleted == null)) {
                this.IsknVytvorSestavuPrehledVlastnictviSNemovitostmiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsknVytvorSestavuPrehledVlastnictviSNemovitostmiOperationCompleted);
            }
            this.InvokeAsync("IsknVytvorSestavuPrehledVlastnictviSNemovitostmi", new object[] {
                        klicSubjektu,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.IsknVytvorSestavuPrehledVlastnictviSNemovitostmiOperationCompleted, userState);
        }
        
        private void OnIsknVytvorSestavuPrehledVlastnictviSNemovitostmiOperationCompleted(object arg) {
            if ((this.IsknVytvorSestavuPrehledVlastnictviSNemovitostmiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsknVytvorSestavuPrehledVlastnictviSNemovitostmiCompleted(this, new IsknVytvorSestavuPrehledVlastnictviSNemovitostmiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsknVytvorSestavuLV", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsknVytvorSestavuLV(string katastrUzemiKod, string lvCislo, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("IsknVytvorSestavuLV", new object[] {
                        katastrUzemiKod,
                        lvCislo,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsknVytvorSestavuLV(string katastrUzemiKod, string lvCislo, FormatSestavyType format, string cisloJednaci, string ucelKod, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsknVytvorSestavuLV", new object[] {
                        katastrUzemiKod,
                        lvCislo,
                        format,
                        cisloJednaci,
                        ucelKod,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndIsknVytvorSestavuLV(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
