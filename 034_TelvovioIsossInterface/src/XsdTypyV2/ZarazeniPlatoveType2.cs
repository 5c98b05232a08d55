namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZarazeniPlatoveType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class ZarazeniPlatoveType2 {

        private TridaPlatovaType tridaField;

        private StupenPlatovyType stupenField;

        public TridaPlatovaType Trida {
            get {
                return this.tridaField;
            }
            set {
                this.tridaField = value;
            }
        }

        public StupenPlatovyType Stupen {
            get {
                return this.stupenField;
            }
            set {
                this.stupenField = value;
            }
        }
    }
}
