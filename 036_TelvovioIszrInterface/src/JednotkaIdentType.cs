namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:JednotkaIdentType:v1")]
    public partial class JednotkaIdentType {
        
        private string idField;
        
        private StavbaIdentType stavbaField;
        
        private string cisloJednotkyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public StavbaIdentType Stavba {
            get {
                return this.stavbaField;
            }
            set {
                this.stavbaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CisloJednotky {
            get {
                return this.cisloJednotkyField;
            }
            set {
                this.cisloJednotkyField = value;
            }
        }
    }
}
