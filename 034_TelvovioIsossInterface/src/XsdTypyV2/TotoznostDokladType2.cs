namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotoznostDokladType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class TotoznostDokladType2 {

        private TotoznostDokladDruhType druhField;

        private TotoznostDokladCisloType cisloField;

        public TotoznostDokladDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }

        public TotoznostDokladCisloType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
    }
}
