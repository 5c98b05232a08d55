namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tSkartacniRizeni {
        
        private tDatum datumField;
        
        private string mnozstviField;
        
        private tSkartacniOperace skartacniOperaceField;
        
        private string oduvodneniField;
        
        private tOsobaInterni posuzovatelField;
        
        /// <remarks/>
        public tDatum Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        /// <remarks/>
        public string Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        /// <remarks/>
        public tSkartacniOperace SkartacniOperace {
            get {
                return this.skartacniOperaceField;
            }
            set {
                this.skartacniOperaceField = value;
            }
        }
        
        /// <remarks/>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        /// <remarks/>
        public tOsobaInterni Posuzovatel {
            get {
                return this.posuzovatelField;
            }
            set {
                this.posuzovatelField = value;
            }
        }
    }
}
