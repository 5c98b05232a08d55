namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OznaceniVedouciType", Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class OznaceniVedouciType1
    {

        private TrvaniDoDatumType trvaniDoDatumField;

        private TrvaniDoTextType trvaniDoTextField;

        public TrvaniDoDatumType TrvaniDoDatum
        {
            get
            {
                return this.trvaniDoDatumField;
            }
            set
            {
                this.trvaniDoDatumField = value;
            }
        }

        public TrvaniDoTextType TrvaniDoText
        {
            get
            {
                return this.trvaniDoTextField;
            }
            set
            {
                this.trvaniDoTextField = value;
            }
        }
    }
}
