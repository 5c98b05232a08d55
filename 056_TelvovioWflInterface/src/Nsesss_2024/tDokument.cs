using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;

namespace Telvovio.Wfl.Interface.Nsesss_2024 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [XmlRootAttribute("Dokument", Namespace="http://www.mvcr.cz/nsesss/v4", IsNullable=false)]
    public class tDokument {
        
        private tEvidencniUdajeDokumentu evidencniUdajeField;
        
        private tKomponenta[] komponentyField;
        
        private string idField;
        
        public tEvidencniUdajeDokumentu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [XmlArrayItemAttribute("Komponenta", IsNullable=false)]
        public tKomponenta[] Komponenty {
            get {
                return this.komponentyField;
            }
            set {
                this.komponentyField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="ID")]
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
