namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniPomerType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class OpatreniPomerType2 {

        private PomerTypType typField;

        private TrvaniDoDatumType trvaniDoDatumField;

        private TrvaniDoTextType trvaniDoTextField;

        public PomerTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }

        public TrvaniDoDatumType TrvaniDoDatum {
            get {
                return this.trvaniDoDatumField;
            }
            set {
                this.trvaniDoDatumField = value;
            }
        }

        public TrvaniDoTextType TrvaniDoText {
            get {
                return this.trvaniDoTextField;
            }
            set {
                this.trvaniDoTextField = value;
            }
        }
    }
}
