namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tSouvislosti {
        
        private tOdkaz[] krizovyOdkazField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KrizovyOdkaz")]
        public tOdkaz[] KrizovyOdkaz {
            get {
                return this.krizovyOdkazField;
            }
            set {
                this.krizovyOdkazField = value;
            }
        }
    }
}
