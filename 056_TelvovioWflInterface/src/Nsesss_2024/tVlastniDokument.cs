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
    public class tVlastniDokument {
        
        private tDatum datumVytvoreniField;
        
        private string vytvoreneMnozstviField;
        
        private tSubjektInterni[] autorField;
        
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        public string VytvoreneMnozstvi {
            get {
                return this.vytvoreneMnozstviField;
            }
            set {
                this.vytvoreneMnozstviField = value;
            }
        }
        
        [XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
    }
}
