namespace Telvovio.Pap.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProPrihlaseni:v100")]
    public partial class PozadavekDataStructure24 {
        
        private NazevType1 elektronickyNastrojIdentifikatorField;
        
        private NazevType1 uzivatelIdentifikatorField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
        public NazevType1 ElektronickyNastrojIdentifikator {
            get {
                return this.elektronickyNastrojIdentifikatorField;
            }
            set {
                this.elektronickyNastrojIdentifikatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
        public NazevType1 UzivatelIdentifikator {
            get {
                return this.uzivatelIdentifikatorField;
            }
            set {
                this.uzivatelIdentifikatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntIDZadavaciPostup", typeof(UUIDType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCisloNEN", typeof(SystemoveCisloType1), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
