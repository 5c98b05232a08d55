namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotoznostDokladType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class TotoznostDokladType1 {
        
        private TotoznostDokladDruhType druhField;
        
        private TotoznostDokladCisloType cisloField;
        
        /// <remarks/>
        public TotoznostDokladDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public TotoznostDokladCisloType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
    }
}
