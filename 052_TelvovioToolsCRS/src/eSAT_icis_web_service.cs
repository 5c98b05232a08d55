namespace Telvovio.Tools.CRS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetailDokladuICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/icis", IsNullable=true)]
        public Doklad2 DetailDokladuICIS(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("DetailDokladuICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((Doklad2)(results[0]));
        }
        
        public System.IAsyncResult BeginDetailDokladuICIS(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetailDokladuICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public Doklad2 EndDetailDokladuICIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Doklad2)(results[0]));
        }
        
        public void DetailDokladuICISAsync(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.DetailDokladuICISAsync(id, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void DetailDokladuICISAsync(string id, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.DetailDokladuICISOperationCompleted == null)) {
                this.DetailDokladuICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetailDokladuICISOperationCompleted);
            }
            this.InvokeAsync("DetailDokladuICIS", new object[] {
                        id,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.DetailDokladuICISOperationCompleted, userState);
        }
        
        private void OnDetailDokladuICISOperationCompleted(object arg) {
            if ((this.DetailDokladuICISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetailDokladuICISCompleted(this, new DetailDokladuICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FotoICIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.transoft.cz/icis", IsNullable=true)]
        public NactenySoubor FotoICIS(string osobaId, string reference, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            object[] results = this.Invoke("FotoICIS", new object[] {
                        osobaId,
                        reference,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod});
            return ((NactenySoubor)(results[0]));
        }
        
        public System.IAsyncResult BeginFotoICIS(string osobaId, string reference, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FotoICIS", new object[] {
                        osobaId,
                        reference,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, callback, asyncState);
        }
        
        public NactenySoubor EndFotoICIS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NactenySoubor)(results[0]));
        }
        
        public void FotoICISAsync(string osobaId, string reference, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod) {
            this.FotoICISAsync(osobaId, reference, kodEvidence, kodAgendoveRole, kodUtvaru, uzivatel, ip, duvod, null);
        }
        
        public void FotoICISAsync(string osobaId, string reference, string kodEvidence, string kodAgendoveRole, string kodUtvaru, string uzivatel, string ip, string duvod, object userState) {
            if ((this.FotoICISOperationCompleted == null)) {
                this.FotoICISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFotoICISOperationCompleted);
            }
            this.InvokeAsync("FotoICIS", new object[] {
                        osobaId,
                        reference,
                        kodEvidence,
                        kodAgendoveRole,
                        kodUtvaru,
                        uzivatel,
                        ip,
                        duvod}, this.FotoICISOperationCompleted, userState);
        }
        
        private void OnFotoICISOperationCompleted(object arg) {
            if ((this.FotoICISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FotoICISCompleted(this, new FotoICISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class NactenySoubor {
        
        private byte[] dataField;
        
        private string nazevField;
        
        private string mIMEField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string MIME {
            get {
                return this.mIMEField;
            }
            set {
                this.mIMEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Misto {
        
        private string[] zemeField;
        
        private string[] oblastiField;
        
        public string[] Zeme {
            get {
                return this.zemeField;
            }
            set {
                this.zemeField = value;
            }
        }
        
        public string[] Oblasti {
            get {
                return this.oblastiField;
            }
            set {
                this.oblastiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class DodatecnaInformace {
        
        private string typKodField;
        
        private string typTextField;
        
        private string textInformaceField;
        
        public string TypKod {
            get {
                return this.typKodField;
            }
            set {
                this.typKodField = value;
            }
        }
        
        public string TypText {
            get {
                return this.typTextField;
            }
            set {
                this.typTextField = value;
            }
        }
        
        public string TextInformace {
            get {
                return this.textInformaceField;
            }
            set {
                this.textInformaceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Trest {
        
        private string typField;
        
        private string detailField;
        
        private string dnyField;
        
        private string mesiceField;
        
        private string rokyField;
        
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        public string Dny {
            get {
                return this.dnyField;
            }
            set {
                this.dnyField = value;
            }
        }
        
        public string Mesice {
            get {
                return this.mesiceField;
            }
            set {
                this.mesiceField = value;
            }
        }
        
        public string Roky {
            get {
                return this.rokyField;
            }
            set {
                this.rokyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Prikaz {
        
        private string cisloField;
        
        private string zemeField;
        
        private string datumField;
        
        private string soudField;
        
        private string podpisField;
        
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        public string Zeme {
            get {
                return this.zemeField;
            }
            set {
                this.zemeField = value;
            }
        }
        
        public string Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public string Soud {
            get {
                return this.soudField;
            }
            set {
                this.soudField = value;
            }
        }
        
        public string Podpis {
            get {
                return this.podpisField;
            }
            set {
                this.podpisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Zatykac {
        
        private string typField;
        
        private string exspiraceField;
        
        private string obvineniField;
        
        private string zakonField;
        
        private Prikaz rozsudekField;
        
        private Prikaz prikazField;
        
        private Prikaz evropskyZatykacField;
        
        private Trest trestField;
        
        private Trest zbyvajiciTrestField;
        
        private Trest maximalniTrestField;
        
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string Exspirace {
            get {
                return this.exspiraceField;
            }
            set {
                this.exspiraceField = value;
            }
        }
        
        public string Obvineni {
            get {
                return this.obvineniField;
            }
            set {
                this.obvineniField = value;
            }
        }
        
        public string Zakon {
            get {
                return this.zakonField;
            }
            set {
                this.zakonField = value;
            }
        }
        
        public Prikaz Rozsudek {
            get {
                return this.rozsudekField;
            }
            set {
                this.rozsudekField = value;
            }
        }
        
        public Prikaz Prikaz {
            get {
                return this.prikazField;
            }
            set {
                this.prikazField = value;
            }
        }
        
        public Prikaz EvropskyZatykac {
            get {
                return this.evropskyZatykacField;
            }
            set {
                this.evropskyZatykacField = value;
            }
        }
        
        public Trest Trest {
            get {
                return this.trestField;
            }
            set {
                this.trestField = value;
            }
        }
        
        public Trest ZbyvajiciTrest {
            get {
                return this.zbyvajiciTrestField;
            }
            set {
                this.zbyvajiciTrestField = value;
            }
        }
        
        public Trest MaximalniTrest {
            get {
                return this.maximalniTrestField;
            }
            set {
                this.maximalniTrestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Soubor {
        
        private string nominalIDField;
        
        private string typField;
        
        private string referenceField;
        
        private string jazykField;
        
        public string NominalID {
            get {
                return this.nominalIDField;
            }
            set {
                this.nominalIDField = value;
            }
        }
        
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public string Jazyk {
            get {
                return this.jazykField;
            }
            set {
                this.jazykField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Vysledek {
        
        private string datumField;
        
        private string datumPublikaceField;
        
        private string uradField;
        
        private string typField;
        
        private InformaceInterpolu informaceInterpoluField;
        
        private string[] roleOsobyField;
        
        private string[] deliktyField;
        
        private Ucel[] ucelyField;
        
        private Soubor[] souboryField;
        
        private Zatykac[] zatykaceField;
        
        public string Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public string DatumPublikace {
            get {
                return this.datumPublikaceField;
            }
            set {
                this.datumPublikaceField = value;
            }
        }
        
        public string Urad {
            get {
                return this.uradField;
            }
            set {
                this.uradField = value;
            }
        }
        
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public InformaceInterpolu InformaceInterpolu {
            get {
                return this.informaceInterpoluField;
            }
            set {
                this.informaceInterpoluField = value;
            }
        }
        
        public string[] RoleOsoby {
            get {
                return this.roleOsobyField;
            }
            set {
                this.roleOsobyField = value;
            }
        }
        
        public string[] Delikty {
            get {
                return this.deliktyField;
            }
            set {
                this.deliktyField = value;
            }
        }
        
        public Ucel[] Ucely {
            get {
                return this.ucelyField;
            }
            set {
                this.ucelyField = value;
            }
        }
        
        public Soubor[] Soubory {
            get {
                return this.souboryField;
            }
            set {
                this.souboryField = value;
            }
        }
        
        public Zatykac[] Zatykace {
            get {
                return this.zatykaceField;
            }
            set {
                this.zatykaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class InformaceInterpolu {
        
        private System.Nullable<bool> pravniPrezkumField;
        
        private string varovaniField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PravniPrezkum {
            get {
                return this.pravniPrezkumField;
            }
            set {
                this.pravniPrezkumField = value;
            }
        }
        
        public string Varovani {
            get {
                return this.varovaniField;
            }
            set {
                this.varovaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Ucel {
        
        private string typKodField;
        
        private string typTextField;
        
        private string anotaceField;
        
        public string TypKod {
            get {
                return this.typKodField;
            }
            set {
                this.typKodField = value;
            }
        }
        
        public string TypText {
            get {
                return this.typTextField;
            }
            set {
                this.typTextField = value;
            }
        }
        
        public string Anotace {
            get {
                return this.anotaceField;
            }
            set {
                this.anotaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Udalost {
        
        private string datumOdField;
        
        private string datumDoField;
        
        private string datumPosledniAktualizaceField;
        
        private string datumRevizeField;
        
        private string zemeField;
        
        private string mestoField;
        
        private string uradField;
        
        private Vysledek[] vysledkyField;
        
        public string DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        public string DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
        
        public string DatumPosledniAktualizace {
            get {
                return this.datumPosledniAktualizaceField;
            }
            set {
                this.datumPosledniAktualizaceField = value;
            }
        }
        
        public string DatumRevize {
            get {
                return this.datumRevizeField;
            }
            set {
                this.datumRevizeField = value;
            }
        }
        
        public string Zeme {
            get {
                return this.zemeField;
            }
            set {
                this.zemeField = value;
            }
        }
        
        public string Mesto {
            get {
                return this.mestoField;
            }
            set {
                this.mestoField = value;
            }
        }
        
        public string Urad {
            get {
                return this.uradField;
            }
            set {
                this.uradField = value;
            }
        }
        
        public Vysledek[] Vysledky {
            get {
                return this.vysledkyField;
            }
            set {
                this.vysledkyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alias))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Osoba2))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identita", Namespace="http://www.transoft.cz/icis")]
    public partial class Identita1 {
        
        private System.Nullable<bool> potvrzenaIdentitaField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string datumNarozeniField;
        
        private string originalniZapisJmenaField;
        
        private string originalniZapisPrijmeniField;
        
        private string rodnePrijmeniField;
        
        private string mistoNarozeniField;
        
        private string zemeNarozeniField;
        
        private string pohlaviField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PotvrzenaIdentita {
            get {
                return this.potvrzenaIdentitaField;
            }
            set {
                this.potvrzenaIdentitaField = value;
            }
        }
        
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        public string DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        public string OriginalniZapisJmena {
            get {
                return this.originalniZapisJmenaField;
            }
            set {
                this.originalniZapisJmenaField = value;
            }
        }
        
        public string OriginalniZapisPrijmeni {
            get {
                return this.originalniZapisPrijmeniField;
            }
            set {
                this.originalniZapisPrijmeniField = value;
            }
        }
        
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }
        
        public string MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        public string ZemeNarozeni {
            get {
                return this.zemeNarozeniField;
            }
            set {
                this.zemeNarozeniField = value;
            }
        }
        
        public string Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Alias : Identita1 {
        
        private string kvalifikaceAliasuField;
        
        public string KvalifikaceAliasu {
            get {
                return this.kvalifikaceAliasuField;
            }
            set {
                this.kvalifikaceAliasuField = value;
            }
        }
    }
}
