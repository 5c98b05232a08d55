namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public class ZamestnanecPomerPracovniZmenaDavkaType {

        private IdTechnickeType davkaIdExterniField;

        private ZamestnanecPomerPracovniZmenaType[] zamestnanecZmenaField;

        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmena")]
        public ZamestnanecPomerPracovniZmenaType[] ZamestnanecZmena {
            get {
                return this.zamestnanecZmenaField;
            }
            set {
                this.zamestnanecZmenaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
