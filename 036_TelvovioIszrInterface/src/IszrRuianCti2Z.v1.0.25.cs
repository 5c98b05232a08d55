namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiUup:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiUup", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiUup:v1", IsNullable=false)]
    public partial class RuianCtiUupType : IszrZadostAbstractType {
        private RuianCtiUupTypeZadost zadostField;

        /// <remarks/>
        public RuianCtiUupType() {
        }

        /// <remarks/>
        public RuianCtiUupTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiUup:v1")]
    public partial class RuianCtiUupTypeZadost {
        private CtiUupDotazType ruianCtiUupDataField;

        /// <remarks/>
        public RuianCtiUupTypeZadost() {
        }

        /// <remarks/>
        public CtiUupDotazType RuianCtiUupData {
            get {
                return this.ruianCtiUupDataField;
            }
            set {
                this.ruianCtiUupDataField = value;
            }
        }
    }
}
