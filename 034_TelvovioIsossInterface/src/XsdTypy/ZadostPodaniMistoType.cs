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
    public class ZadostPodaniMistoType {
        
        private MistoAdresaNazevType[] nazevField;
        
        private MistoAdresaUliceType uliceCisloField;
        
        private MistoAdresaPscType pSCField;
        
        private MistoAdresaObecType obecField;
        
        private StatType statField;
        
        private PodatelnaType podatelnaField;
        
        private DSIdType dSIdField;
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public MistoAdresaNazevType[] Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public MistoAdresaUliceType UliceCislo {
            get {
                return this.uliceCisloField;
            }
            set {
                this.uliceCisloField = value;
            }
        }
        
        public MistoAdresaPscType PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        public MistoAdresaObecType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public StatType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        public PodatelnaType Podatelna {
            get {
                return this.podatelnaField;
            }
            set {
                this.podatelnaField = value;
            }
        }
        
        public DSIdType DSId {
            get {
                return this.dSIdField;
            }
            set {
                this.dSIdField = value;
            }
        }
    }
}
