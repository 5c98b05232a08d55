namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:RizeniIdentType:v1")]
    public partial class RizeniIdentType {
        
        private string idField;
        
        private string cisloRizeniField;
        
        private string praresKodField;
        
        private string rizeniTypField;
        
        private string poradoveCisloField;
        
        private string rokField;
        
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
        public string CisloRizeni {
            get {
                return this.cisloRizeniField;
            }
            set {
                this.cisloRizeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PraresKod {
            get {
                return this.praresKodField;
            }
            set {
                this.praresKodField = value;
            }
        }
        
        /// <remarks/>
        public string RizeniTyp {
            get {
                return this.rizeniTypField;
            }
            set {
                this.rizeniTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PoradoveCislo {
            get {
                return this.poradoveCisloField;
            }
            set {
                this.poradoveCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
    }
}
