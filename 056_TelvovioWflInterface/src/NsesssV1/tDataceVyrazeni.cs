namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tDataceVyrazeni {
        
        private string rokSpousteciUdalostiField;
        
        private string rokSkartacniOperaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string RokSpousteciUdalosti {
            get {
                return this.rokSpousteciUdalostiField;
            }
            set {
                this.rokSpousteciUdalostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string RokSkartacniOperace {
            get {
                return this.rokSkartacniOperaceField;
            }
            set {
                this.rokSkartacniOperaceField = value;
            }
        }
    }
}
