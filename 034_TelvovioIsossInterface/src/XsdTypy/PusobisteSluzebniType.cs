using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Tento zdrojový kód byl automaticky vygenerován pomocí služby xsd, verze=4.8.3928.0.

namespace Telvovio.Isoss.Interface.XsdTypy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class PusobisteSluzebniType {
        
        private StatType statField;
        
        private TextType[] itemsField;
        
        public StatType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Obec", typeof(PusobisteSluzebniObecType))]
        [System.Xml.Serialization.XmlElementAttribute("ObecZahranici", typeof(ObecZahraniciType))]
        [System.Xml.Serialization.XmlElementAttribute("Region", typeof(PusobisteSluzebniRegionType))]
        public TextType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
