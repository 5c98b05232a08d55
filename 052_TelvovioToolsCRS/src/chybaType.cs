namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public class chybaType {
        
        private int kODField;
        
        private string pOPISField;
        
        public int KOD {
            get {
                return this.kODField;
            }
            set {
                this.kODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string POPIS {
            get {
                return this.pOPISField;
            }
            set {
                this.pOPISField = value;
            }
        }
    }
    
}
