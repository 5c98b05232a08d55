namespace Telvovio.Tools.eSAT {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy", IsNullable=false)]
    public partial class SpisovyUzelHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string spisovyUzelField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string SpisovyUzel {
            get {
                return this.spisovyUzelField;
            }
            set {
                this.spisovyUzelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class StavOdchoziZpravy {
        
        private string spisovyUzelField;
        
        private string agendovyIdentifikatorField;
        
        private TypZpravy typZpravyField;
        
        private StavOdeslani stavOdeslaniField;
        
        private System.Nullable<System.DateTime> datumOdeslaniField;
        
        private System.Nullable<System.DateTime> datumDoruceniField;
        
        private string chybaOdeslaniField;
        
        public string SpisovyUzel {
            get {
                return this.spisovyUzelField;
            }
            set {
                this.spisovyUzelField = value;
            }
        }
        
        public string AgendovyIdentifikator {
            get {
                return this.agendovyIdentifikatorField;
            }
            set {
                this.agendovyIdentifikatorField = value;
            }
        }
        
        public TypZpravy TypZpravy {
            get {
                return this.typZpravyField;
            }
            set {
                this.typZpravyField = value;
            }
        }
        
        public StavOdeslani StavOdeslani {
            get {
                return this.stavOdeslaniField;
            }
            set {
                this.stavOdeslaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumOdeslani {
            get {
                return this.datumOdeslaniField;
            }
            set {
                this.datumOdeslaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        public string ChybaOdeslani {
            get {
                return this.chybaOdeslaniField;
            }
            set {
                this.chybaOdeslaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class ObsahEmailoveZpravy {
        
        private string textField;
        
        private string htmlField;
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string Html {
            get {
                return this.htmlField;
            }
            set {
                this.htmlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class ObsahSouboru {
        
        private string nazevField;
        
        private byte[] obsahField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Obsah {
            get {
                return this.obsahField;
            }
            set {
                this.obsahField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class HlavickaDatoveZpravy {
        
        private string idDatoveSchrankyPrijemceField;
        
        private string vecField;
        
        private System.Nullable<int> zmocneni_ZakonField;
        
        private System.Nullable<int> zmocneni_RokField;
        
        private string zmocneni_ParagrafField;
        
        private string zmocneni_OdstavecField;
        
        private string zmocneni_PismenoField;
        
        private string vaseCjField;
        
        private string vaseSpisovaZnackaField;
        
        private string kRukamField;
        
        private bool doVlastnichRukouField;
        
        private bool zakazatDoruceniFikciField;
        
        public string IdDatoveSchrankyPrijemce {
            get {
                return this.idDatoveSchrankyPrijemceField;
            }
            set {
                this.idDatoveSchrankyPrijemceField = value;
            }
        }
        
        public string Vec {
            get {
                return this.vecField;
            }
            set {
                this.vecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Zmocneni_Zakon {
            get {
                return this.zmocneni_ZakonField;
            }
            set {
                this.zmocneni_ZakonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Zmocneni_Rok {
            get {
                return this.zmocneni_RokField;
            }
            set {
                this.zmocneni_RokField = value;
            }
        }
        
        public string Zmocneni_Paragraf {
            get {
                return this.zmocneni_ParagrafField;
            }
            set {
                this.zmocneni_ParagrafField = value;
            }
        }
        
        public string Zmocneni_Odstavec {
            get {
                return this.zmocneni_OdstavecField;
            }
            set {
                this.zmocneni_OdstavecField = value;
            }
        }
        
        public string Zmocneni_Pismeno {
            get {
                return this.zmocneni_PismenoField;
            }
            set {
                this.zmocneni_PismenoField = value;
            }
        }
        
        public string VaseCj {
            get {
                return this.vaseCjField;
            }
            set {
                this.vaseCjField = value;
            }
        }
        
        public string VaseSpisovaZnacka {
            get {
                return this.vaseSpisovaZnackaField;
            }
            set {
                this.vaseSpisovaZnackaField = value;
            }
        }
        
        public string KRukam {
            get {
                return this.kRukamField;
            }
            set {
                this.kRukamField = value;
            }
        }
        
        public bool DoVlastnichRukou {
            get {
                return this.doVlastnichRukouField;
            }
            set {
                this.doVlastnichRukouField = value;
            }
        }
        
        public bool ZakazatDoruceniFikci {
            get {
                return this.zakazatDoruceniFikciField;
            }
            set {
                this.zakazatDoruceniFikciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class Soubor {
        
        private System.Guid idField;
        
        private string nazevField;
        
        private string poznamkaField;
        
        private System.DateTime datumVytvoreniField;
        
        private string autorField;
        
        private string zastupceAutoraField;
        
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        public System.DateTime DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        public string Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public string ZastupceAutora {
            get {
                return this.zastupceAutoraField;
            }
            set {
                this.zastupceAutoraField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class CastPodani {
        
        private System.Guid idField;
        
        private string jednoznacnyIdentifikatorField;
        
        private string typField;
        
        private string nazevField;
        
        private string pocetField;
        
        private string kolkyField;
        
        private string poznamkaField;
        
        private System.DateTime datumVytvoreniField;
        
        private string autorField;
        
        private string zastupceAutoraField;
        
        private bool platnaField;
        
        private Soubor[] souboryField;
        
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string JednoznacnyIdentifikator {
            get {
                return this.jednoznacnyIdentifikatorField;
            }
            set {
                this.jednoznacnyIdentifikatorField = value;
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
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }
        
        public string Kolky {
            get {
                return this.kolkyField;
            }
            set {
                this.kolkyField = value;
            }
        }
        
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        public System.DateTime DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        public string Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public string ZastupceAutora {
            get {
                return this.zastupceAutoraField;
            }
            set {
                this.zastupceAutoraField = value;
            }
        }
        
        public bool Platna {
            get {
                return this.platnaField;
            }
            set {
                this.platnaField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class Adresa {
        
        private System.Nullable<System.Guid> idField;
        
        private System.Nullable<System.Guid> cRSIdSubjektuField;
        
        private System.Nullable<System.Guid> cRSIdVerzeSubjektuField;
        
        private System.Nullable<TypAdresyCRS> cRSTypAdresyField;
        
        private System.Nullable<System.Guid> cRSIdDorucovaciAdresyField;
        
        private TypAdresy typAdresyField;
        
        private string rodneCisloField;
        
        private string icField;
        
        private string dicPrefixField;
        
        private string dicField;
        
        private string idDatoveSchrankyField;
        
        private string titulPredField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string titulZaField;
        
        private System.Nullable<System.DateTime> datumNarozeniField;
        
        private string obchodniNazevField;
        
        private string nazevNaObalku1Field;
        
        private string nazevNaObalku2Field;
        
        private string uliceField;
        
        private string cisloPopisneField;
        
        private string obecField;
        
        private string pscField;
        
        private string uliceNaObalku1Field;
        
        private string uliceNaObalku2Field;
        
        private string poznamkaField;
        
        private string emailField;
        
        private string celaAdresaField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CRSIdSubjektu {
            get {
                return this.cRSIdSubjektuField;
            }
            set {
                this.cRSIdSubjektuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CRSIdVerzeSubjektu {
            get {
                return this.cRSIdVerzeSubjektuField;
            }
            set {
                this.cRSIdVerzeSubjektuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TypAdresyCRS> CRSTypAdresy {
            get {
                return this.cRSTypAdresyField;
            }
            set {
                this.cRSTypAdresyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CRSIdDorucovaciAdresy {
            get {
                return this.cRSIdDorucovaciAdresyField;
            }
            set {
                this.cRSIdDorucovaciAdresyField = value;
            }
        }
        
        public TypAdresy TypAdresy {
            get {
                return this.typAdresyField;
            }
            set {
                this.typAdresyField = value;
            }
        }
        
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        public string Ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        public string DicPrefix {
            get {
                return this.dicPrefixField;
            }
            set {
                this.dicPrefixField = value;
            }
        }
        
        public string Dic {
            get {
                return this.dicField;
            }
            set {
                this.dicField = value;
            }
        }
        
        public string IdDatoveSchranky {
            get {
                return this.idDatoveSchrankyField;
            }
            set {
                this.idDatoveSchrankyField = value;
            }
        }
        
        public string TitulPred {
            get {
                return this.titulPredField;
            }
            set {
                this.titulPredField = value;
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
        
        public string TitulZa {
            get {
                return this.titulZaField;
            }
            set {
                this.titulZaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        public string ObchodniNazev {
            get {
                return this.obchodniNazevField;
            }
            set {
                this.obchodniNazevField = value;
            }
        }
        
        public string NazevNaObalku1 {
            get {
                return this.nazevNaObalku1Field;
            }
            set {
                this.nazevNaObalku1Field = value;
            }
        }
        
        public string NazevNaObalku2 {
            get {
                return this.nazevNaObalku2Field;
            }
            set {
                this.nazevNaObalku2Field = value;
            }
        }
        
        public string Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        public string CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        public string Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public string Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        public string UliceNaObalku1 {
            get {
                return this.uliceNaObalku1Field;
            }
            set {
                this.uliceNaObalku1Field = value;
            }
        }
        
        public string UliceNaObalku2 {
            get {
                return this.uliceNaObalku2Field;
            }
            set {
                this.uliceNaObalku2Field = value;
            }
        }
        
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string CelaAdresa {
            get {
                return this.celaAdresaField;
            }
            set {
                this.celaAdresaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class ListinnePodani {
        
        private System.Guid idField;
        
        private string jednoznacnyIdentifikatorField;
        
        private ZpusobDoruceni zpusobDoruceniField;
        
        private System.Nullable<ZpusobDoruceniPostou> zpusobDoruceniPostouField;
        
        private System.Nullable<System.DateTime> datumDoruceniField;
        
        private string rekomandoField;
        
        private string odesilatelField;
        
        private Adresa odesilatel_AdresaField;
        
        private string odesilatel_UtvarField;
        
        private string cjOdesilateleField;
        
        private string obsahField;
        
        private string pocetListuField;
        
        private string pocetPrilohField;
        
        private string pocetListuPrilohField;
        
        private string kolkyField;
        
        private string poznamkaField;
        
        private System.DateTime datumZaevidovaniField;
        
        private CastPodani[] castiPodaniField;
        
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string JednoznacnyIdentifikator {
            get {
                return this.jednoznacnyIdentifikatorField;
            }
            set {
                this.jednoznacnyIdentifikatorField = value;
            }
        }
        
        public ZpusobDoruceni ZpusobDoruceni {
            get {
                return this.zpusobDoruceniField;
            }
            set {
                this.zpusobDoruceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ZpusobDoruceniPostou> ZpusobDoruceniPostou {
            get {
                return this.zpusobDoruceniPostouField;
            }
            set {
                this.zpusobDoruceniPostouField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        public string Rekomando {
            get {
                return this.rekomandoField;
            }
            set {
                this.rekomandoField = value;
            }
        }
        
        public string Odesilatel {
            get {
                return this.odesilatelField;
            }
            set {
                this.odesilatelField = value;
            }
        }
        
        public Adresa Odesilatel_Adresa {
            get {
                return this.odesilatel_AdresaField;
            }
            set {
                this.odesilatel_AdresaField = value;
            }
        }
        
        public string Odesilatel_Utvar {
            get {
                return this.odesilatel_UtvarField;
            }
            set {
                this.odesilatel_UtvarField = value;
            }
        }
        
        public string CjOdesilatele {
            get {
                return this.cjOdesilateleField;
            }
            set {
                this.cjOdesilateleField = value;
            }
        }
        
        public string Obsah {
            get {
                return this.obsahField;
            }
            set {
                this.obsahField = value;
            }
        }
        
        public string PocetListu {
            get {
                return this.pocetListuField;
            }
            set {
                this.pocetListuField = value;
            }
        }
        
        public string PocetPriloh {
            get {
                return this.pocetPrilohField;
            }
            set {
                this.pocetPrilohField = value;
            }
        }
        
        public string PocetListuPriloh {
            get {
                return this.pocetListuPrilohField;
            }
            set {
                this.pocetListuPrilohField = value;
            }
        }
        
        public string Kolky {
            get {
                return this.kolkyField;
            }
            set {
                this.kolkyField = value;
            }
        }
        
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        public System.DateTime DatumZaevidovani {
            get {
                return this.datumZaevidovaniField;
            }
            set {
                this.datumZaevidovaniField = value;
            }
        }
        
        public CastPodani[] CastiPodani {
            get {
                return this.castiPodaniField;
            }
            set {
                this.castiPodaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class PrilohaZpravy {
        
        private System.Guid idField;
        
        private string nazevField;
        
        private string mimeTypeField;
        
        private MetaType metaTypeField;
        
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string MimeType {
            get {
                return this.mimeTypeField;
            }
            set {
                this.mimeTypeField = value;
            }
        }
        
        public MetaType MetaType {
            get {
                return this.metaTypeField;
            }
            set {
                this.metaTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class UdajeEmailoveZpravy {
        
        private string odesilatelField;
        
        private string prijemceField;
        
        private string prijemceKopieField;
        
        private string predmetField;
        
        private bool platnyPodpisField;
        
        private bool kvalifikovanyPodpisField;
        
        public string Odesilatel {
            get {
                return this.odesilatelField;
            }
            set {
                this.odesilatelField = value;
            }
        }
        
        public string Prijemce {
            get {
                return this.prijemceField;
            }
            set {
                this.prijemceField = value;
            }
        }
        
        public string PrijemceKopie {
            get {
                return this.prijemceKopieField;
            }
            set {
                this.prijemceKopieField = value;
            }
        }
        
        public string Predmet {
            get {
                return this.predmetField;
            }
            set {
                this.predmetField = value;
            }
        }
        
        public bool PlatnyPodpis {
            get {
                return this.platnyPodpisField;
            }
            set {
                this.platnyPodpisField = value;
            }
        }
        
        public bool KvalifikovanyPodpis {
            get {
                return this.kvalifikovanyPodpisField;
            }
            set {
                this.kvalifikovanyPodpisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class UdajeDatoveZpravy {
        
        private string idDatoveZpravyField;
        
        private System.Nullable<System.DateTime> casDodaniField;
        
        private string datovaSchrankaOdesilateleField;
        
        private string odesilatelField;
        
        private string adresaOdesilateleField;
        
        private string datovaSchrankaPrijemceField;
        
        private string prijemceField;
        
        private string adresaPrijemceField;
        
        private string cjOdesilateleField;
        
        private string spisovaZnackaOdesilateleField;
        
        private string cjPrijemceField;
        
        private string spisovaZnackaPrijemceField;
        
        private string vecField;
        
        public string IdDatoveZpravy {
            get {
                return this.idDatoveZpravyField;
            }
            set {
                this.idDatoveZpravyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CasDodani {
            get {
                return this.casDodaniField;
            }
            set {
                this.casDodaniField = value;
            }
        }
        
        public string DatovaSchrankaOdesilatele {
            get {
                return this.datovaSchrankaOdesilateleField;
            }
            set {
                this.datovaSchrankaOdesilateleField = value;
            }
        }
        
        public string Odesilatel {
            get {
                return this.odesilatelField;
            }
            set {
                this.odesilatelField = value;
            }
        }
        
        public string AdresaOdesilatele {
            get {
                return this.adresaOdesilateleField;
            }
            set {
                this.adresaOdesilateleField = value;
            }
        }
        
        public string DatovaSchrankaPrijemce {
            get {
                return this.datovaSchrankaPrijemceField;
            }
            set {
                this.datovaSchrankaPrijemceField = value;
            }
        }
        
        public string Prijemce {
            get {
                return this.prijemceField;
            }
            set {
                this.prijemceField = value;
            }
        }
        
        public string AdresaPrijemce {
            get {
                return this.adresaPrijemceField;
            }
            set {
                this.adresaPrijemceField = value;
            }
        }
        
        public string CjOdesilatele {
            get {
                return this.cjOdesilateleField;
            }
            set {
                this.cjOdesilateleField = value;
            }
        }
        
        public string SpisovaZnackaOdesilatele {
            get {
                return this.spisovaZnackaOdesilateleField;
            }
            set {
                this.spisovaZnackaOdesilateleField = value;
            }
        }
        
        public string CjPrijemce {
            get {
                return this.cjPrijemceField;
            }
            set {
                this.cjPrijemceField = value;
            }
        }
        
        public string SpisovaZnackaPrijemce {
            get {
                return this.spisovaZnackaPrijemceField;
            }
            set {
                this.spisovaZnackaPrijemceField = value;
            }
        }
        
        public string Vec {
            get {
                return this.vecField;
            }
            set {
                this.vecField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public partial class OriginalPrichoziZpravy {
        
        private System.Guid idField;
        
        private TypZpravy typZpravyField;
        
        private System.Nullable<System.DateTime> datumPrijetiField;
        
        private UdajeDatoveZpravy udajeDatoveZpravyField;
        
        private UdajeEmailoveZpravy udajeEmailoveZpravyField;
        
        private PrilohaZpravy[] prilohyField;
        
        private string identifikacePodaniField;
        
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public TypZpravy TypZpravy {
            get {
                return this.typZpravyField;
            }
            set {
                this.typZpravyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumPrijeti {
            get {
                return this.datumPrijetiField;
            }
            set {
                this.datumPrijetiField = value;
            }
        }
        
        public UdajeDatoveZpravy UdajeDatoveZpravy {
            get {
                return this.udajeDatoveZpravyField;
            }
            set {
                this.udajeDatoveZpravyField = value;
            }
        }
        
        public UdajeEmailoveZpravy UdajeEmailoveZpravy {
            get {
                return this.udajeEmailoveZpravyField;
            }
            set {
                this.udajeEmailoveZpravyField = value;
            }
        }
        
        public PrilohaZpravy[] Prilohy {
            get {
                return this.prilohyField;
            }
            set {
                this.prilohyField = value;
            }
        }
        
        public string IdentifikacePodani {
            get {
                return this.identifikacePodaniField;
            }
            set {
                this.identifikacePodaniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy", IsNullable=false)]
    public partial class EvidenceHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string evidenceField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string Evidence {
            get {
                return this.evidenceField;
            }
            set {
                this.evidenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
