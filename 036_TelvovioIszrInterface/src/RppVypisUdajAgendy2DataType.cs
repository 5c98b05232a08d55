namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisUdajAgendy2Data", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisUdajAgendy2DataType {
        private string kodUdajeField;

        private System.DateTime kDatuField;

        private bool kDatuFieldSpecified;

        /// <remarks/>
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime KDatu {
            get {
                return this.kDatuField;
            }
            set {
                this.kDatuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KDatuSpecified {
            get {
                return this.kDatuFieldSpecified;
            }
            set {
                this.kDatuFieldSpecified = value;
            }
        }
    }
}
