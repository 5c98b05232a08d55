namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OsobaCis {
        
        private PrijmeniStav prijmeniField;
        
        private JmenoStav jmenoField;
        
        private DatumStav datumNarozeniField;
        
        private DatumStav datumUmrtiField;
        
        private DatumStav datumPravniMociUmrtiField;
        
        private AdresaPobytuStav adresaPobytuField;
        
        private DorucovaciAdresaStav dorucovaciAdresaField;
        
        private ObcanstviStav obcanstviField;
        
        private MistoStav mistoNarozeniField;
        
        private MistoStav mistoUmrtiField;
        
        private ObcanstviStav[] dalsiObcanstviField;
        
        private LokalniAifoType aifoField;
        
        private string rodneCisloField;
        
        private string ostatniJmenaField;
        
        private Pohlavi pohlaviField;

        private bool pohlaviFieldSpecified;

        private string rodnePrijmeniField;
        
        private RodinnyStav rodinnyStavField;
        
        private SkutecnyPobyt skutecnyPobytField;
        
        private PovoleniKPobytu povoleniKPobytuField;
        
        private PravniZpusobilost pravniZpusobilostField;
        
        private TypPobytu typPobytuField;
        
        private Vyhosteni[] vyhosteniField;
        
        private AnoNe zarazenDoSipField;

        private bool zarazenDoSipFieldSpecified;

        private AnoNe zivyField;

        private bool zivyFieldSpecified;

        private Vztah vztahField;
        
        private Rodice rodiceField;
        
        private Dite[] detiField;
        
        private NezaopatrenaOsoba[] nezaopatreneOsobyField;
        
        private ZakonnyZastupce[] zakonniZastupciField;
        
        private OsvojeniRozsirene osvojeniField;
        
        private AdresaPobytu[] minuleAdresyPobytuField;
        
        private MinuleRodneCislo[] minulaRodnaCislaField;
        
        private MinuleJmeno[] minulaJmenaField;
        
        private MinulePrijmeni[] minulaPrijmeniField;
        
        private MinulePohlavi minulePohlaviField;
        
        private MinulyVztah[] minuleVztahyField;
        
        /// <remarks/>
        public PrijmeniStav Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public JmenoStav Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public DatumStav DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public DatumStav DatumUmrti {
            get {
                return this.datumUmrtiField;
            }
            set {
                this.datumUmrtiField = value;
            }
        }
        
        /// <remarks/>
        public DatumStav DatumPravniMociUmrti {
            get {
                return this.datumPravniMociUmrtiField;
            }
            set {
                this.datumPravniMociUmrtiField = value;
            }
        }
        
        /// <remarks/>
        public AdresaPobytuStav AdresaPobytu {
            get {
                return this.adresaPobytuField;
            }
            set {
                this.adresaPobytuField = value;
            }
        }
        
        /// <remarks/>
        public DorucovaciAdresaStav DorucovaciAdresa {
            get {
                return this.dorucovaciAdresaField;
            }
            set {
                this.dorucovaciAdresaField = value;
            }
        }
        
        /// <remarks/>
        public ObcanstviStav Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        /// <remarks/>
        public MistoStav MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public MistoStav MistoUmrti {
            get {
                return this.mistoUmrtiField;
            }
            set {
                this.mistoUmrtiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DalsiObcanstvi")]
        public ObcanstviStav[] DalsiObcanstvi {
            get {
                return this.dalsiObcanstviField;
            }
            set {
                this.dalsiObcanstviField = value;
            }
        }
        
        /// <remarks/>
        public LokalniAifoType Aifo {
            get {
                return this.aifoField;
            }
            set {
                this.aifoField = value;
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
        public string OstatniJmena {
            get {
                return this.ostatniJmenaField;
            }
            set {
                this.ostatniJmenaField = value;
            }
        }
        
        /// <remarks/>
        public Pohlavi Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PohlaviSpecified {
            get {
                return this.pohlaviFieldSpecified;
            }
            set {
                this.pohlaviFieldSpecified = value;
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
        public RodinnyStav RodinnyStav {
            get {
                return this.rodinnyStavField;
            }
            set {
                this.rodinnyStavField = value;
            }
        }
        
        /// <remarks/>
        public SkutecnyPobyt SkutecnyPobyt {
            get {
                return this.skutecnyPobytField;
            }
            set {
                this.skutecnyPobytField = value;
            }
        }
        
        /// <remarks/>
        public PovoleniKPobytu PovoleniKPobytu {
            get {
                return this.povoleniKPobytuField;
            }
            set {
                this.povoleniKPobytuField = value;
            }
        }
        
        /// <remarks/>
        public PravniZpusobilost PravniZpusobilost {
            get {
                return this.pravniZpusobilostField;
            }
            set {
                this.pravniZpusobilostField = value;
            }
        }
        
        /// <remarks/>
        public TypPobytu TypPobytu {
            get {
                return this.typPobytuField;
            }
            set {
                this.typPobytuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vyhosteni")]
        public Vyhosteni[] Vyhosteni {
            get {
                return this.vyhosteniField;
            }
            set {
                this.vyhosteniField = value;
            }
        }
        
        /// <remarks/>
        public AnoNe ZarazenDoSip {
            get {
                return this.zarazenDoSipField;
            }
            set {
                this.zarazenDoSipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarazenDoSipSpecified {
            get {
                return this.zarazenDoSipFieldSpecified;
            }
            set {
                this.zarazenDoSipFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AnoNe Zivy {
            get {
                return this.zivyField;
            }
            set {
                this.zivyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZivySpecified {
            get {
                return this.zivyFieldSpecified;
            }
            set {
                this.zivyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Vztah Vztah {
            get {
                return this.vztahField;
            }
            set {
                this.vztahField = value;
            }
        }
        
        /// <remarks/>
        public Rodice Rodice {
            get {
                return this.rodiceField;
            }
            set {
                this.rodiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Deti")]
        public Dite[] Deti {
            get {
                return this.detiField;
            }
            set {
                this.detiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NezaopatreneOsoby")]
        public NezaopatrenaOsoba[] NezaopatreneOsoby {
            get {
                return this.nezaopatreneOsobyField;
            }
            set {
                this.nezaopatreneOsobyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZakonniZastupci")]
        public ZakonnyZastupce[] ZakonniZastupci {
            get {
                return this.zakonniZastupciField;
            }
            set {
                this.zakonniZastupciField = value;
            }
        }
        
        /// <remarks/>
        public OsvojeniRozsirene Osvojeni {
            get {
                return this.osvojeniField;
            }
            set {
                this.osvojeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinuleAdresyPobytu")]
        public AdresaPobytu[] MinuleAdresyPobytu {
            get {
                return this.minuleAdresyPobytuField;
            }
            set {
                this.minuleAdresyPobytuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinulaRodnaCisla")]
        public MinuleRodneCislo[] MinulaRodnaCisla {
            get {
                return this.minulaRodnaCislaField;
            }
            set {
                this.minulaRodnaCislaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinulaJmena")]
        public MinuleJmeno[] MinulaJmena {
            get {
                return this.minulaJmenaField;
            }
            set {
                this.minulaJmenaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinulaPrijmeni")]
        public MinulePrijmeni[] MinulaPrijmeni {
            get {
                return this.minulaPrijmeniField;
            }
            set {
                this.minulaPrijmeniField = value;
            }
        }
        
        /// <remarks/>
        public MinulePohlavi MinulePohlavi {
            get {
                return this.minulePohlaviField;
            }
            set {
                this.minulePohlaviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinuleVztahy")]
        public MinulyVztah[] MinuleVztahy {
            get {
                return this.minuleVztahyField;
            }
            set {
                this.minuleVztahyField = value;
            }
        }
    }
}
