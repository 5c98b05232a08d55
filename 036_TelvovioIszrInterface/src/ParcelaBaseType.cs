namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:ParcelaBaseType:v1")]
    public partial class ParcelaBaseType {
        
        private ParcelaIdentType identifikaceField;
        
        private RizeniIdentType rizeniVznikuField;
        
        private string vymeraField;
        
        private ZpusobUrceniVymeryIdentType zpusobUrceniVymeryField;
        
        private string dilParcelyField;
        
        private DruhPozemkuIdentType druhPozemkuField;
        
        private ZpusobVyuzitiParcelyIdentType zpusobVyuzitiField;
        
        private string mapaField;
        
        private ZpusobOchranyNemovitostiIdentType[] zpusobyOchranyField;
        
        private VlastnictviIdentType[] pridatneSpoluvlastnictviField;
        
        /// <remarks/>
        public ParcelaIdentType Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public RizeniIdentType RizeniVzniku {
            get {
                return this.rizeniVznikuField;
            }
            set {
                this.rizeniVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Vymera {
            get {
                return this.vymeraField;
            }
            set {
                this.vymeraField = value;
            }
        }
        
        /// <remarks/>
        public ZpusobUrceniVymeryIdentType ZpusobUrceniVymery {
            get {
                return this.zpusobUrceniVymeryField;
            }
            set {
                this.zpusobUrceniVymeryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DilParcely {
            get {
                return this.dilParcelyField;
            }
            set {
                this.dilParcelyField = value;
            }
        }
        
        /// <remarks/>
        public DruhPozemkuIdentType DruhPozemku {
            get {
                return this.druhPozemkuField;
            }
            set {
                this.druhPozemkuField = value;
            }
        }
        
        /// <remarks/>
        public ZpusobVyuzitiParcelyIdentType ZpusobVyuziti {
            get {
                return this.zpusobVyuzitiField;
            }
            set {
                this.zpusobVyuzitiField = value;
            }
        }
        
        /// <remarks/>
        public string Mapa {
            get {
                return this.mapaField;
            }
            set {
                this.mapaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ZpusobOchrany", Namespace="urn:cz:isvs:iskn:schemas:ZpusobOchranyNemovitostiIdentType:v1", IsNullable=false)]
        public ZpusobOchranyNemovitostiIdentType[] ZpusobyOchrany {
            get {
                return this.zpusobyOchranyField;
            }
            set {
                this.zpusobyOchranyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vlastnictvi", Namespace="urn:cz:isvs:iskn:schemas:VlastnictviIdentType:v1", IsNullable=false)]
        public VlastnictviIdentType[] PridatneSpoluvlastnictvi {
            get {
                return this.pridatneSpoluvlastnictviField;
            }
            set {
                this.pridatneSpoluvlastnictviField = value;
            }
        }
    }
}
