namespace Telvovio.Tools.CRS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    using Telvovio.General;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RidicAdresa {
        
        private string kodRuianField;
        
        private string orpField;
        
        private string statField;
        
        private string okresField;
        
        private string obecField;
        
        private string castObceField;
        
        private string uliceField;
        
        private string cisloDomovniField;
        
        private string cisloDomovniDruhField;
        
        private string cisloOrientacniField;
        
        private string cisloOrientacniZnakField;
        
        private string pscField;
        
        public string KodRuian {
            get {
                return this.kodRuianField;
            }
            set {
                this.kodRuianField = value;
            }
        }
        
        public string Orp {
            get {
                return this.orpField;
            }
            set {
                this.orpField = value;
            }
        }
        
        public string Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        public string Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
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
        
        public string CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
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
        
        public string CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        public string CisloDomovniDruh {
            get {
                return this.cisloDomovniDruhField;
            }
            set {
                this.cisloDomovniDruhField = value;
            }
        }
        
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        public string CisloOrientacniZnak {
            get {
                return this.cisloOrientacniZnakField;
            }
            set {
                this.cisloOrientacniZnakField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RidicOsoba {
        
        private string zdrojROBField;
        
        private string rodneCisloField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string rodnePrijmeniField;
        
        private string datumNarozeniField;
        
        private string mistoNarozeniField;
        
        private string mistoNarozeniStatField;
        
        private RidicAdresa adresaField;
        
        public string ZdrojROB {
            get {
                return this.zdrojROBField;
            }
            set {
                this.zdrojROBField = value;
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
        
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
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
        
        public string MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        public string MistoNarozeniStat {
            get {
                return this.mistoNarozeniStatField;
            }
            set {
                this.mistoNarozeniStatField = value;
            }
        }
        
        public RidicAdresa Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RidicDetail {
        
        private RidicOsoba osobaField;
        
        private RidicskeOpravneni[] ridicskaOpravneniField;
        
        private RidicskyPrukaz ridicskyPrukazField;
        
        private RidicskeOpravneniBlokace[] blokaceField;
        
        private ZakazRizeni[] zakazyField;
        
        private PozbytiPravaRizeni pozbytiPravaRizeniField;
        
        public RidicOsoba Osoba {
            get {
                return this.osobaField;
            }
            set {
                this.osobaField = value;
            }
        }
        
        public RidicskeOpravneni[] RidicskaOpravneni {
            get {
                return this.ridicskaOpravneniField;
            }
            set {
                this.ridicskaOpravneniField = value;
            }
        }
        
        public RidicskyPrukaz RidicskyPrukaz {
            get {
                return this.ridicskyPrukazField;
            }
            set {
                this.ridicskyPrukazField = value;
            }
        }
        
        public RidicskeOpravneniBlokace[] Blokace {
            get {
                return this.blokaceField;
            }
            set {
                this.blokaceField = value;
            }
        }
        
        public ZakazRizeni[] Zakazy {
            get {
                return this.zakazyField;
            }
            set {
                this.zakazyField = value;
            }
        }
        
        public PozbytiPravaRizeni PozbytiPravaRizeni {
            get {
                return this.pozbytiPravaRizeniField;
            }
            set {
                this.pozbytiPravaRizeniField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class PolozkaCiselniku {
        
        private string hodnotaField;
        
        private string textCZField;
        
        private string textENField;
        
        public string Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        public string TextCZ {
            get {
                return this.textCZField;
            }
            set {
                this.textCZField = value;
            }
        }
        
        public string TextEN {
            get {
                return this.textENField;
            }
            set {
                this.textENField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class KolekceHitu {
        
        private Osoba[] osobyField;
        
        private Doklad[] vydaneDokladyField;
        
        private BiancoDoklad[] biancoDokladyField;
        
        private Vozidlo[] vozidlaField;
        
        private CastVozidla[] castiVozidelField;
        
        private TechnickyPrukaz[] technickePrukazyField;
        
        private RegistracniZnacka[] registracniZnackyField;
        
        private Zarizeni[] zarizeniField;
        
        private CastZarizeni[] castiZarizeniField;
        
        private Kontejner[] kontejneryField;
        
        private Zbran[] zbraneField;
        
        private Bankovka[] bankovkyField;
        
        private Cenina[] ceninyField;
        
        private Lod[] lodeField;
        
        private LodniMotor[] lodniMotoryField;
        
        private Letadlo[] letadlaField;
        
        private LetadlovyMotor[] letadloveMotoryField;
        
        private PrvekIT[] prvkyITField;
        
        public Osoba[] Osoby {
            get {
                return this.osobyField;
            }
            set {
                this.osobyField = value;
            }
        }
        
        public Doklad[] VydaneDoklady {
            get {
                return this.vydaneDokladyField;
            }
            set {
                this.vydaneDokladyField = value;
            }
        }
        
        public BiancoDoklad[] BiancoDoklady {
            get {
                return this.biancoDokladyField;
            }
            set {
                this.biancoDokladyField = value;
            }
        }
        
        public Vozidlo[] Vozidla {
            get {
                return this.vozidlaField;
            }
            set {
                this.vozidlaField = value;
            }
        }
        
        public CastVozidla[] CastiVozidel {
            get {
                return this.castiVozidelField;
            }
            set {
                this.castiVozidelField = value;
            }
        }
        public TechnickyPrukaz[] TechnickePrukazy {
            get {
                return this.technickePrukazyField;
            }
            set {
                this.technickePrukazyField = value;
            }
        }
        
        public RegistracniZnacka[] RegistracniZnacky {
            get {
                return this.registracniZnackyField;
            }
            set {
                this.registracniZnackyField = value;
            }
        }
        
        public Zarizeni[] Zarizeni {
            get {
                return this.zarizeniField;
            }
            set {
                this.zarizeniField = value;
            }
        }
        
        public CastZarizeni[] CastiZarizeni {
            get {
                return this.castiZarizeniField;
            }
            set {
                this.castiZarizeniField = value;
            }
        }
        
        public Kontejner[] Kontejnery {
            get {
                return this.kontejneryField;
            }
            set {
                this.kontejneryField = value;
            }
        }
        
        public Zbran[] Zbrane {
            get {
                return this.zbraneField;
            }
            set {
                this.zbraneField = value;
            }
        }
        
        public Bankovka[] Bankovky {
            get {
                return this.bankovkyField;
            }
            set {
                this.bankovkyField = value;
            }
        }
        
        public Cenina[] Ceniny {
            get {
                return this.ceninyField;
            }
            set {
                this.ceninyField = value;
            }
        }
        
        public Lod[] Lode {
            get {
                return this.lodeField;
            }
            set {
                this.lodeField = value;
            }
        }
        
        public LodniMotor[] LodniMotory {
            get {
                return this.lodniMotoryField;
            }
            set {
                this.lodniMotoryField = value;
            }
        }
        
        public Letadlo[] Letadla {
            get {
                return this.letadlaField;
            }
            set {
                this.letadlaField = value;
            }
        }
        
        public LetadlovyMotor[] LetadloveMotory {
            get {
                return this.letadloveMotoryField;
            }
            set {
                this.letadloveMotoryField = value;
            }
        }
        
        public PrvekIT[] PrvkyIT {
            get {
                return this.prvkyITField;
            }
            set {
                this.prvkyITField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Osoba {
        
        private MetadataZaznamu metadataField;
        
        private Identita hlavniIdentitaField;
        
        private BinarniData nejrelevantnejsiFotografieField;
        
        private string poznavaciZnameni1Field;
        
        private string poznavaciZnameni2Field;
        
        private string postavaField;
        
        private string tvarOblicejeField;
        
        private string barvaOciField;
        
        private string typOciField;
        
        private string barvaKuzeField;
        
        private string typNosuField;
        
        private string typUsiField;
        
        private string typBradyField;
        
        private string typZubuField;
        
        private string typChuzeField;
        
        private string typPletiField;
        
        private Identita[] dalsiIdentityField;
        
        private ZneuzitaIdentita[] zneuziteIdentityField;
        
        private BinarniData[] dalsiFotografieField;
        
        private BinarniData[] otiskyField;
        
        private BinarniData[] zatykaceField;
        
        private string[] poznamkyField;
        
        private BinarniData[] profilyDNAField;
        
        private PripojenyZaznam[] pripojeneZaznamyField;
        
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public Identita HlavniIdentita {
            get {
                return this.hlavniIdentitaField;
            }
            set {
                this.hlavniIdentitaField = value;
            }
        }
        
        public BinarniData NejrelevantnejsiFotografie {
            get {
                return this.nejrelevantnejsiFotografieField;
            }
            set {
                this.nejrelevantnejsiFotografieField = value;
            }
        }
        
        public string PoznavaciZnameni1 {
            get {
                return this.poznavaciZnameni1Field;
            }
            set {
                this.poznavaciZnameni1Field = value;
            }
        }
        
        public string PoznavaciZnameni2 {
            get {
                return this.poznavaciZnameni2Field;
            }
            set {
                this.poznavaciZnameni2Field = value;
            }
        }
        
        public string Postava {
            get {
                return this.postavaField;
            }
            set {
                this.postavaField = value;
            }
        }
        
        public string TvarObliceje {
            get {
                return this.tvarOblicejeField;
            }
            set {
                this.tvarOblicejeField = value;
            }
        }
        
        public string BarvaOci {
            get {
                return this.barvaOciField;
            }
            set {
                this.barvaOciField = value;
            }
        }
        
        public string TypOci {
            get {
                return this.typOciField;
            }
            set {
                this.typOciField = value;
            }
        }
        
        public string BarvaKuze {
            get {
                return this.barvaKuzeField;
            }
            set {
                this.barvaKuzeField = value;
            }
        }
        
        public string TypNosu {
            get {
                return this.typNosuField;
            }
            set {
                this.typNosuField = value;
            }
        }
        
        public string TypUsi {
            get {
                return this.typUsiField;
            }
            set {
                this.typUsiField = value;
            }
        }
        
        public string TypBrady {
            get {
                return this.typBradyField;
            }
            set {
                this.typBradyField = value;
            }
        }
        
        public string TypZubu {
            get {
                return this.typZubuField;
            }
            set {
                this.typZubuField = value;
            }
        }
        
        public string TypChuze {
            get {
                return this.typChuzeField;
            }
            set {
                this.typChuzeField = value;
            }
        }
        
        public string TypPleti {
            get {
                return this.typPletiField;
            }
            set {
                this.typPletiField = value;
            }
        }
        
        public Identita[] DalsiIdentity {
            get {
                return this.dalsiIdentityField;
            }
            set {
                this.dalsiIdentityField = value;
            }
        }
        
        public ZneuzitaIdentita[] ZneuziteIdentity {
            get {
                return this.zneuziteIdentityField;
            }
            set {
                this.zneuziteIdentityField = value;
            }
        }
        
        public BinarniData[] DalsiFotografie {
            get {
                return this.dalsiFotografieField;
            }
            set {
                this.dalsiFotografieField = value;
            }
        }
        
        public BinarniData[] Otisky {
            get {
                return this.otiskyField;
            }
            set {
                this.otiskyField = value;
            }
        }
        
        public BinarniData[] Zatykace {
            get {
                return this.zatykaceField;
            }
            set {
                this.zatykaceField = value;
            }
        }
        
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public BinarniData[] ProfilyDNA {
            get {
                return this.profilyDNAField;
            }
            set {
                this.profilyDNAField = value;
            }
        }
        
        public PripojenyZaznam[] PripojeneZaznamy {
            get {
                return this.pripojeneZaznamyField;
            }
            set {
                this.pripojeneZaznamyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class MetadataZaznamu {
        
        private string duvodPozadavkuField;
        
        private string pozadovanaOpatreniField;
        
        private string alternativniPozadovanaOpatreniField;
        
        private string datumVlozeniField;
        
        private string datumPosledniZmenyField;
        
        private string datumExspiraceField;
        
        private SID schengenIDField;
        
        private NavazanyZaznam[] navazaneZaznamyField;
        
        private string[] trestneCinyField;
        
        public string DuvodPozadavku {
            get {
                return this.duvodPozadavkuField;
            }
            set {
                this.duvodPozadavkuField = value;
            }
        }
        
        public string PozadovanaOpatreni {
            get {
                return this.pozadovanaOpatreniField;
            }
            set {
                this.pozadovanaOpatreniField = value;
            }
        }
        
        public string AlternativniPozadovanaOpatreni {
            get {
                return this.alternativniPozadovanaOpatreniField;
            }
            set {
                this.alternativniPozadovanaOpatreniField = value;
            }
        }
        
        public string DatumVlozeni {
            get {
                return this.datumVlozeniField;
            }
            set {
                this.datumVlozeniField = value;
            }
        }
        
        public string DatumPosledniZmeny {
            get {
                return this.datumPosledniZmenyField;
            }
            set {
                this.datumPosledniZmenyField = value;
            }
        }
        
        public string DatumExspirace {
            get {
                return this.datumExspiraceField;
            }
            set {
                this.datumExspiraceField = value;
            }
        }
        
        public SID SchengenID {
            get {
                return this.schengenIDField;
            }
            set {
                this.schengenIDField = value;
            }
        }
        
        public NavazanyZaznam[] NavazaneZaznamy {
            get {
                return this.navazaneZaznamyField;
            }
            set {
                this.navazaneZaznamyField = value;
            }
        }
        
        public string[] TrestneCiny {
            get {
                return this.trestneCinyField;
            }
            set {
                this.trestneCinyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class SID {
        
        private string typZkratkaField;
        
        private string typHodnotaField;
        
        private string typPopisField;
        
        private string zemeHodnotaField;
        
        private string zemePopisField;
        
        private string idNumberField;
        
        private string aliasNumberField;
        
        private string fullStringField;
        
        public string TypZkratka {
            get {
                return this.typZkratkaField;
            }
            set {
                this.typZkratkaField = value;
            }
        }
        
        public string TypHodnota {
            get {
                return this.typHodnotaField;
            }
            set {
                this.typHodnotaField = value;
            }
        }
        
        public string TypPopis {
            get {
                return this.typPopisField;
            }
            set {
                this.typPopisField = value;
            }
        }
        
        public string ZemeHodnota {
            get {
                return this.zemeHodnotaField;
            }
            set {
                this.zemeHodnotaField = value;
            }
        }
        
        public string ZemePopis {
            get {
                return this.zemePopisField;
            }
            set {
                this.zemePopisField = value;
            }
        }
        
        public string IdNumber {
            get {
                return this.idNumberField;
            }
            set {
                this.idNumberField = value;
            }
        }
        
        public string AliasNumber {
            get {
                return this.aliasNumberField;
            }
            set {
                this.aliasNumberField = value;
            }
        }
        
        public string FullString {
            get {
                return this.fullStringField;
            }
            set {
                this.fullStringField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class NavazanyZaznam {
        
        private SID schengenIDField;
        
        private long idField;
        
        private string narodniReferenceField;
        
        private string datumVlozeniField;
        
        private string datumPosledniZmenyField;
        
        public SID SchengenID {
            get {
                return this.schengenIDField;
            }
            set {
                this.schengenIDField = value;
            }
        }
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NarodniReference {
            get {
                return this.narodniReferenceField;
            }
            set {
                this.narodniReferenceField = value;
            }
        }
        
        public string DatumVlozeni {
            get {
                return this.datumVlozeniField;
            }
            set {
                this.datumVlozeniField = value;
            }
        }
        
        public string DatumPosledniZmeny {
            get {
                return this.datumPosledniZmenyField;
            }
            set {
                this.datumPosledniZmenyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Identita {
        
        private bool hlavniZaznamField;
        
        private bool jeZneuzitaField;
        
        private string aliasNumberField;
        
        private string kategorieField;
        
        private string datumNarozeniField;
        
        private string mistoNarozeniField;
        
        private string jmenaField;
        
        private string prijmeniField;
        
        private string rodnaJmenaPrijmeniField;
        
        private string driveJmenaPrijmeniField;
        
        private string pohlaviField;
        
        private string vousyField;
        
        private string ucesField;
        
        private string barvaVlasuField;
        
        private string[] obcanstviField;
        
        private string[] trestneCinyField;
        
        private Doklad[] dokladyField;
        
        public bool HlavniZaznam {
            get {
                return this.hlavniZaznamField;
            }
            set {
                this.hlavniZaznamField = value;
            }
        }
        
        public bool JeZneuzita {
            get {
                return this.jeZneuzitaField;
            }
            set {
                this.jeZneuzitaField = value;
            }
        }
        
        public string AliasNumber {
            get {
                return this.aliasNumberField;
            }
            set {
                this.aliasNumberField = value;
            }
        }
        
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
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
        
        public string MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        public string Jmena {
            get {
                return this.jmenaField;
            }
            set {
                this.jmenaField = value;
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
        
        public string RodnaJmenaPrijmeni {
            get {
                return this.rodnaJmenaPrijmeniField;
            }
            set {
                this.rodnaJmenaPrijmeniField = value;
            }
        }
        
        public string DriveJmenaPrijmeni {
            get {
                return this.driveJmenaPrijmeniField;
            }
            set {
                this.driveJmenaPrijmeniField = value;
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
        
        public string Vousy {
            get {
                return this.vousyField;
            }
            set {
                this.vousyField = value;
            }
        }
        
        public string Uces {
            get {
                return this.ucesField;
            }
            set {
                this.ucesField = value;
            }
        }
        
        public string BarvaVlasu {
            get {
                return this.barvaVlasuField;
            }
            set {
                this.barvaVlasuField = value;
            }
        }
        
        public string[] Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        public string[] TrestneCiny {
            get {
                return this.trestneCinyField;
            }
            set {
                this.trestneCinyField = value;
            }
        }
        
        public Doklad[] Doklady {
            get {
                return this.dokladyField;
            }
            set {
                this.dokladyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TechnickyPrukaz))]
    public class Doklad {
        
        private MetadataZaznamu metadataField;
        
        private string primarniCisloField;
        
        private string sekundarniCisloField;
        
        private string kategorieField;
        
        private string statVydaniField;
        
        private string datumVydaniField;
        
        private string mistoVydaniField;
        
        private string datumZtratyField;
        
        private string jmenaField;
        
        private string prijmeniField;
        
        private string datumNarozeniField;
        
        private string pohlaviField;
        
        private BinarniData[] fotografieField;
        
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public string PrimarniCislo {
            get {
                return this.primarniCisloField;
            }
            set {
                this.primarniCisloField = value;
            }
        }
        
        public string SekundarniCislo {
            get {
                return this.sekundarniCisloField;
            }
            set {
                this.sekundarniCisloField = value;
            }
        }
        
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        public string StatVydani {
            get {
                return this.statVydaniField;
            }
            set {
                this.statVydaniField = value;
            }
        }
        
        public string DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        public string MistoVydani {
            get {
                return this.mistoVydaniField;
            }
            set {
                this.mistoVydaniField = value;
            }
        }
        
        public string DatumZtraty {
            get {
                return this.datumZtratyField;
            }
            set {
                this.datumZtratyField = value;
            }
        }
        
        public string Jmena {
            get {
                return this.jmenaField;
            }
            set {
                this.jmenaField = value;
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
        
        public string Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class BinarniData {
        
        private long idField;
        
        private string mimeTypeField;
        
        private string priponaField;
        
        private bool zobrazitJakoImgField;
        
        private string datumPorizeniField;
        
        private string mistoPorizeniField;
        
        private string narodniReferenceField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string Pripona {
            get {
                return this.priponaField;
            }
            set {
                this.priponaField = value;
            }
        }
        
        public bool ZobrazitJakoImg {
            get {
                return this.zobrazitJakoImgField;
            }
            set {
                this.zobrazitJakoImgField = value;
            }
        }
        
        public string DatumPorizeni {
            get {
                return this.datumPorizeniField;
            }
            set {
                this.datumPorizeniField = value;
            }
        }
        
        public string MistoPorizeni {
            get {
                return this.mistoPorizeniField;
            }
            set {
                this.mistoPorizeniField = value;
            }
        }
        
        public string NarodniReference {
            get {
                return this.narodniReferenceField;
            }
            set {
                this.narodniReferenceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class TechnickyPrukaz : Doklad {
        
        private string rzField;
        
        private string vINField;
        
        private string vyrobceField;
        
        private string typField;
        
        public string RZ {
            get {
                return this.rzField;
            }
            set {
                this.rzField = value;
            }
        }
        
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class ZneuzitaIdentita {
        
        private string informaceZaznamuField;
        
        private BinarniData nejrelevantnejsiFotografieField;
        
        private string datumNarozeniField;
        
        private string jmenaField;
        
        private string prijmeniField;
        
        private string rodnaJmenaPrijmeniField;
        
        private string driveJmenaPrijmeniField;
        
        private string poznavaciZnameniField;
        
        private string[] cislaDokumentuField;
        
        private BinarniData[] fotografieField;
        
        private BinarniData[] otiskyField;
        
        public string InformaceZaznamu {
            get {
                return this.informaceZaznamuField;
            }
            set {
                this.informaceZaznamuField = value;
            }
        }
        
        public BinarniData NejrelevantnejsiFotografie {
            get {
                return this.nejrelevantnejsiFotografieField;
            }
            set {
                this.nejrelevantnejsiFotografieField = value;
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
        
        public string Jmena {
            get {
                return this.jmenaField;
            }
            set {
                this.jmenaField = value;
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
        
        public string RodnaJmenaPrijmeni {
            get {
                return this.rodnaJmenaPrijmeniField;
            }
            set {
                this.rodnaJmenaPrijmeniField = value;
            }
        }
        
        public string DriveJmenaPrijmeni {
            get {
                return this.driveJmenaPrijmeniField;
            }
            set {
                this.driveJmenaPrijmeniField = value;
            }
        }
        
        public string PoznavaciZnameni {
            get {
                return this.poznavaciZnameniField;
            }
            set {
                this.poznavaciZnameniField = value;
            }
        }
        
        public string[] CislaDokumentu {
            get {
                return this.cislaDokumentuField;
            }
            set {
                this.cislaDokumentuField = value;
            }
        }
        
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
        
        public BinarniData[] Otisky {
            get {
                return this.otiskyField;
            }
            set {
                this.otiskyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class PripojenyZaznam {
        
        private long idField;
        
        private string typField;
        
        private string typPopisField;
        
        private Vozidlo vozidloField;
        
        private Zbran zbranField;
        
        private BiancoDoklad biancoDokladField;
        
        private Letadlo letadloField;
        
        private Lod lodField;
        
        private Kontejner kontejnerField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string TypPopis {
            get {
                return this.typPopisField;
            }
            set {
                this.typPopisField = value;
            }
        }
        
        public Vozidlo Vozidlo {
            get {
                return this.vozidloField;
            }
            set {
                this.vozidloField = value;
            }
        }
        
        public Zbran Zbran {
            get {
                return this.zbranField;
            }
            set {
                this.zbranField = value;
            }
        }
        
        public BiancoDoklad BiancoDoklad {
            get {
                return this.biancoDokladField;
            }
            set {
                this.biancoDokladField = value;
            }
        }
        
        public Letadlo Letadlo {
            get {
                return this.letadloField;
            }
            set {
                this.letadloField = value;
            }
        }
        
        public Lod Lod {
            get {
                return this.lodField;
            }
            set {
                this.lodField = value;
            }
        }
        
        public Kontejner Kontejner {
            get {
                return this.kontejnerField;
            }
            set {
                this.kontejnerField = value;
            }
        }
    }
}
