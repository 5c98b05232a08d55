namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JazykCiziType {
        
        private JazykCiziIdType1 idField;
        
        private JazykCizUrovenType1 urovenField;
        
        /// <remarks/>
        public JazykCiziIdType1 Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public JazykCizUrovenType1 Uroven {
            get {
                return this.urovenField;
            }
            set {
                this.urovenField = value;
            }
        }
    }
}
