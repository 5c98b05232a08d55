using System;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProPrihlaseni:v100")]
    public partial class ZiskejTokenProPrihlaseniPozadavekStructure {
        
        private PozadavekDataStructure24 pozadavekDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PozadavekDataStructure24 PozadavekData {
            get {
                return this.pozadavekDataField;
            }
            set {
                this.pozadavekDataField = value;
            }
        }
    }
}
