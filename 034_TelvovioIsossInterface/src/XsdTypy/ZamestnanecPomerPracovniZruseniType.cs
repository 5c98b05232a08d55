namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class ZamestnanecPomerPracovniZruseniType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private PomerPracovniIdType pomerPracovniIdField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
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
        
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
    }
}
