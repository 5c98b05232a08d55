namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class NOAgendaCerpajiciType {
        
        private System.DateTime datumZmenyField;
        
        private long idZmenyField;
        
        private string kodAgendyCerpajiciField;
        
        private string kodAgendyPoskytujiciField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZmeny {
            get {
                return this.datumZmenyField;
            }
            set {
                this.datumZmenyField = value;
            }
        }
        
        /// <remarks/>
        public long IdZmeny {
            get {
                return this.idZmenyField;
            }
            set {
                this.idZmenyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyCerpajici {
            get {
                return this.kodAgendyCerpajiciField;
            }
            set {
                this.kodAgendyCerpajiciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
    }
}
