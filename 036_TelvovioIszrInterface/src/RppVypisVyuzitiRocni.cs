namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisVyuzitiRocni:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisVyuzitiRocni", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisVyuzitiRocni:v1", IsNullable=false)]
    public partial class RppVypisVyuzitiRocniType : IszrZadostAbstractType {
        private RppVypisVyuzitiRocniTypeZadost zadostField;

        /// <remarks/>
        public RppVypisVyuzitiRocniTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisVyuzitiRocni:v1")]
    public partial class RppVypisVyuzitiRocniTypeZadost {
        private RppVypisVyuzitiRocniDataType rppVypisVyuzitiRocniDataField;

        /// <remarks/>
        public RppVypisVyuzitiRocniDataType RppVypisVyuzitiRocniData {
            get {
                return this.rppVypisVyuzitiRocniDataField;
            }
            set {
                this.rppVypisVyuzitiRocniDataField = value;
            }
        }
    }
}
