namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class PoskytovatelType {
        
        private string kodOvmField;
        
        private string kodKategorieOvmField;
        
        private string pusobnostField;
        
        private MistniPrislusnostType[] seznamMistniPrislusnostiField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodKategorieOvm {
            get {
                return this.kodKategorieOvmField;
            }
            set {
                this.kodKategorieOvmField = value;
            }
        }
        
        public string Pusobnost {
            get {
                return this.pusobnostField;
            }
            set {
                this.pusobnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MistniPrislusnost", IsNullable=false)]
        public MistniPrislusnostType[] SeznamMistniPrislusnosti {
            get {
                return this.seznamMistniPrislusnostiField;
            }
            set {
                this.seznamMistniPrislusnostiField = value;
            }
        }
    }
}
