namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tSchvaleni {
        
        private tDatum datumSchvaleniField;
        
        private tOsobaInterni schvalovatelField;
        
        /// <remarks/>
        public tDatum DatumSchvaleni {
            get {
                return this.datumSchvaleniField;
            }
            set {
                this.datumSchvaleniField = value;
            }
        }
        
        /// <remarks/>
        public tOsobaInterni Schvalovatel {
            get {
                return this.schvalovatelField;
            }
            set {
                this.schvalovatelField = value;
            }
        }
    }
}
