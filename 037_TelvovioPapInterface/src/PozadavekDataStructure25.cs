namespace Telvovio.Pap.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:DokoncitZP:v100")]
    public partial class PozadavekDataStructure25 {
        
        private NazevType1 elektronickyNastrojIdentifikatorField;
        
        private NazevType1 uzivatelIdentifikatorField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
        public NazevType1 ElektronickyNastrojIdentifikator {
            get {
                return this.elektronickyNastrojIdentifikatorField;
            }
            set {
                this.elektronickyNastrojIdentifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
        public NazevType1 UzivatelIdentifikator {
            get {
                return this.uzivatelIdentifikatorField;
            }
            set {
                this.uzivatelIdentifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCisloNEN", typeof(SystemoveCisloType1), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JedinecnyIdentifikatorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MernaJednotkaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObvodPrahaStatistickyNutsKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecPoverenyUradNazevZkracenyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecPoverenyUradStatistickyKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatKodOmezenyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecRozsirenaPusobnostNazevZkracenyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecRozsirenaPusobnostStatistickyKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecRozsirenaPusobnostKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecPoverenyUradKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObvodPrahaPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpravniObvodPrahaPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OkresNutsKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KrajNutsKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OblastNutsKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MestskaCastPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CastObcePredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KrajPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OblastPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjektAdresaPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjektPredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UlicePredavaciKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MestskaCastKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KatastrKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakladniSidelniJednotkaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CastObceKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OkresKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PozemekBonitaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DruhFormulareVVZType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypOznameniVVZType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EvidCisloFormulareVVZ1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpusobZahajeniType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpusobPodaniType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostupZadavateleType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypSmlouvyType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypRamcoveSmlouvyType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavCastiVZType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZdrojFinacovaniVZType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypDokumentuType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypZakazkyType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DruhVZType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KodDruhuZadavacihoRizeniType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DruhZadavacihoRizeniType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavVZType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypPodaniType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KrajNUTSKodType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIPEZKodType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaSpotrebaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniJednoduchyKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovniPomerDruhKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaZamestnaniPostaveniKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykKodType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaDiagnozaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaZamestnaniKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypZpravyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavZpracovaniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisloPopisneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DICType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ICOType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UUIDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EkonomickaCinnostNACEKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProdukceCPAKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizacePlatceDPHIndikatorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NeziskovaInstituceSluzbaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VladniInstituceFunkceKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstitucionalniSektorKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EkonomickaCinnostKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProdukceKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancniUradKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektKategorieKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektUradRegistraceKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektPravniFormaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikPolozkaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekVerzeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekSkupinaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EvidCisloFormulareVVZ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DruhFormulareVVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypOznameniVVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpusobZahajeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpusobPodaniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostupZadavateleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypSmlouvyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypRamcoveSmlouvyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavCastiVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuvodVyrazeniUchazeceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZdrojFinacovaniVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypDokumentuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypZakazkyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DruhVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KodDruhuZadavacihoRizeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DruhZadavacihoRizeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OduvodneniParagrafType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypPodaniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KrajNUTSKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIPEZKodType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class KodType {
        
        private string ciselnikIDField;
        
        private string ciselnikSpravceIDField;
        
        private string ciselnikVerzeIDField;
        
        private string kodJmenoField;
        
        private jazykType jazykKodField;
        
        private bool jazykKodFieldSpecified;
        
        private string objektIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ciselnikID {
            get {
                return this.ciselnikIDField;
            }
            set {
                this.ciselnikIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ciselnikSpravceID {
            get {
                return this.ciselnikSpravceIDField;
            }
            set {
                this.ciselnikSpravceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ciselnikVerzeID {
            get {
                return this.ciselnikVerzeIDField;
            }
            set {
                this.ciselnikVerzeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodJmeno {
            get {
                return this.kodJmenoField;
            }
            set {
                this.kodJmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public jazykType jazykKod {
            get {
                return this.jazykKodField;
            }
            set {
                this.jazykKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jazykKodSpecified {
            get {
                return this.jazykKodFieldSpecified;
            }
            set {
                this.jazykKodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
