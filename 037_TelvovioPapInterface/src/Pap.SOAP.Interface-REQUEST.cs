namespace Telvovio.Pap.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class AspektStructure {
        
        private TextType nazevField;
        
        private decimal vahaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType ciselneVyjadritelneField;
        
        private DatovyPrvekJednoduchyTypIndikatorType vkladanoDoNabFormulareField;
        
        private DatovyPrvekJednoduchyTypIndikatorType predmetemEAukceField;
        
        private DatovyPrvekJednoduchyTypIndikatorType cenaVeSpecifickemFormutuField;
        
        private CenaHodnocenaTyp zpusobHodnocenCenyField;
        
        private bool zpusobHodnocenCenyFieldSpecified;
        
        private TextType jednotkaField;
        
        private TypKriteria typField;
        
        private bool typFieldSpecified;
        
        private string menaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TextType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Vaha {
            get {
                return this.vahaField;
            }
            set {
                this.vahaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatovyPrvekJednoduchyTypIndikatorType CiselneVyjadritelne {
            get {
                return this.ciselneVyjadritelneField;
            }
            set {
                this.ciselneVyjadritelneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatovyPrvekJednoduchyTypIndikatorType VkladanoDoNabFormulare {
            get {
                return this.vkladanoDoNabFormulareField;
            }
            set {
                this.vkladanoDoNabFormulareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatovyPrvekJednoduchyTypIndikatorType PredmetemEAukce {
            get {
                return this.predmetemEAukceField;
            }
            set {
                this.predmetemEAukceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatovyPrvekJednoduchyTypIndikatorType CenaVeSpecifickemFormutu {
            get {
                return this.cenaVeSpecifickemFormutuField;
            }
            set {
                this.cenaVeSpecifickemFormutuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CenaHodnocenaTyp ZpusobHodnocenCeny {
            get {
                return this.zpusobHodnocenCenyField;
            }
            set {
                this.zpusobHodnocenCenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobHodnocenCenySpecified {
            get {
                return this.zpusobHodnocenCenyFieldSpecified;
            }
            set {
                this.zpusobHodnocenCenyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TextType Jednotka {
            get {
                return this.jednotkaField;
            }
            set {
                this.jednotkaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TypKriteria Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=9)]
        public string Mena {
            get {
                return this.menaField;
            }
            set {
                this.menaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class PolozkaNabidkovehoFormulareStructure {
        
        private TextType kriteriumNazevField;
        
        private DatovyPrvekJednoduchyTypIndikatorType jednaZPolozekJeHodnoticiKriteriumField;
        
        private PolozkaStructureDefinice polozka1Field;
        
        private PolozkaStructureDefinice polozka2Field;
        
        private PolozkaStructureDefinice polozka3Field;
        
        private PolozkaStructureDefinice polozka4Field;
        
        private PolozkaStructureDefinice polozka5Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TextType KriteriumNazev {
            get {
                return this.kriteriumNazevField;
            }
            set {
                this.kriteriumNazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatovyPrvekJednoduchyTypIndikatorType JednaZPolozekJeHodnoticiKriterium {
            get {
                return this.jednaZPolozekJeHodnoticiKriteriumField;
            }
            set {
                this.jednaZPolozekJeHodnoticiKriteriumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PolozkaStructureDefinice Polozka1 {
            get {
                return this.polozka1Field;
            }
            set {
                this.polozka1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PolozkaStructureDefinice Polozka2 {
            get {
                return this.polozka2Field;
            }
            set {
                this.polozka2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PolozkaStructureDefinice Polozka3 {
            get {
                return this.polozka3Field;
            }
            set {
                this.polozka3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PolozkaStructureDefinice Polozka4 {
            get {
                return this.polozka4Field;
            }
            set {
                this.polozka4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PolozkaStructureDefinice Polozka5 {
            get {
                return this.polozka5Field;
            }
            set {
                this.polozka5Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class DodatecnaInformaceStructure {
        
        private UUIDType intIDField;
        
        private UUIDType extIDField;
        
        private Poznamka2000Type odpovedField;
        
        private DatovyPrvekJednoduchyTypIndikatorType itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private Poznamka250Type uverejnilField;
        
        private DatumCasType datumUverejneniField;
        
        private DatumCasType datumOduverejneniField;
        
        private Poznamka250Type oduverejnilField;
        
        private PoznamkaUnType dotazField;
        
        private ICOType dodavatelICOField;
        
        private DokumentVZStructure[] prilohaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UUIDType ExtID {
            get {
                return this.extIDField;
            }
            set {
                this.extIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Poznamka2000Type Odpoved {
            get {
                return this.odpovedField;
            }
            set {
                this.odpovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Oduverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("Uverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public DatovyPrvekJednoduchyTypIndikatorType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Poznamka250Type Uverejnil {
            get {
                return this.uverejnilField;
            }
            set {
                this.uverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatumCasType DatumUverejneni {
            get {
                return this.datumUverejneniField;
            }
            set {
                this.datumUverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DatumCasType DatumOduverejneni {
            get {
                return this.datumOduverejneniField;
            }
            set {
                this.datumOduverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Poznamka250Type Oduverejnil {
            get {
                return this.oduverejnilField;
            }
            set {
                this.oduverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PoznamkaUnType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ICOType DodavatelICO {
            get {
                return this.dodavatelICOField;
            }
            set {
                this.dodavatelICOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Priloha", Order=11)]
        public DokumentVZStructure[] Priloha {
            get {
                return this.prilohaField;
            }
            set {
                this.prilohaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class DokumentVZStructure {
        
        private UUIDType intIDField;
        
        private UUIDType extIDField;
        
        private URLType uRLField;
        
        private BinarniDataType souborField;
        
        private TextType souborDocIdField;
        
        private Poznamka512Type nazevField;
        
        private TypDokumentuType typDokumentuField;
        
        private Poznamka512Type popisField;
        
        private DatumCasType casVlozeniNaProfilField;
        
        private DatovyPrvekJednoduchyTypIndikatorType itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private Poznamka250Type uverejnilField;
        
        private DatumCasType datumOduverejneniField;
        
        private Poznamka250Type oduverejnilField;
        
        private PocetType cisloVerzeField;
        
        private Hash512 datovyOtiskSHA512Field;
        
        private DatovyPrvekJednoduchyTypIndikatorType smazatField;
        
        private DokumentVZStructure[] elektronickyPodpisField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UUIDType ExtID {
            get {
                return this.extIDField;
            }
            set {
                this.extIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public URLType URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BinarniDataType Soubor {
            get {
                return this.souborField;
            }
            set {
                this.souborField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TextType SouborDocId {
            get {
                return this.souborDocIdField;
            }
            set {
                this.souborDocIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Poznamka512Type Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TypDokumentuType TypDokumentu {
            get {
                return this.typDokumentuField;
            }
            set {
                this.typDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Poznamka512Type Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DatumCasType CasVlozeniNaProfil {
            get {
                return this.casVlozeniNaProfilField;
            }
            set {
                this.casVlozeniNaProfilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Oduverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=9)]
        [System.Xml.Serialization.XmlElementAttribute("Uverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=9)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public DatovyPrvekJednoduchyTypIndikatorType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Poznamka250Type Uverejnil {
            get {
                return this.uverejnilField;
            }
            set {
                this.uverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public DatumCasType DatumOduverejneni {
            get {
                return this.datumOduverejneniField;
            }
            set {
                this.datumOduverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Poznamka250Type Oduverejnil {
            get {
                return this.oduverejnilField;
            }
            set {
                this.oduverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PocetType CisloVerze {
            get {
                return this.cisloVerzeField;
            }
            set {
                this.cisloVerzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Hash512 DatovyOtiskSHA512 {
            get {
                return this.datovyOtiskSHA512Field;
            }
            set {
                this.datovyOtiskSHA512Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public DatovyPrvekJednoduchyTypIndikatorType Smazat {
            get {
                return this.smazatField;
            }
            set {
                this.smazatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElektronickyPodpis", Order=17)]
        public DokumentVZStructure[] ElektronickyPodpis {
            get {
                return this.elektronickyPodpisField;
            }
            set {
                this.elektronickyPodpisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=18)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class UchazeciStructure {
        
        private Poznamka250Type uverejnilField;
        
        private DatumCasType datumUverejneniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType uverejnitField;
        
        private UchazecStructure[] uchazecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Poznamka250Type Uverejnil {
            get {
                return this.uverejnilField;
            }
            set {
                this.uverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatumCasType DatumUverejneni {
            get {
                return this.datumUverejneniField;
            }
            set {
                this.datumUverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatovyPrvekJednoduchyTypIndikatorType Uverejnit {
            get {
                return this.uverejnitField;
            }
            set {
                this.uverejnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Uchazec", Order=3)]
        public UchazecStructure[] Uchazec {
            get {
                return this.uchazecField;
            }
            set {
                this.uchazecField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class UchazecStructure {
        
        private UUIDType idField;
        
        private SubjektObchodniJmenoType nazevUchazeceField;
        
        private TypPodaniType typPodaniField;
        
        private ICOType iCOField;
        
        private DICType dICField;
        
        private DatumCasType datumNarozeniField;
        
        private ObecNazevType obecField;
        
        private CastObceNazevType castObceField;
        
        private UliceNazevType uliceField;
        
        private CisloPopisneType cisloPopisneField;
        
        private NazevType1 pSCField;
        
        private StatKodType statField;
        
        private CenaType cenaSDPHField;
        
        private CenaType cenaBezDPHField;
        
        private DatovyPrvekJednoduchyTypIndikatorType sdruzeniField;
        
        private ICOType vedouciUcastnikICOField;
        
        private Poznamka250Type nazevVedouciUcastnikField;
        
        private DatumCasType datumPodaniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType vyrazenProOdstoupeniOdmitnutiField;
        
        private DuvodVyrazeniUchazeceType duvodVyrazeniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType vyrazenMimCenaField;
        
        private Poznamka1024Type vyrazenMimCenaZduvodneniField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SubjektObchodniJmenoType NazevUchazece {
            get {
                return this.nazevUchazeceField;
            }
            set {
                this.nazevUchazeceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TypPodaniType TypPodani {
            get {
                return this.typPodaniField;
            }
            set {
                this.typPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ICOType ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DICType DIC {
            get {
                return this.dICField;
            }
            set {
                this.dICField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatumCasType DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ObecNazevType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CastObceNazevType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UliceNazevType Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CisloPopisneType CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public NazevType1 PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public StatKodType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CenaType CenaSDPH {
            get {
                return this.cenaSDPHField;
            }
            set {
                this.cenaSDPHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CenaType CenaBezDPH {
            get {
                return this.cenaBezDPHField;
            }
            set {
                this.cenaBezDPHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public DatovyPrvekJednoduchyTypIndikatorType Sdruzeni {
            get {
                return this.sdruzeniField;
            }
            set {
                this.sdruzeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ICOType VedouciUcastnikICO {
            get {
                return this.vedouciUcastnikICOField;
            }
            set {
                this.vedouciUcastnikICOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Poznamka250Type NazevVedouciUcastnik {
            get {
                return this.nazevVedouciUcastnikField;
            }
            set {
                this.nazevVedouciUcastnikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public DatumCasType DatumPodani {
            get {
                return this.datumPodaniField;
            }
            set {
                this.datumPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public DatovyPrvekJednoduchyTypIndikatorType VyrazenProOdstoupeniOdmitnuti {
            get {
                return this.vyrazenProOdstoupeniOdmitnutiField;
            }
            set {
                this.vyrazenProOdstoupeniOdmitnutiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DuvodVyrazeniUchazeceType DuvodVyrazeni {
            get {
                return this.duvodVyrazeniField;
            }
            set {
                this.duvodVyrazeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public DatovyPrvekJednoduchyTypIndikatorType VyrazenMimCena {
            get {
                return this.vyrazenMimCenaField;
            }
            set {
                this.vyrazenMimCenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Poznamka1024Type VyrazenMimCenaZduvodneni {
            get {
                return this.vyrazenMimCenaZduvodneniField;
            }
            set {
                this.vyrazenMimCenaZduvodneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=22)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class SmlouvaStructure {
        
        private UUIDType intIDField;
        
        private UUIDType extIDField;
        
        private DatovyPrvekJednoduchyTypIndikatorType itemField;
        
        private ItemChoiceType2 itemElementNameField;
        
        private Poznamka250Type uverejnilField;
        
        private DatumCasType datumUverejneniField;
        
        private DokumentVZStructure[] prilohaField;
        
        private UUIDType[] dodavatelField;
        
        private UUIDType[] dodavatelIntIDField;
        
        private ICOType[] dodavatelICOField;
        
        private NazevType1[] dodavatelNazevField;
        
        private CenaType celkovaCenaDleSmlouvyBezDPHField;
        
        private CenaType celkovaCenaDleSmlouvySDPHField;
        
        private RozpadStructure[] plneniField;
        
        private DatumCasType datumPodpisuField;
        
        private Poznamka128Type evidencniCisloSmlouvyField;
        
        private DatovyPrvekJednoduchyTypIndikatorType neurcitaDobaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType smlouvaUverejnenaJinakField;
        
        private OdkazSmlouvaType odkazSmlouvaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType platnostField;
        
        private DodatekSmlouvyStructure[] dodatekField;
        
        private SubdodavatelStructure[] subdodavatelField;
        
        private DatumCasType datumOduverejneniField;
        
        private Poznamka250Type oduverejnilField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UUIDType ExtID {
            get {
                return this.extIDField;
            }
            set {
                this.extIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Oduverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Uverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=2)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public DatovyPrvekJednoduchyTypIndikatorType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Poznamka250Type Uverejnil {
            get {
                return this.uverejnilField;
            }
            set {
                this.uverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatumCasType DatumUverejneni {
            get {
                return this.datumUverejneniField;
            }
            set {
                this.datumUverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Priloha", Order=6)]
        public DokumentVZStructure[] Priloha {
            get {
                return this.prilohaField;
            }
            set {
                this.prilohaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dodavatel", Order=7)]
        public UUIDType[] Dodavatel {
            get {
                return this.dodavatelField;
            }
            set {
                this.dodavatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodavatelIntID", Order=8)]
        public UUIDType[] DodavatelIntID {
            get {
                return this.dodavatelIntIDField;
            }
            set {
                this.dodavatelIntIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodavatelICO", Order=9)]
        public ICOType[] DodavatelICO {
            get {
                return this.dodavatelICOField;
            }
            set {
                this.dodavatelICOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodavatelNazev", Order=10)]
        public NazevType1[] DodavatelNazev {
            get {
                return this.dodavatelNazevField;
            }
            set {
                this.dodavatelNazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CenaType CelkovaCenaDleSmlouvyBezDPH {
            get {
                return this.celkovaCenaDleSmlouvyBezDPHField;
            }
            set {
                this.celkovaCenaDleSmlouvyBezDPHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CenaType CelkovaCenaDleSmlouvySDPH {
            get {
                return this.celkovaCenaDleSmlouvySDPHField;
            }
            set {
                this.celkovaCenaDleSmlouvySDPHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Plneni", Order=13)]
        public RozpadStructure[] Plneni {
            get {
                return this.plneniField;
            }
            set {
                this.plneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public DatumCasType DatumPodpisu {
            get {
                return this.datumPodpisuField;
            }
            set {
                this.datumPodpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Poznamka128Type EvidencniCisloSmlouvy {
            get {
                return this.evidencniCisloSmlouvyField;
            }
            set {
                this.evidencniCisloSmlouvyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public DatovyPrvekJednoduchyTypIndikatorType NeurcitaDoba {
            get {
                return this.neurcitaDobaField;
            }
            set {
                this.neurcitaDobaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public DatovyPrvekJednoduchyTypIndikatorType SmlouvaUverejnenaJinak {
            get {
                return this.smlouvaUverejnenaJinakField;
            }
            set {
                this.smlouvaUverejnenaJinakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public OdkazSmlouvaType OdkazSmlouva {
            get {
                return this.odkazSmlouvaField;
            }
            set {
                this.odkazSmlouvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DatovyPrvekJednoduchyTypIndikatorType Platnost {
            get {
                return this.platnostField;
            }
            set {
                this.platnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dodatek", Order=20)]
        public DodatekSmlouvyStructure[] Dodatek {
            get {
                return this.dodatekField;
            }
            set {
                this.dodatekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Subdodavatel", Order=21)]
        public SubdodavatelStructure[] Subdodavatel {
            get {
                return this.subdodavatelField;
            }
            set {
                this.subdodavatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public DatumCasType DatumOduverejneni {
            get {
                return this.datumOduverejneniField;
            }
            set {
                this.datumOduverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Poznamka250Type Oduverejnil {
            get {
                return this.oduverejnilField;
            }
            set {
                this.oduverejnilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=24)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
