namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUkonNaZadost:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisUkonNaZadost", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUkonNaZadost:v1", IsNullable=false)]
    public partial class RppVypisUkonNaZadostType : IszrZadostAbstractType {
        private RppVypisUkonNaZadostTypeZadost zadostField;

        /// <remarks/>
        public RppVypisUkonNaZadostTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisUkonNaZadost:v1")]
    public partial class RppVypisUkonNaZadostTypeZadost {
        private RppVypisUkonNaZadostDataType rppVypisUkonNaZadostDataField;

        /// <remarks/>
        public RppVypisUkonNaZadostDataType RppVypisUkonNaZadostData {
            get {
                return this.rppVypisUkonNaZadostDataField;
            }
            set {
                this.rppVypisUkonNaZadostDataField = value;
            }
        }
    }
}
