namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tDily {
        
        private Dil[] dilField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dil")]
        public Dil[] Dil {
            get {
                return this.dilField;
            }
            set {
                this.dilField = value;
            }
        }
    }
}
