namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:StavbaBaseType:v1")]
    public partial class StavbaBaseType {
        
        private StavbaIdentType identifikaceField;
        
        private RizeniIdentType rizeniVznikuField;
        
        private ZpusobVyuzitiStavbyIdentType zpusobVyuzitiField;
        
        private bool docasnaStavbaField;
        
        private ZpusobOchranyNemovitostiIdentType[] zpusobyOchranyField;
        
        private VlastnictviIdentType[] pridatneSpoluvlastnictviField;
        
        /// <remarks/>
        public StavbaIdentType Identifikace {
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
        public ZpusobVyuzitiStavbyIdentType ZpusobVyuziti {
            get {
                return this.zpusobVyuzitiField;
            }
            set {
                this.zpusobVyuzitiField = value;
            }
        }
        
        /// <remarks/>
        public bool DocasnaStavba {
            get {
                return this.docasnaStavbaField;
            }
            set {
                this.docasnaStavbaField = value;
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
