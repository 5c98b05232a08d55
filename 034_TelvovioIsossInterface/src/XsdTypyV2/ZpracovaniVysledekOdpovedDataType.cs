namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    public class ZpracovaniVysledekOdpovedDataType {
        
        private DavkaStatusType davkaStatusField;
        
        private SchvalovaniFazeType schvalovaniFazeField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private object[] itemsField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public SchvalovaniFazeType SchvalovaniFaze {
            get {
                return this.schvalovaniFazeField;
            }
            set {
                this.schvalovaniFazeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrukazSluzebniCisloGenerovaniVysledek", typeof(PrukazSluzebniCisloGenerovaniVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZalozeniVysledek", typeof(ZamestnanecPomerPracovniZalozeniVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZmenaVysledek", typeof(ZamestnanecPomerPracovniZmenaVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZruseniVysledek", typeof(ZamestnanecPomerPracovniZruseniVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneVysledek", typeof(MistoSluzebniObsazovaneVysledekType1), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecVymazVysledek", typeof(ZamestnanecVymazVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeniVysledek", typeof(ZamestnanecZalozeniVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmenaVysledek", typeof(ZamestnanecZmenaVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneVysledek", typeof(MistoSluzebniObsazovaneVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
        [System.Xml.Serialization.XmlElementAttribute("SystemizaceOrganizaceNavrhVysledek", typeof(SystemizaceOrganizaceNavrhVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
