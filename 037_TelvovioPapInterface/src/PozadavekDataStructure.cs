namespace Telvovio.Pap.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProNahravaniSouboru:v100")]
    public partial class PozadavekDataStructure {
        
        private NazevType1 elektronickyNastrojIdentifikatorField;
        
        private NazevType1 uzivatelIdentifikatorField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NazevType", Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public partial class NazevType1 : TextType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmlouvaPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MernaJednotkaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentObsahTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RokType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObdobiSledovaneDobaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumMezinarodniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PravniPredpisCitaceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostaDodaciNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObvodPrahaStatistickyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostaDodaciZkracenyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdresaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecRozsirenaPusobnostNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecPoverenyUradNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostaProvozovnaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObvodPrahaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpravniObvodPrahaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CastObceZkracenyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecZkracenyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KrajNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OblastNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UliceZkracenyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParcelaSouradniceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakladniSidelniJednotkaSouradniceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KatastrSouradniceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecSouradniceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UliceNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MestskaCastNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KatastrNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakladniSidelniJednotkaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CastObceNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OkresNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatZkracenyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OdkazSmlouvaType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcurementNameText))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemoveCisloType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EvidCisloVestnikuType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEDType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrijmeniBazeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaZamestnaniPostaveniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobniSpotrebaDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovniPomerDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaJazykZnalostNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladUradVydaniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaPrijmeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaJmenoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaDiagnozaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaDiagnozaPlnyNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaTitulZaJmenemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaTitulPredJmenemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Hash512))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSHashVZ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ostatni32Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoznamkaUnType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka2000Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka1024Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka512Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka256Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka250Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka128Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka64Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NazevType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChybaPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaPobockaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmlouvaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektPravniFormaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CinnostEkonomickaNACENazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NeziskovaInstituceSluzbaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VladniInstituceFunkceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektObchodniJmenoZkraceneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektVlastnikPodilType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatutarniOrganDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektProvozType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektObchodniJmenoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektPredmetPodnikaniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyKonstruktDilciZpracovaniZpusobType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyKonstruktDilciMinimumVyskytPocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyKonstruktDilciMaximumVyskytPocetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikPolozkaNazevZkracenyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikPolozkaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PuvodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlicoveSlovoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PublikovalType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekSpravceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PravaAutorskaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikAtributTvarDefaultniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikElementTvarDefaultniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekHodnotyPripustneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekPrezentaceSchemaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekDelkaMaximalniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekHodnotaDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekPrezentaceFormaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekPrezentaceKategorieType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikDefiniceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekZdrojHodnotType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyKonstruktDilciVyskytPodminkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekPredpisJinyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekPredpisPravniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyKonstruktDilciUdajeDoplnujiciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekVyrazRegularniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikSpravceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekKomentarType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekDefiniceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrispelType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VytvorilType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekSynonymumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekSkupinaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OdkazSmlouvaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NazevVZType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemoveCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EvidCisloVestnikuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEDType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class TextType {
        
        private jazykType jazykKodField;
        
        private bool jazykKodFieldSpecified;
        
        private string objektIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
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
