namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JednotkaOrganizacniType {
        
        private JednotkaOrganizacniNadrizenaType jednotkaOrganizacniNadrizenaField;
        
        private MistoHierarchieType[] mistoField;
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime zarazeniOdField;
        
        private bool zarazeniOdFieldSpecified;
        
        private System.DateTime zarazeniDoField;
        
        private bool zarazeniDoFieldSpecified;
        
        /// <remarks/>
        public JednotkaOrganizacniNadrizenaType JednotkaOrganizacniNadrizena {
            get {
                return this.jednotkaOrganizacniNadrizenaField;
            }
            set {
                this.jednotkaOrganizacniNadrizenaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Misto")]
        public MistoHierarchieType[] Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniOd {
            get {
                return this.zarazeniOdField;
            }
            set {
                this.zarazeniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniOdSpecified {
            get {
                return this.zarazeniOdFieldSpecified;
            }
            set {
                this.zarazeniOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniDo {
            get {
                return this.zarazeniDoField;
            }
            set {
                this.zarazeniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniDoSpecified {
            get {
                return this.zarazeniDoFieldSpecified;
            }
            set {
                this.zarazeniDoFieldSpecified = value;
            }
        }
    }
}
