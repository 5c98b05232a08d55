namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianSouboryZmen:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianSouboryZmen", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianSouboryZmen:v1", IsNullable=false)]
    public partial class RuianSouboryZmenType : IszrZadostAbstractType {
        private RuianSouboryZmenTypeZadost zadostField;

        /// <remarks/>
        public RuianSouboryZmenType() {
        }

        /// <remarks/>
        public RuianSouboryZmenTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianSouboryZmen:v1")]
    public partial class RuianSouboryZmenTypeZadost {
        private SouboryZmenDotazType ruianSouboryZmenDataField;

        /// <remarks/>
        public RuianSouboryZmenTypeZadost() {
        }

        /// <remarks/>
        public SouboryZmenDotazType RuianSouboryZmenData {
            get {
                return this.ruianSouboryZmenDataField;
            }
            set {
                this.ruianSouboryZmenDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SouboryZmen:v1")]
    public partial class SouboryZmenDotazType {
        private TypVymennehoFormatuType typVymennehoFormatuField;
        private System.DateTime datumOdField;

        /// <remarks/>
        public SouboryZmenDotazType() {
        }

        /// <remarks/>
        public TypVymennehoFormatuType TypVymennehoFormatu {
            get {
                return this.typVymennehoFormatuField;
            }
            set {
                this.typVymennehoFormatuField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
    }
}
