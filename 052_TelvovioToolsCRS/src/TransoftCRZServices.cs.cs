namespace Telvovio.Tools.CRS {
    #pragma warning disable 1591
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class NalezenaPolozkaDokladCRZ {
        
        private long idField;
        
        private string cisloField;
        
        private DokladDruh1 druhField;
        
        private string datumVydaniField;
        
        private string datumPlatnostiField;
        
        private string skupinyField;
        
        private string evidencniStavField;
        
        private Osoba1 drzitelFOField;
        
        private Firma drzitelPOField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public DokladDruh1 Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public string DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPlatnosti {
            get {
                return this.datumPlatnostiField;
            }
            set {
                this.datumPlatnostiField = value;
            }
        }
        
        /// <remarks/>
        public string Skupiny {
            get {
                return this.skupinyField;
            }
            set {
                this.skupinyField = value;
            }
        }
        
        /// <remarks/>
        public string EvidencniStav {
            get {
                return this.evidencniStavField;
            }
            set {
                this.evidencniStavField = value;
            }
        }
        
        /// <remarks/>
        public Osoba1 DrzitelFO {
            get {
                return this.drzitelFOField;
            }
            set {
                this.drzitelFOField = value;
            }
        }
        
        /// <remarks/>
        public Firma DrzitelPO {
            get {
                return this.drzitelPOField;
            }
            set {
                this.drzitelPOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZbrojniPrukaz))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZbrojniLicence))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Doklad", Namespace="http://www.transoft.cz/crz")]
    public partial class Doklad1 {
        
        private long idField;
        
        private string druhField;
        
        private string stavField;
        
        private string cisloField;
        
        private string cjETRField;
        
        private string poznamkaField;
        
        private Osoba1 drzitelOsobaField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public string Stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string CjETR {
            get {
                return this.cjETRField;
            }
            set {
                this.cjETRField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public Osoba1 DrzitelOsoba {
            get {
                return this.drzitelOsobaField;
            }
            set {
                this.drzitelOsobaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class ZbrojniLicence : Doklad1 {
        
        private string datumVydaniField;
        
        private Firma drzitelFirmaField;
        
        private string vydalKrajField;
        
        private string povStrelivoField;
        
        private string zakStrelivoField;
        
        private string duplikatField;
        
        private string skupinyField;
        
        private string kategorieZbraniField;
        
        /// <remarks/>
        public string DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        /// <remarks/>
        public Firma DrzitelFirma {
            get {
                return this.drzitelFirmaField;
            }
            set {
                this.drzitelFirmaField = value;
            }
        }
        
        /// <remarks/>
        public string VydalKraj {
            get {
                return this.vydalKrajField;
            }
            set {
                this.vydalKrajField = value;
            }
        }
        
        /// <remarks/>
        public string PovStrelivo {
            get {
                return this.povStrelivoField;
            }
            set {
                this.povStrelivoField = value;
            }
        }
        
        /// <remarks/>
        public string ZakStrelivo {
            get {
                return this.zakStrelivoField;
            }
            set {
                this.zakStrelivoField = value;
            }
        }
        
        /// <remarks/>
        public string Duplikat {
            get {
                return this.duplikatField;
            }
            set {
                this.duplikatField = value;
            }
        }
        
        /// <remarks/>
        public string Skupiny {
            get {
                return this.skupinyField;
            }
            set {
                this.skupinyField = value;
            }
        }
        
        /// <remarks/>
        public string KategorieZbrani {
            get {
                return this.kategorieZbraniField;
            }
            set {
                this.kategorieZbraniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class Firma {
        
        private long idField;
        
        private string datovaSchrankaField;
        
        private string dorucovaciAdresaField;
        
        private string emailField;
        
        private string iCOField;
        
        private string nazevField;
        
        private string poznamkaField;
        
        private string sidloField;
        
        private string telefonField;
        
        private string typField;
        
        private ZbrojniLicence[] zbrojniLicenceField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string DatovaSchranka {
            get {
                return this.datovaSchrankaField;
            }
            set {
                this.datovaSchrankaField = value;
            }
        }
        
        /// <remarks/>
        public string DorucovaciAdresa {
            get {
                return this.dorucovaciAdresaField;
            }
            set {
                this.dorucovaciAdresaField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string Sidlo {
            get {
                return this.sidloField;
            }
            set {
                this.sidloField = value;
            }
        }
        
        /// <remarks/>
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public ZbrojniLicence[] ZbrojniLicence {
            get {
                return this.zbrojniLicenceField;
            }
            set {
                this.zbrojniLicenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Osoba", Namespace="http://www.transoft.cz/crz")]
    public partial class Osoba1 {
        
        private long idField;
        
        private string bydlisteField;
        
        private string datovaSchrankaField;
        
        private string datumNarozeniField;
        
        private string dorucovaciAdresaField;
        
        private string emailField;
        
        private string jmenoField;
        
        private string mistoNarozeniCRField;
        
        private string mistoNarozeniSvetField;
        
        private string pohlaviField;
        
        private string poznamkaField;
        
        private string prijmeniField;
        
        private string rodneCisloField;
        
        private string rodnePrijmeniField;
        
        private string statniPrislusnostField;
        
        private string telefonField;
        
        private ZbrojniLicence[] zbrojniLicenceField;
        
        private ZbrojniPrukaz[] zbrojniPrukazyField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Bydliste {
            get {
                return this.bydlisteField;
            }
            set {
                this.bydlisteField = value;
            }
        }
        
        /// <remarks/>
        public string DatovaSchranka {
            get {
                return this.datovaSchrankaField;
            }
            set {
                this.datovaSchrankaField = value;
            }
        }
        
        /// <remarks/>
        public string DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string DorucovaciAdresa {
            get {
                return this.dorucovaciAdresaField;
            }
            set {
                this.dorucovaciAdresaField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string MistoNarozeniCR {
            get {
                return this.mistoNarozeniCRField;
            }
            set {
                this.mistoNarozeniCRField = value;
            }
        }
        
        /// <remarks/>
        public string MistoNarozeniSvet {
            get {
                return this.mistoNarozeniSvetField;
            }
            set {
                this.mistoNarozeniSvetField = value;
            }
        }
        
        /// <remarks/>
        public string Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        /// <remarks/>
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string StatniPrislusnost {
            get {
                return this.statniPrislusnostField;
            }
            set {
                this.statniPrislusnostField = value;
            }
        }
        
        /// <remarks/>
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        /// <remarks/>
        public ZbrojniLicence[] ZbrojniLicence {
            get {
                return this.zbrojniLicenceField;
            }
            set {
                this.zbrojniLicenceField = value;
            }
        }
        
        /// <remarks/>
        public ZbrojniPrukaz[] ZbrojniPrukazy {
            get {
                return this.zbrojniPrukazyField;
            }
            set {
                this.zbrojniPrukazyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class ZbrojniPrukaz : Doklad1 {
        
        private string datumLekarskeProhlidkyField;
        
        private string datumVydaniField;
        
        private string vydalKrajField;
        
        private string platnostDoField;
        
        private string platnostLekarskeProhlidkyField;
        
        private string skupinyField;
        
        private string duplikatField;
        
        /// <remarks/>
        public string DatumLekarskeProhlidky {
            get {
                return this.datumLekarskeProhlidkyField;
            }
            set {
                this.datumLekarskeProhlidkyField = value;
            }
        }
        
        /// <remarks/>
        public string DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        /// <remarks/>
        public string VydalKraj {
            get {
                return this.vydalKrajField;
            }
            set {
                this.vydalKrajField = value;
            }
        }
        
        /// <remarks/>
        public string PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        public string PlatnostLekarskeProhlidky {
            get {
                return this.platnostLekarskeProhlidkyField;
            }
            set {
                this.platnostLekarskeProhlidkyField = value;
            }
        }
        
        /// <remarks/>
        public string Skupiny {
            get {
                return this.skupinyField;
            }
            set {
                this.skupinyField = value;
            }
        }
        
        /// <remarks/>
        public string Duplikat {
            get {
                return this.duplikatField;
            }
            set {
                this.duplikatField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class PrukazNalezeneZbrane {
        
        private long idField;
        
        private long zbranIDField;
        
        private long hlavniCastIDField;
        
        private string evidencniStavField;
        
        private string cisloField;
        
        private string cjETRField;
        
        private string poznamkaField;
        
        private string poznamka1Field;
        
        private string poznamka2Field;
        
        private System.Nullable<bool> regNaLicenciField;
        
        private string datumPredaniDokladuField;
        
        private string datumPrevoduField;
        
        private string datumHlaseniPrevoduField;
        
        private string datumHlaseniNabytiField;
        
        private string datumRegistraceField;
        
        private string doplnujiciUdajeField;
        
        private string vydalKrajField;
        
        private System.Nullable<byte> spotrebovanoField;
        
        private string cjSpotrebovaneField;
        
        private Firma drzitelFirmaField;
        
        private NalezenaPolozkaDrzitelCRZ drzitelOsobaField;
        
        private Firma predavajiciFirmaField;
        
        private NalezenaPolozkaDrzitelCRZ predavajiciOsobaField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public long ZbranID {
            get {
                return this.zbranIDField;
            }
            set {
                this.zbranIDField = value;
            }
        }
        
        /// <remarks/>
        public long HlavniCastID {
            get {
                return this.hlavniCastIDField;
            }
            set {
                this.hlavniCastIDField = value;
            }
        }
        
        /// <remarks/>
        public string EvidencniStav {
            get {
                return this.evidencniStavField;
            }
            set {
                this.evidencniStavField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string CjETR {
            get {
                return this.cjETRField;
            }
            set {
                this.cjETRField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka1 {
            get {
                return this.poznamka1Field;
            }
            set {
                this.poznamka1Field = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka2 {
            get {
                return this.poznamka2Field;
            }
            set {
                this.poznamka2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RegNaLicenci {
            get {
                return this.regNaLicenciField;
            }
            set {
                this.regNaLicenciField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPredaniDokladu {
            get {
                return this.datumPredaniDokladuField;
            }
            set {
                this.datumPredaniDokladuField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPrevodu {
            get {
                return this.datumPrevoduField;
            }
            set {
                this.datumPrevoduField = value;
            }
        }
        
        /// <remarks/>
        public string DatumHlaseniPrevodu {
            get {
                return this.datumHlaseniPrevoduField;
            }
            set {
                this.datumHlaseniPrevoduField = value;
            }
        }
        
        /// <remarks/>
        public string DatumHlaseniNabyti {
            get {
                return this.datumHlaseniNabytiField;
            }
            set {
                this.datumHlaseniNabytiField = value;
            }
        }
        
        /// <remarks/>
        public string DatumRegistrace {
            get {
                return this.datumRegistraceField;
            }
            set {
                this.datumRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public string DoplnujiciUdaje {
            get {
                return this.doplnujiciUdajeField;
            }
            set {
                this.doplnujiciUdajeField = value;
            }
        }
        
        /// <remarks/>
        public string VydalKraj {
            get {
                return this.vydalKrajField;
            }
            set {
                this.vydalKrajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Spotrebovano {
            get {
                return this.spotrebovanoField;
            }
            set {
                this.spotrebovanoField = value;
            }
        }
        
        /// <remarks/>
        public string CjSpotrebovane {
            get {
                return this.cjSpotrebovaneField;
            }
            set {
                this.cjSpotrebovaneField = value;
            }
        }
        
        /// <remarks/>
        public Firma DrzitelFirma {
            get {
                return this.drzitelFirmaField;
            }
            set {
                this.drzitelFirmaField = value;
            }
        }
        
        /// <remarks/>
        public NalezenaPolozkaDrzitelCRZ DrzitelOsoba {
            get {
                return this.drzitelOsobaField;
            }
            set {
                this.drzitelOsobaField = value;
            }
        }
        
        /// <remarks/>
        public Firma PredavajiciFirma {
            get {
                return this.predavajiciFirmaField;
            }
            set {
                this.predavajiciFirmaField = value;
            }
        }
        
        /// <remarks/>
        public NalezenaPolozkaDrzitelCRZ PredavajiciOsoba {
            get {
                return this.predavajiciOsobaField;
            }
            set {
                this.predavajiciOsobaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class NalezenaPolozkaDrzitelCRZ {
        
        private long idField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string rodnePrijmeniField;
        
        private string datumNarozeniField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class NalezenaPolozkaZbranCRZ {
        
        private long idField;
        
        private string druhZbraneField;
        
        private string poznamkaField;
        
        private string vyrobniCisloField;
        
        private string vzorZbraneField;
        
        private string znackaVyrobceField;
        
        private string kategorieField;
        
        private string razeField;
        
        private PrukazNalezeneZbrane[] prukazyField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string DruhZbrane {
            get {
                return this.druhZbraneField;
            }
            set {
                this.druhZbraneField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string VyrobniCislo {
            get {
                return this.vyrobniCisloField;
            }
            set {
                this.vyrobniCisloField = value;
            }
        }
        
        /// <remarks/>
        public string VzorZbrane {
            get {
                return this.vzorZbraneField;
            }
            set {
                this.vzorZbraneField = value;
            }
        }
        
        /// <remarks/>
        public string ZnackaVyrobce {
            get {
                return this.znackaVyrobceField;
            }
            set {
                this.znackaVyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string Raze {
            get {
                return this.razeField;
            }
            set {
                this.razeField = value;
            }
        }
        
        /// <remarks/>
        public PrukazNalezeneZbrane[] Prukazy {
            get {
                return this.prukazyField;
            }
            set {
                this.prukazyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class NalezenaPolozkaFirmaCRZ {
        
        private long idField;
        
        private string iCOField;
        
        private string nazevField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/crz")]
    public partial class PolozkaCiselnikuCRZ {
        
        private int idField;
        
        private string textField;
        
        private System.DateTime platiOdField;
        
        private System.DateTime platiDoField;
        
        private bool platnostField;
        
        private System.DateTime datumZmenyField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatiDo {
            get {
                return this.platiDoField;
            }
            set {
                this.platiDoField = value;
            }
        }
        
        /// <remarks/>
        public bool Platnost {
            get {
                return this.platnostField;
            }
            set {
                this.platnostField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DatumZmeny {
            get {
                return this.datumZmenyField;
            }
            set {
                this.datumZmenyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DetailPM {
        
        private int idField;
        
        private System.Guid klicZmocniteleField;
        
        private System.Guid klicZmocnenceField;
        
        private string cisloJednaciField;
        
        private string spisovyUzelField;
        
        private System.DateTime zapsaniField;
        
        private string uzivatelField;
        
        private System.DateTime posledniZmenaField;
        
        private string proklikSpisField;
        
        private string textZmocniteleField;
        
        private string textZmocnenceField;
        
        private DetailPM[] substitucniPMField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid KlicZmocnitele {
            get {
                return this.klicZmocniteleField;
            }
            set {
                this.klicZmocniteleField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid KlicZmocnence {
            get {
                return this.klicZmocnenceField;
            }
            set {
                this.klicZmocnenceField = value;
            }
        }
        
        /// <remarks/>
        public string CisloJednaci {
            get {
                return this.cisloJednaciField;
            }
            set {
                this.cisloJednaciField = value;
            }
        }
        
        /// <remarks/>
        public string SpisovyUzel {
            get {
                return this.spisovyUzelField;
            }
            set {
                this.spisovyUzelField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Zapsani {
            get {
                return this.zapsaniField;
            }
            set {
                this.zapsaniField = value;
            }
        }
        
        /// <remarks/>
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PosledniZmena {
            get {
                return this.posledniZmenaField;
            }
            set {
                this.posledniZmenaField = value;
            }
        }
        
        /// <remarks/>
        public string ProklikSpis {
            get {
                return this.proklikSpisField;
            }
            set {
                this.proklikSpisField = value;
            }
        }
        
        /// <remarks/>
        public string TextZmocnitele {
            get {
                return this.textZmocniteleField;
            }
            set {
                this.textZmocniteleField = value;
            }
        }
        
        /// <remarks/>
        public string TextZmocnence {
            get {
                return this.textZmocnenceField;
            }
            set {
                this.textZmocnenceField = value;
            }
        }
        
        /// <remarks/>
        public DetailPM[] SubstitucniPM {
            get {
                return this.substitucniPMField;
            }
            set {
                this.substitucniPMField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PolozkaSeznamuPM {
        
        private int idField;
        
        private System.Guid klicZmocniteleField;
        
        private System.Guid klicZmocnenceField;
        
        private string cisloJednaciField;
        
        private string spisovyUzelField;
        
        private System.DateTime posledniZmenaField;
        
        private string proklikField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid KlicZmocnitele {
            get {
                return this.klicZmocniteleField;
            }
            set {
                this.klicZmocniteleField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid KlicZmocnence {
            get {
                return this.klicZmocnenceField;
            }
            set {
                this.klicZmocnenceField = value;
            }
        }
        
        /// <remarks/>
        public string CisloJednaci {
            get {
                return this.cisloJednaciField;
            }
            set {
                this.cisloJednaciField = value;
            }
        }
        
        /// <remarks/>
        public string SpisovyUzel {
            get {
                return this.spisovyUzelField;
            }
            set {
                this.spisovyUzelField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PosledniZmena {
            get {
                return this.posledniZmenaField;
            }
            set {
                this.posledniZmenaField = value;
            }
        }
        
        /// <remarks/>
        public string Proklik {
            get {
                return this.proklikField;
            }
            set {
                this.proklikField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PozbytiPravaRizeni {
        
        private string pozbytiOdField;
        
        private string pozbytiDoField;
        
        /// <remarks/>
        public string PozbytiOd {
            get {
                return this.pozbytiOdField;
            }
            set {
                this.pozbytiOdField = value;
            }
        }
        
        /// <remarks/>
        public string PozbytiDo {
            get {
                return this.pozbytiDoField;
            }
            set {
                this.pozbytiDoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ZakazRizeni {
        
        private string skupinaField;
        
        private string zakazOdField;
        
        private string zakazDoField;
        
        /// <remarks/>
        public string Skupina {
            get {
                return this.skupinaField;
            }
            set {
                this.skupinaField = value;
            }
        }
        
        /// <remarks/>
        public string ZakazOd {
            get {
                return this.zakazOdField;
            }
            set {
                this.zakazOdField = value;
            }
        }
        
        /// <remarks/>
        public string ZakazDo {
            get {
                return this.zakazDoField;
            }
            set {
                this.zakazDoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RidicskeOpravneniBlokace {
        
        private string skupinaField;
        
        private string blokaceOdField;
        
        private string blokaceDoField;
        
        /// <remarks/>
        public string Skupina {
            get {
                return this.skupinaField;
            }
            set {
                this.skupinaField = value;
            }
        }
        
        /// <remarks/>
        public string BlokaceOd {
            get {
                return this.blokaceOdField;
            }
            set {
                this.blokaceOdField = value;
            }
        }
        
        /// <remarks/>
        public string BlokaceDo {
            get {
                return this.blokaceDoField;
            }
            set {
                this.blokaceDoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RidicskyPrukaz {
        
        private string cisloRpField;
        
        private string vydavajiciUradNazevField;
        
        private string vydavajiciUradTypField;
        
        private string datumVydaniField;
        
        private string datumPlatnostiField;
        
        private string datumZadrzeniField;
        
        private string datumPatraniField;
        
        private string patrajiciUradField;
        
        /// <remarks/>
        public string CisloRp {
            get {
                return this.cisloRpField;
            }
            set {
                this.cisloRpField = value;
            }
        }
        
        /// <remarks/>
        public string VydavajiciUradNazev {
            get {
                return this.vydavajiciUradNazevField;
            }
            set {
                this.vydavajiciUradNazevField = value;
            }
        }
        
        /// <remarks/>
        public string VydavajiciUradTyp {
            get {
                return this.vydavajiciUradTypField;
            }
            set {
                this.vydavajiciUradTypField = value;
            }
        }
        
        /// <remarks/>
        public string DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPlatnosti {
            get {
                return this.datumPlatnostiField;
            }
            set {
                this.datumPlatnostiField = value;
            }
        }
        
        /// <remarks/>
        public string DatumZadrzeni {
            get {
                return this.datumZadrzeniField;
            }
            set {
                this.datumZadrzeniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPatrani {
            get {
                return this.datumPatraniField;
            }
            set {
                this.datumPatraniField = value;
            }
        }
        
        /// <remarks/>
        public string PatrajiciUrad {
            get {
                return this.patrajiciUradField;
            }
            set {
                this.patrajiciUradField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RidicskeOpravneni {
        
        private string skupinaField;
        
        private string datumUdeleniField;
        
        private string datumPlatnostiField;
        
        private string harmonizovaneKodyField;
        
        /// <remarks/>
        public string Skupina {
            get {
                return this.skupinaField;
            }
            set {
                this.skupinaField = value;
            }
        }
        
        /// <remarks/>
        public string DatumUdeleni {
            get {
                return this.datumUdeleniField;
            }
            set {
                this.datumUdeleniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPlatnosti {
            get {
                return this.datumPlatnostiField;
            }
            set {
                this.datumPlatnostiField = value;
            }
        }
        
        /// <remarks/>
        public string HarmonizovaneKody {
            get {
                return this.harmonizovaneKodyField;
            }
            set {
                this.harmonizovaneKodyField = value;
            }
        }
    }
    #pragma warning restore 1591
}
