namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AiscAplikacniStatusType", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1")]
    public partial class AiscAplikacniStatusType1 {
        
        private VysledekKodType vysledekAiscKodTypeField;
        
        private AiscAplikacniStatusTypeVysledekDetail1[] vysledekDetailField;
        
        public VysledekKodType VysledekAiscKodType {
            get {
                return this.vysledekAiscKodTypeField;
            }
            set {
                this.vysledekAiscKodTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VysledekDetail")]
        public AiscAplikacniStatusTypeVysledekDetail1[] VysledekDetail {
            get {
                return this.vysledekDetailField;
            }
            set {
                this.vysledekDetailField = value;
            }
        }
    }
}
