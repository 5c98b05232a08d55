namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:PravoStavbyBaseType:v1")]
    public partial class PravoStavbyBaseType {
        
        private PravoStavbyIdentType identifikaceField;
        
        private RizeniIdentType rizeniVznikuField;
        
        private UcelPravaStavbyIdentType[] ucelyPravaStavbyField;
        
        private System.DateTime platnostDoField;
        
        private ZpusobOchranyNemovitostiIdentType[] zpusobyOchranyField;
        
        private VlastnictviIdentType[] pridatneSpoluvlastnictviField;
        
        /// <remarks/>
        public PravoStavbyIdentType Identifikace {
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
        [System.Xml.Serialization.XmlArrayItemAttribute("UcelPravaStavby", Namespace="urn:cz:isvs:iskn:schemas:UcelPravaStavbyIdentType:v1", IsNullable=false)]
        public UcelPravaStavbyIdentType[] UcelyPravaStavby {
            get {
                return this.ucelyPravaStavbyField;
            }
            set {
                this.ucelyPravaStavbyField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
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
