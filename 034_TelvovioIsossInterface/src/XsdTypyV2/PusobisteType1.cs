namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PusobisteType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class PusobisteType1 {

        private StatType statField;

        private RegionType regionField;

        private ObecKodType obecField;

        private ObecZahraniciType obecZahraniciField;

        public StatType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }

        public RegionType Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }

        public ObecKodType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }

        public ObecZahraniciType ObecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
    }
}
