namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PomerType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class PomerType2 {

        private PomerVznikDatumType vznikDatumField;

        private PomerTypType typField;

        private TrvaniDoDatumType trvaniDoDatumField;

        private TrvaniDoTextType trvaniDoTextField;

        public PomerVznikDatumType VznikDatum {
            get {
                return this.vznikDatumField;
            }
            set {
                this.vznikDatumField = value;
            }
        }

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
