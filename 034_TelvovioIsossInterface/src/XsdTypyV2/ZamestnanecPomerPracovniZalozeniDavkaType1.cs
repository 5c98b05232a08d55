namespace Telvovio.Isoss.Interface.XsdTypyV2
{

    // Poznámka: Pro vygenerování kódu, který vyhovuje rozhraní .NET Framework, si můžete vyzkoušet vývojářský příkaz XML jazyka Schema nástroje Visual Studio
    // (například  nástroj "xsd.exe {název souboru}", bez uvozovek).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecPomerPracovniZalozeniDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public class ZamestnanecPomerPracovniZalozeniDavkaType1 {

        private IdTechnickeType davkaIdExterniField;

        private ZamestnanecPomerPracovniZalozeniType1[] zamestnanecZalozeniField;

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

        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeni")]
        public ZamestnanecPomerPracovniZalozeniType1[] ZamestnanecZalozeni {
            get {
                return this.zamestnanecZalozeniField;
            }
            set {
                this.zamestnanecZalozeniField = value;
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
