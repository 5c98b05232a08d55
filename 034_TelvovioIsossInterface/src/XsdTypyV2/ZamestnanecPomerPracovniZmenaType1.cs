namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecPomerPracovniZmenaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public class ZamestnanecPomerPracovniZmenaType1 {

        private ZamestnanecIdType zamestnanecIdField;

        private PomerPracovniIdType pomerPracovniIdField;

        private OpatreniPomerPracovniType1[] opatreniField;

        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }

        public PomerPracovniIdType PomerPracovniId {
            get {
                return this.pomerPracovniIdField;
            }
            set {
                this.pomerPracovniIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Opatreni")]
        public OpatreniPomerPracovniType1[] Opatreni {
            get {
                return this.opatreniField;
            }
            set {
                this.opatreniField = value;
            }
        }
    }
}
