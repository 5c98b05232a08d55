namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class ZalozPoskytnutiJineOsobeType {
        
        private object[] itemsField;
        
        private ItemsChoiceType19[] itemsElementNameField;
        
        private string datovaSchrankaPoskytnutiField;
        
        private long seznamUdajuPoskytnutiField;
        
        private bool seznamUdajuPoskytnutiFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AifoPoskytnuti", typeof(LokalniAifoType))]
        [System.Xml.Serialization.XmlElementAttribute("IcoPoskytnuti", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("Jmeno", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Nazev", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Prijmeni", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType19[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string DatovaSchrankaPoskytnuti {
            get {
                return this.datovaSchrankaPoskytnutiField;
            }
            set {
                this.datovaSchrankaPoskytnutiField = value;
            }
        }
        
        /// <remarks/>
        public long SeznamUdajuPoskytnuti {
            get {
                return this.seznamUdajuPoskytnutiField;
            }
            set {
                this.seznamUdajuPoskytnutiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamUdajuPoskytnutiSpecified {
            get {
                return this.seznamUdajuPoskytnutiFieldSpecified;
            }
            set {
                this.seznamUdajuPoskytnutiFieldSpecified = value;
            }
        }
    }
}
