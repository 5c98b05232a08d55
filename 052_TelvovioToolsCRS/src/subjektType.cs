namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public class subjektType {
        
        private int iCOField;
        
        private string nAZEVField;
        
        private string jMENOField;
        
        private string pRIJMENIField;
        
        public int ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NAZEV {
            get {
                return this.nAZEVField;
            }
            set {
                this.nAZEVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string JMENO {
            get {
                return this.jMENOField;
            }
            set {
                this.jMENOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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
