namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataUlozMapaAifo:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrUlozMapaAifoData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataUlozMapaAifo:v1", IsNullable=false)]
    public partial class IszrUlozMapaAifoDataType {
        
        private string dobaUlozeniDnuField;
        
        private PrijemceType[] seznamPrijemcuField;
        
        private bool znepristupniLogField;
        
        private bool znepristupniLogFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DobaUlozeniDnu {
            get {
                return this.dobaUlozeniDnuField;
            }
            set {
                this.dobaUlozeniDnuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Prijemce", IsNullable=false)]
        public PrijemceType[] SeznamPrijemcu {
            get {
                return this.seznamPrijemcuField;
            }
            set {
                this.seznamPrijemcuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool znepristupniLog {
            get {
                return this.znepristupniLogField;
            }
            set {
                this.znepristupniLogField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool znepristupniLogSpecified {
            get {
                return this.znepristupniLogFieldSpecified;
            }
            set {
                this.znepristupniLogFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataUlozMapaAifo:v1")]
    public partial class PrijemceType {
        
        private string agendaField;
        
        private int aisField;
        
        private bool aisFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        /// <remarks/>
        public int Ais {
            get {
                return this.aisField;
            }
            set {
                this.aisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AisSpecified {
            get {
                return this.aisFieldSpecified;
            }
            set {
                this.aisFieldSpecified = value;
            }
        }
    }
}
