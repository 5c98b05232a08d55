namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianSouboryDat:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianSouboryDat", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianSouboryDat:v1", IsNullable=false)]
    public partial class RuianSouboryDatType : IszrZadostAbstractType {
        private RuianSouboryDatTypeZadost zadostField;

        /// <remarks/>
        public RuianSouboryDatType() {
        }

        /// <remarks/>
        public RuianSouboryDatTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianSouboryDat:v1")]
    public partial class RuianSouboryDatTypeZadost {
        private SouboryDatDotazType ruianSouboryDatDataField;

        /// <remarks/>
        public RuianSouboryDatTypeZadost() {
        }

        /// <remarks/>
        public SouboryDatDotazType RuianSouboryDatData {
            get {
                return this.ruianSouboryDatDataField;
            }
            set {
                this.ruianSouboryDatDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SouboryDat:v1")]
    public partial class SouboryDatDotazType {
        private TypVymennehoFormatuType typVymennehoFormatuField;

        /// <remarks/>
        public SouboryDatDotazType() {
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
    }
}
