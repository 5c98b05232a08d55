namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZapisDatovouSchrankuData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable=false)]
    public partial class RppZapisDatovouSchrankuDataType {
        private string kodOvmField;

        private RppZapisDatovouSchrankuDataTypeDatovaSchranka[] datovaSchrankaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatovaSchranka")]
        public RppZapisDatovouSchrankuDataTypeDatovaSchranka[] DatovaSchranka {
            get {
                return this.datovaSchrankaField;
            }
            set {
                this.datovaSchrankaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    public partial class RppZapisDatovouSchrankuDataTypeDatovaSchranka {
        private DatovaSchrankaType itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UdajeDatoveSchrankyVlozeni", typeof(DatovaSchrankaStavType2))]
        [System.Xml.Serialization.XmlElementAttribute("UdajeDatoveSchrankyVymaz", typeof(DatovaSchrankaType))]
        public DatovaSchrankaType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
