namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyData",Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public class RppCtiZmenyDataType {
        
        private object[] itemsField;
        
        private ItemsChoiceType23[] itemsElementNameField;
        
        private TypVypisuZmenType typVypisuField;
        
        private int maximalniPocetField;
        
        private bool maximalniPocetFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CasZmenyDo", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("CasZmenyOd", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("IdZpravy", typeof(int))]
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
        public ItemsChoiceType23[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        public TypVypisuZmenType TypVypisu {
            get {
                return this.typVypisuField;
            }
            set {
                this.typVypisuField = value;
            }
        }
        
        /// <remarks/>
        public int MaximalniPocet {
            get {
                return this.maximalniPocetField;
            }
            set {
                this.maximalniPocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximalniPocetSpecified {
            get {
                return this.maximalniPocetFieldSpecified;
            }
            set {
                this.maximalniPocetFieldSpecified = value;
            }
        }
    }
}
