#pragma warning disable 1591

namespace Telvovio.Iszr.Interface.VymennyFormat {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:VymennyFormatTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VymennyFormatDataType {
        
        private StatGMLIntType[] statyField;
        
        private RegionGMLIntType[] regionySoudrznostiField;
        
        private KrajGMLIntType[] krajeField;
        
        private VuscGMLIntType[] vuscField;
        
        private OkresGMLIntType[] okresyField;
        
        private OrpGMLIntType[] orpField;
        
        private PouGMLIntType[] pouField;
        
        private ObecGMLIntType[] obceField;
        
        private SpravObvGMLIntType[] spravniObvodyField;
        
        private MopGMLIntType[] mopField;
        
        private MomcGMLIntType[] momcField;
        
        private CastObceGMLIntType[] castiObciField;
        
        private KatUzGMLIntType[] katastralniUzemiField;
        
        private ZsjGMLIntType[] zsjField;
        
        private UliceGMLIntType[] uliceField;
        
        private ParcelaGMLIntType[] parcelyField;
        
        private StavObjGMLIntType[] stavebniObjektyField;
        
        private AdrMistoGMLIntType[] adresniMistaField;
        
        private ZaniklyPrvekType[] zaniklePrvkyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Stat", IsNullable=false)]
        public StatGMLIntType[] Staty {
            get {
                return this.statyField;
            }
            set {
                this.statyField = ((StatGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RegionSoudrznosti", IsNullable=false)]
        public RegionGMLIntType[] RegionySoudrznosti {
            get {
                return this.regionySoudrznostiField;
            }
            set {
                this.regionySoudrznostiField = ((RegionGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kraj", IsNullable=false)]
        public KrajGMLIntType[] Kraje {
            get {
                return this.krajeField;
            }
            set {
                this.krajeField = ((KrajGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vusc", IsNullable=false)]
        public VuscGMLIntType[] Vusc {
            get {
                return this.vuscField;
            }
            set {
                this.vuscField = ((VuscGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Okres", IsNullable=false)]
        public OkresGMLIntType[] Okresy {
            get {
                return this.okresyField;
            }
            set {
                this.okresyField = ((OkresGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Orp", IsNullable=false)]
        public OrpGMLIntType[] Orp {
            get {
                return this.orpField;
            }
            set {
                this.orpField = ((OrpGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pou", IsNullable=false)]
        public PouGMLIntType[] Pou {
            get {
                return this.pouField;
            }
            set {
                this.pouField = ((PouGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Obec", IsNullable=false)]
        public ObecGMLIntType[] Obce {
            get {
                return this.obceField;
            }
            set {
                this.obceField = ((ObecGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SpravniObvod", IsNullable=false)]
        public SpravObvGMLIntType[] SpravniObvody {
            get {
                return this.spravniObvodyField;
            }
            set {
                this.spravniObvodyField = ((SpravObvGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Mop", IsNullable=false)]
        public MopGMLIntType[] Mop {
            get {
                return this.mopField;
            }
            set {
                this.mopField = ((MopGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Momc", IsNullable=false)]
        public MomcGMLIntType[] Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = ((MomcGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CastObce", IsNullable=false)]
        public CastObceGMLIntType[] CastiObci {
            get {
                return this.castiObciField;
            }
            set {
                this.castiObciField = ((CastObceGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KatastralniUzemi", IsNullable=false)]
        public KatUzGMLIntType[] KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = ((KatUzGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Zsj", IsNullable=false)]
        public ZsjGMLIntType[] Zsj {
            get {
                return this.zsjField;
            }
            set {
                this.zsjField = ((ZsjGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ulice", IsNullable=false)]
        public UliceGMLIntType[] Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = ((UliceGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Parcela", IsNullable=false)]
        public ParcelaGMLIntType[] Parcely {
            get {
                return this.parcelyField;
            }
            set {
                this.parcelyField = ((ParcelaGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StavebniObjekt", IsNullable=false)]
        public StavObjGMLIntType[] StavebniObjekty {
            get {
                return this.stavebniObjektyField;
            }
            set {
                this.stavebniObjektyField = ((StavObjGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdresniMisto", IsNullable=false)]
        public AdrMistoGMLIntType[] AdresniMista {
            get {
                return this.adresniMistaField;
            }
            set {
                this.adresniMistaField = ((AdrMistoGMLIntType[])(value));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ZaniklyPrvek", IsNullable=false)]
        public ZaniklyPrvekType[] ZaniklePrvky {
            get {
                return this.zaniklePrvkyField;
            }
            set {
                this.zaniklePrvkyField = ((ZaniklyPrvekType[])(value));
            }
        }
    }
}

#pragma warning restore 1591
