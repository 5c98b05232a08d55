namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PomerType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class PomerType1 {
        
        private PomerVznikDatumType vznikDatumField;
        
        private PomerTypType typField;
        
        private TrvaniDoDatumType trvaniDoDatumField;
        
        private TrvaniDoTextType trvaniDoTextField;
        
        /// <remarks/>
        public PomerVznikDatumType VznikDatum {
            get {
                return this.vznikDatumField;
            }
            set {
                this.vznikDatumField = value;
            }
        }
        
        /// <remarks/>
        public PomerTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public TrvaniDoDatumType TrvaniDoDatum {
            get {
                return this.trvaniDoDatumField;
            }
            set {
                this.trvaniDoDatumField = value;
            }
        }
        
        /// <remarks/>
        public TrvaniDoTextType TrvaniDoText {
            get {
                return this.trvaniDoTextField;
            }
            set {
                this.trvaniDoTextField = value;
            }
        }
    }
}
