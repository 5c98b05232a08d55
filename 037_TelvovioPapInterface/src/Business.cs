namespace Telvovio.Pap.Interface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DodatekSmlouvyStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class DodatekSmlouvyStructure1 {
        
        private UUIDType intIDField;
        
        private DokumentVZStructure1[] dokumentField;
        
        private DatumCasType datumPodpisuField;
        
        private Poznamka2000Type zmeneneUdajeField;
        
        private OdkazSmlouvaType1 odkazDodatekField;
        
        private DatovyPrvekJednoduchyTypIndikatorType itemField;
        
        private ItemChoiceType6 itemElementNameField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntID", Order=0)]
        public UUIDType InternalId {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dokument", Order=1)]
        public DokumentVZStructure1[] Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatumCasType DatumPodpisu {
            get {
                return this.datumPodpisuField;
            }
            set {
                this.datumPodpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Poznamka2000Type ZmeneneUdaje {
            get {
                return this.zmeneneUdajeField;
            }
            set {
                this.zmeneneUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OdkazSmlouvaType1 OdkazDodatek {
            get {
                return this.odkazDodatekField;
            }
            set {
                this.odkazDodatekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Oduverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("Uverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public DatovyPrvekJednoduchyTypIndikatorType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
	
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public class Poznamka2000Type : TextType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdkazSmlouvaType", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class OdkazSmlouvaType1 : TextType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RozpadStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class RozpadStructure1 {
        
        private UUIDType dodavatelField;
        
        private UUIDType dodavatelIntIDField;
        
        private TextType dodavatelICOField;
        
        private NazevType1 dodavatelNazevField;
        
        private PocetType rokSmlouvyField;
        
        private CenaType cenaZaRokBezDPHField;
        
        private CenaType cenaZaRokSDPHField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType Dodavatel {
            get {
                return this.dodavatelField;
            }
            set {
                this.dodavatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UUIDType DodavatelIntID {
            get {
                return this.dodavatelIntIDField;
            }
            set {
                this.dodavatelIntIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TextType DodavatelICO {
            get {
                return this.dodavatelICOField;
            }
            set {
                this.dodavatelICOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NazevType1 DodavatelNazev {
            get {
                return this.dodavatelNazevField;
            }
            set {
                this.dodavatelNazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RokSmlouvy", Order=4)]
        public PocetType ContractYear {
            get {
                return this.rokSmlouvyField;
            }
            set {
                this.rokSmlouvyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CenaType CenaZaRokBezDPH {
            get {
                return this.cenaZaRokBezDPHField;
            }
            set {
                this.cenaZaRokBezDPHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CenaType CenaZaRokSDPH {
            get {
                return this.cenaZaRokSDPHField;
            }
            set {
                this.cenaZaRokSDPHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SmlouvaStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class SmlouvaStructure1 {
        
        private UUIDType intIDField;
        
        private DatovyPrvekJednoduchyTypIndikatorType itemField;
        
        private ItemChoiceType5 itemElementNameField;
        
        private Poznamka250Type uverejnilField;
        
        private DatumCasType datumUverejneniField;
        
        private DokumentVZStructure1[] prilohaField;
        
        private UUIDType[] dodavatelField;
        
        private UUIDType[] dodavatelIntIDField;
        
        private TextType[] dodavatelICOField;
        
        private NazevType1[] dodavatelNazevField;
        
        private CenaType celkovaCenaDleSmlouvyBezDPHField;
        
        private CenaType celkovaCenaDleSmlouvySDPHField;
        
        private RozpadStructure1[] plneniField;
        
        private DatumCasType datumPodpisuField;
        
        private Poznamka128Type evidencniCisloSmlouvyField;
        
        private DatovyPrvekJednoduchyTypIndikatorType neurcitaDobaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType smlouvaUverejnenaJinakField;
        
        private OdkazSmlouvaType1 odkazSmlouvaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType platnostField;
        
        private DodatekSmlouvyStructure1[] dodatekField;
        
        private SubdodavatelStructure1[] subdodavatelField;
        
        private DatumCasType datumOduverejneniField;
        
        private Poznamka250Type oduverejnilField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntID", Order=0)]
        public UUIDType InternalId {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Oduverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Uverejnit", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public DatovyPrvekJednoduchyTypIndikatorType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Poznamka250Type Uverejnil {
            get {
                return this.uverejnilField;
            }
            set {
                this.uverejnilField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatumCasType DatumUverejneni {
            get {
                return this.datumUverejneniField;
            }
            set {
                this.datumUverejneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Priloha", Order=5)]
        public DokumentVZStructure1[] Priloha {
            get {
                return this.prilohaField;
            }
            set {
                this.prilohaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dodavatel", Order=6)]
        public UUIDType[] Dodavatel {
            get {
                return this.dodavatelField;
            }
            set {
                this.dodavatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodavatelIntID", Order=7)]
        public UUIDType[] DodavatelIntID {
            get {
                return this.dodavatelIntIDField;
            }
            set {
                this.dodavatelIntIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodavatelICO", Order=8)]
        public TextType[] DodavatelICO {
            get {
                return this.dodavatelICOField;
            }
            set {
                this.dodavatelICOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodavatelNazev", Order=9)]
        public NazevType1[] DodavatelNazev {
            get {
                return this.dodavatelNazevField;
            }
            set {
                this.dodavatelNazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CenaType CelkovaCenaDleSmlouvyBezDPH {
            get {
                return this.celkovaCenaDleSmlouvyBezDPHField;
            }
            set {
                this.celkovaCenaDleSmlouvyBezDPHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CenaType CelkovaCenaDleSmlouvySDPH {
            get {
                return this.celkovaCenaDleSmlouvySDPHField;
            }
            set {
                this.celkovaCenaDleSmlouvySDPHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Plneni", Order=12)]
        public RozpadStructure1[] Plneni {
            get {
                return this.plneniField;
            }
            set {
                this.plneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public DatumCasType DatumPodpisu {
            get {
                return this.datumPodpisuField;
            }
            set {
                this.datumPodpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Poznamka128Type EvidencniCisloSmlouvy {
            get {
                return this.evidencniCisloSmlouvyField;
            }
            set {
                this.evidencniCisloSmlouvyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public DatovyPrvekJednoduchyTypIndikatorType NeurcitaDoba {
            get {
                return this.neurcitaDobaField;
            }
            set {
                this.neurcitaDobaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public DatovyPrvekJednoduchyTypIndikatorType SmlouvaUverejnenaJinak {
            get {
                return this.smlouvaUverejnenaJinakField;
            }
            set {
                this.smlouvaUverejnenaJinakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdkazSmlouva", Order=17)]
        public OdkazSmlouvaType1 ContractReference {
            get {
                return this.odkazSmlouvaField;
            }
            set {
                this.odkazSmlouvaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public DatovyPrvekJednoduchyTypIndikatorType Platnost {
            get {
                return this.platnostField;
            }
            set {
                this.platnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dodatek", Order=19)]
        public DodatekSmlouvyStructure1[] Dodatek {
            get {
                return this.dodatekField;
            }
            set {
                this.dodatekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Subdodavatel", Order=20)]
        public SubdodavatelStructure1[] Subdodavatel {
            get {
                return this.subdodavatelField;
            }
            set {
                this.subdodavatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public DatumCasType DatumOduverejneni {
            get {
                return this.datumOduverejneniField;
            }
            set {
                this.datumOduverejneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Poznamka250Type Oduverejnil {
            get {
                return this.oduverejnilField;
            }
            set {
                this.oduverejnilField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=23)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UchazecStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class UchazecStructure1 {
        
        private UUIDType idField;
        
        private SubjektObchodniJmenoType nazevUchazeceField;
        
        private TypPodaniType1 typPodaniField;
        
        private TextType iCOField;
        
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
        
        private TextType vedouciUcastnikICOField;
        
        private Poznamka250Type nazevVedouciUcastnikField;
        
        private DatumCasType datumPodaniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType vyrazenProOdstoupeniOdmitnutiField;
        
        private KodType duvodVyrazeniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType vyrazenMimCenaField;
        
        private Poznamka1024Type vyrazenMimCenaZduvodneniField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SubjektObchodniJmenoType NazevUchazece {
            get {
                return this.nazevUchazeceField;
            }
            set {
                this.nazevUchazeceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TypPodaniType1 TypPodani {
            get {
                return this.typPodaniField;
            }
            set {
                this.typPodaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TextType ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DIC", Order=4)]
        public DICType TaxId {
            get {
                return this.dICField;
            }
            set {
                this.dICField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatumCasType DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ObecNazevType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CastObceNazevType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UliceNazevType Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CisloPopisneType CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PSC", Order=10)]
        public NazevType1 PostalCode {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public StatKodType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CenaType CenaSDPH {
            get {
                return this.cenaSDPHField;
            }
            set {
                this.cenaSDPHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CenaType CenaBezDPH {
            get {
                return this.cenaBezDPHField;
            }
            set {
                this.cenaBezDPHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public DatovyPrvekJednoduchyTypIndikatorType Sdruzeni {
            get {
                return this.sdruzeniField;
            }
            set {
                this.sdruzeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public TextType VedouciUcastnikICO {
            get {
                return this.vedouciUcastnikICOField;
            }
            set {
                this.vedouciUcastnikICOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Poznamka250Type NazevVedouciUcastnik {
            get {
                return this.nazevVedouciUcastnikField;
            }
            set {
                this.nazevVedouciUcastnikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public DatumCasType DatumPodani {
            get {
                return this.datumPodaniField;
            }
            set {
                this.datumPodaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public DatovyPrvekJednoduchyTypIndikatorType VyrazenProOdstoupeniOdmitnuti {
            get {
                return this.vyrazenProOdstoupeniOdmitnutiField;
            }
            set {
                this.vyrazenProOdstoupeniOdmitnutiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public KodType DuvodVyrazeni {
            get {
                return this.duvodVyrazeniField;
            }
            set {
                this.duvodVyrazeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public DatovyPrvekJednoduchyTypIndikatorType VyrazenMimCena {
            get {
                return this.vyrazenMimCenaField;
            }
            set {
                this.vyrazenMimCenaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Poznamka1024Type VyrazenMimCenaZduvodneni {
            get {
                return this.vyrazenMimCenaZduvodneniField;
            }
            set {
                this.vyrazenMimCenaZduvodneniField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UchazeciStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class UchazeciStructure1 {
        
        private Poznamka250Type uverejnilField;
        
        private DatumCasType datumUverejneniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType uverejnitField;
        
        private UchazecStructure1[] uchazecField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Poznamka250Type Uverejnil {
            get {
                return this.uverejnilField;
            }
            set {
                this.uverejnilField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatumCasType DatumUverejneni {
            get {
                return this.datumUverejneniField;
            }
            set {
                this.datumUverejneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatovyPrvekJednoduchyTypIndikatorType Uverejnit {
            get {
                return this.uverejnitField;
            }
            set {
                this.uverejnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Uchazec", Order=3)]
        public UchazecStructure1[] Uchazec {
            get {
                return this.uchazecField;
            }
            set {
                this.uchazecField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZruseniStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class ZruseniStructure1 {
        
        private DatumCasType datumCasZruseniField;
        
        private TextType[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private DatovyPrvekJednoduchyTypIndikatorType uverejnitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatumCasType DatumCasZruseni {
            get {
                return this.datumCasZruseniField;
            }
            set {
                this.datumCasZruseniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OduvodneniJine", typeof(TextType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("OduvodneniMimoZZVZ", typeof(TextType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("OduvodneniParagraf", typeof(TextType), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public TextType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatovyPrvekJednoduchyTypIndikatorType Uverejnit {
            get {
                return this.uverejnitField;
            }
            set {
                this.uverejnitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EvidenceOznameniVVZStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class EvidenceOznameniVVZStructure1 {
        
        private EvidCisloVestnikuType1 evidencniCisloZakazkyVVZField;
        
        private EvidCisloFormulareVVZ1 evidencniCisloFormulareVVZField;
        
        private TypOznameniVVZType1 typFormulareField;
        
        private DruhFormulareVVZType1 druhFormulareVVZField;
        
        private DatumCasType datumPrijetiPotvrzeniOdeslaniUverejneniDoVVZField;
        
        private DatumCasType datumUverejneniVeVVZField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EvidencniCisloZakazkyVVZ", Order=0)]
        public EvidCisloVestnikuType1 TenderNoticeNumber {
            get {
                return this.evidencniCisloZakazkyVVZField;
            }
            set {
                this.evidencniCisloZakazkyVVZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EvidCisloFormulareVVZ1 EvidencniCisloFormulareVVZ {
            get {
                return this.evidencniCisloFormulareVVZField;
            }
            set {
                this.evidencniCisloFormulareVVZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TypOznameniVVZType1 TypFormulare {
            get {
                return this.typFormulareField;
            }
            set {
                this.typFormulareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DruhFormulareVVZ", Order=3)]
        public DruhFormulareVVZType1 FormKind {
            get {
                return this.druhFormulareVVZField;
            }
            set {
                this.druhFormulareVVZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatumCasType DatumPrijetiPotvrzeniOdeslaniUverejneniDoVVZ {
            get {
                return this.datumPrijetiPotvrzeniOdeslaniUverejneniDoVVZField;
            }
            set {
                this.datumPrijetiPotvrzeniOdeslaniUverejneniDoVVZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatumCasType DatumUverejneniVeVVZ {
            get {
                return this.datumUverejneniVeVVZField;
            }
            set {
                this.datumUverejneniVeVVZField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EvidCisloVestnikuType", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class EvidCisloVestnikuType1 : TextType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VybranyDodavatelStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class VybranyDodavatelStructure1 {
        
        private UUIDType dodavatelField;
        
        private UUIDType dodavatelIntIDField;
        
        private TextType dodavatelICOField;
        
        private NazevType1 dodavatelNazevField;
        
        private DatovyPrvekJednoduchyTypIndikatorType podanaPouzeJednaNabidkaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType kvalifikaceNeprokazanaJinyDodavatelField;
        
        private DatovyPrvekJednoduchyTypIndikatorType splneniPodminekUcastiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType Dodavatel {
            get {
                return this.dodavatelField;
            }
            set {
                this.dodavatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UUIDType DodavatelIntID {
            get {
                return this.dodavatelIntIDField;
            }
            set {
                this.dodavatelIntIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TextType DodavatelICO {
            get {
                return this.dodavatelICOField;
            }
            set {
                this.dodavatelICOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NazevType1 DodavatelNazev {
            get {
                return this.dodavatelNazevField;
            }
            set {
                this.dodavatelNazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatovyPrvekJednoduchyTypIndikatorType PodanaPouzeJednaNabidka {
            get {
                return this.podanaPouzeJednaNabidkaField;
            }
            set {
                this.podanaPouzeJednaNabidkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatovyPrvekJednoduchyTypIndikatorType KvalifikaceNeprokazanaJinyDodavatel {
            get {
                return this.kvalifikaceNeprokazanaJinyDodavatelField;
            }
            set {
                this.kvalifikaceNeprokazanaJinyDodavatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatovyPrvekJednoduchyTypIndikatorType SplneniPodminekUcasti {
            get {
                return this.splneniPodminekUcastiField;
            }
            set {
                this.splneniPodminekUcastiField = value;
            }
        }
    }
}
