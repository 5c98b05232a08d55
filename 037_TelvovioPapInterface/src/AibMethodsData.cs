namespace Telvovio.Pap.Interface
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProNahravaniSouboru:v100")]
    public class ZiskejTokenProNahravaniSouboruPozadavekStructure {
        
        private PozadavekDataStructure pozadavekDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PozadavekDataStructure PozadavekData {
            get {
                return this.pozadavekDataField;
            }
            set {
                this.pozadavekDataField = value;
            }
        }
    }
}
namespace Telvovio.Pap.Interface {
    using System;
    using Telvovio.App.Core;
    
    
    /// <summary>
    /// ZiskejTokenProPrihlaseni se používá pro ziskani tokenu prihlaseni z agendoveho informacniho systemu CMIS/AGID
    /// </summary>
    public sealed class ZiskejTokenProPrihlaseniResponse : GAibMethodResponse {
        
        public ZiskejTokenProPrihlaseniOdpovedStructure Odpoved;
    }
    
    /// <summary>
    /// ZiskejTokenProPrihlaseni se používá pro ziskani tokenu prihlaseni z agendoveho informacniho systemu CMIS/AGID
    /// </summary>
    public sealed class ZiskejTokenProPrihlaseniRequest : GAibMethodRequest {
    }
}
