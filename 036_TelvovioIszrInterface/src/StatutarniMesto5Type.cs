namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class StatutarniMesto5Type {
        
        private string ovmField;
        
        private bool vykonavaField;
        
        private bool vykonavaFieldSpecified;
        
        private string[] seznamMestskaCastObvodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Ovm {
            get {
                return this.ovmField;
            }
            set {
                this.ovmField = value;
            }
        }
        
        /// <remarks/>
        public bool Vykonava {
            get {
                return this.vykonavaField;
            }
            set {
                this.vykonavaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VykonavaSpecified {
            get {
                return this.vykonavaFieldSpecified;
            }
            set {
                this.vykonavaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MestskaCastObvod", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamMestskaCastObvod {
            get {
                return this.seznamMestskaCastObvodField;
            }
            set {
                this.seznamMestskaCastObvodField = value;
            }
        }
    }
}
