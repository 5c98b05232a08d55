namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1")]
    public partial class AiscAplikacniStatusTypeVysledekDetail1 {
        
        private VysledekSubKodAiscType1 vysledekSubKodField;
        
        private string vysledekPopisField;
        
        public VysledekSubKodAiscType1 VysledekSubKod {
            get {
                return this.vysledekSubKodField;
            }
            set {
                this.vysledekSubKodField = value;
            }
        }
        
        public string VysledekPopis {
            get {
                return this.vysledekPopisField;
            }
            set {
                this.vysledekPopisField = value;
            }
        }
    }
}
