namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class ObjektUdajVypis4Type {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private UdajVypis4Type[] seznamUdajVypisField;
        
        private int[] seznamKoduAisField;
        
        private StavRppType stavObjektuField;
        
        private bool stavObjektuFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaj", IsNullable=false)]
        public UdajVypis4Type[] SeznamUdajVypis {
            get {
                return this.seznamUdajVypisField;
            }
            set {
                this.seznamUdajVypisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodAis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public int[] SeznamKoduAis {
            get {
                return this.seznamKoduAisField;
            }
            set {
                this.seznamKoduAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavObjektu {
            get {
                return this.stavObjektuField;
            }
            set {
                this.stavObjektuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavObjektuSpecified {
            get {
                return this.stavObjektuFieldSpecified;
            }
            set {
                this.stavObjektuFieldSpecified = value;
            }
        }
    }
}
