namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaSubjekt {
        
        private string iCOField;
        
        private string nAZEVField;
        
        private string jMENOField;
        
        private string pRIJMENIField;
        
        public string ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        public string NAZEV {
            get {
                return this.nAZEVField;
            }
            set {
                this.nAZEVField = value;
            }
        }
        
        public string JMENO {
            get {
                return this.jMENOField;
            }
            set {
                this.jMENOField = value;
            }
        }
        
        public string PRIJMENI {
            get {
                return this.pRIJMENIField;
            }
            set {
                this.pRIJMENIField = value;
            }
        }
    }
}
