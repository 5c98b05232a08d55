namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdkazNaPrvekStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class OdkazNaPrvekStructure1 {
        
        private Poznamka128Type kodField;
        
        private Poznamka250Type nazevField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Poznamka128Type Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Poznamka250Type Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
    }
}
