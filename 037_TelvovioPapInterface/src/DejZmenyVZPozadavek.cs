using System;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZ:v100")]
    public partial class PozadavekDataStructure23 {
        
        private NazevType1 elektronickyNastrojIdentifikatorField;
        
        private NazevType1 uzivatelIdentifikatorField;

        private DatumCasType zacatekObdobiZajmuField;
        
        private DatumCasType konecObdobiZajmuField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
        public NazevType1 ElektronickyNastrojIdentifikator {
            get {
                return this.elektronickyNastrojIdentifikatorField;
            }
            set {
                this.elektronickyNastrojIdentifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
        public NazevType1 UzivatelIdentifikator {
            get {
                return this.uzivatelIdentifikatorField;
            }
            set {
                this.uzivatelIdentifikatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatumCasType ZacatekObdobiZajmu {
            get {
                return this.zacatekObdobiZajmuField;
            }
            set {
                this.zacatekObdobiZajmuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatumCasType KonecObdobiZajmu {
            get {
                return this.konecObdobiZajmuField;
            }
            set {
                this.konecObdobiZajmuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZ:v100")]
    public partial class DejZmenyVZPozadavekStructure {
        
        private PozadavekDataStructure23 pozadavekDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PozadavekDataStructure23 PozadavekData {
            get {
                return this.pozadavekDataField;
            }
            set {
                this.pozadavekDataField = value;
            }
        }
    }
}
