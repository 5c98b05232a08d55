#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniKlicType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class OpatreniKlicType3 {
        private ZmenaKlicDruhType druhField;

        private ZmenaKlicDuvodType duvodField;

        private ZmenaKlicUcinnostDatumType ucinnostDatumField;

        /// <remarks/>
        public ZmenaKlicDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaKlicDuvodType Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaKlicUcinnostDatumType UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }
    }
}

#pragma warning restore 1591
