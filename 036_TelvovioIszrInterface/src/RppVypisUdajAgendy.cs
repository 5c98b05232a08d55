namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUdajAgendy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisUdajAgendy", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUdajAgendy:v1", IsNullable=false)]
    public partial class RppVypisUdajAgendyType : IszrZadostAbstractType {
        private RppVypisUdajAgendyTypeZadost zadostField;

        /// <remarks/>
        public RppVypisUdajAgendyTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUdajAgendy:v1")]
    public partial class RppVypisUdajAgendyTypeZadost {
        private RppVypisUdajAgendyDataType rppVypisUdajAgendyDataField;

        /// <remarks/>
        public RppVypisUdajAgendyDataType RppVypisUdajAgendyData {
            get {
                return this.rppVypisUdajAgendyDataField;
            }
            set {
                this.rppVypisUdajAgendyDataField = value;
            }
        }
    }
}
