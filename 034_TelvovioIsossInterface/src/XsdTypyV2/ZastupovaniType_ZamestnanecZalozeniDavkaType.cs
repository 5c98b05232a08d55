namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZastupovaniType {
        
        private ZastupovaniDatumOdType datumOdField;
        
        private ZastupovaniSouhlasDatumType souhlasDatumField;
        
        /// <remarks/>
        public ZastupovaniDatumOdType DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        /// <remarks/>
        public ZastupovaniSouhlasDatumType SouhlasDatum {
            get {
                return this.souhlasDatumField;
            }
            set {
                this.souhlasDatumField = value;
            }
        }
    }
}
