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
    public class tDokumenty {
        
        private tDokument[] dokumentField;
        
        [XmlElementAttribute("Dokument")]
        public tDokument[] Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
    }
}
