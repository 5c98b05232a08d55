namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UdajVypis4Type {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private string tsuaUdajeField;
        
        private CharakteristikaType[] seznamCharakteristikField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private StavRppType stavUdajeField;
        
        /// <remarks/>
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        public string TsuaUdaje {
            get {
                return this.tsuaUdajeField;
            }
            set {
                this.tsuaUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Charakteristika", IsNullable=false)]
        public CharakteristikaType[] SeznamCharakteristik {
            get {
                return this.seznamCharakteristikField;
            }
            set {
                this.seznamCharakteristikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavUdaje {
            get {
                return this.stavUdajeField;
            }
            set {
                this.stavUdajeField = value;
            }
        }
    }
}
