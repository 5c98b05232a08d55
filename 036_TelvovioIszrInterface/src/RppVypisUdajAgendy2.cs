namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUdajAgendy2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisUdajAgendy2", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUdajAgendy2:v1", IsNullable=false)]
    public partial class RppVypisUdajAgendy2Type : IszrZadostAbstractType {
        private RppVypisUdajAgendy2TypeZadost zadostField;

        /// <remarks/>
        public RppVypisUdajAgendy2TypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUdajAgendy2:v1")]
    public partial class RppVypisUdajAgendy2TypeZadost {
        private RppVypisUdajAgendy2DataType rppVypisUdajAgendy2DataField;

        /// <remarks/>
        public RppVypisUdajAgendy2DataType RppVypisUdajAgendy2Data {
            get {
                return this.rppVypisUdajAgendy2DataField;
            }
            set {
                this.rppVypisUdajAgendy2DataField = value;
            }
        }
    }
}
