#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvTypy:v1")]
    public class AisvAplikacniStatusType {
        private VysledekKodType vysledekAisvKodTypeField;
        private AisvAplikacniStatusTypeVysledekDetail[] vysledekDetailField;
        private System.DateTime posledniZmenaCasField;
        private bool posledniZmenaCasFieldSpecified;

        /// <remarks/>
        public VysledekKodType VysledekAisvKodType {
            get {
                return this.vysledekAisvKodTypeField;
            }
            set {
                this.vysledekAisvKodTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VysledekDetail")]
        public AisvAplikacniStatusTypeVysledekDetail[] VysledekDetail {
            get {
                return this.vysledekDetailField;
            }
            set {
                this.vysledekDetailField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PosledniZmenaCas {
            get {
                return this.posledniZmenaCasField;
            }
            set {
                this.posledniZmenaCasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosledniZmenaCasSpecified {
            get {
                return this.posledniZmenaCasFieldSpecified;
            }
            set {
                this.posledniZmenaCasFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisv:schemas:AisvTypy:v1")]
    public class AisvAplikacniStatusTypeVysledekDetail {
        private VysledekSubKodAisvType vysledekSubKodField;
        private string vysledekPopisField;

        /// <remarks/>
        public VysledekSubKodAisvType VysledekSubKod {
            get {
                return this.vysledekSubKodField;
            }
            set {
                this.vysledekSubKodField = value;
            }
        }

        /// <remarks/>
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
