namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tVyrazovani {
        
        private tSkartacniRezim skartacniRezimField;
        
        private tDataceVyrazeni dataceVyrazeniField;

        private tSkartacniRizeni skartacniRizeniField;

        /// <remarks/>
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
        
        /// <remarks/>
        public tDataceVyrazeni DataceVyrazeni {
            get {
                return this.dataceVyrazeniField;
            }
            set {
                this.dataceVyrazeniField = value;
            }
        }
        
        /// <remarks/>
        public tSkartacniRizeni SkartacniRizeni {
            get {
                return this.skartacniRizeniField;
            }
            set {
                this.skartacniRizeniField = value;
            }
        }
    }
}
