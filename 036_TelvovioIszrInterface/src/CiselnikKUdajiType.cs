namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class CiselnikKUdajiType {
        
        private string datovyTypField;
        
        private string iriUmisteniField;
        
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        public string IriUmisteni {
            get {
                return this.iriUmisteniField;
            }
            set {
                this.iriUmisteniField = value;
            }
        }
    }
}
