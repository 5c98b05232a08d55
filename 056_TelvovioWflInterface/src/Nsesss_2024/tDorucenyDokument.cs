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
    public class tDorucenyDokument {
        
        private tDatum datumVytvoreniField;
        
        private tSubjektExterni[] autorField;
        
        private tDatum datumDoruceniField;
        
        private string odesilatelovoEvidencniCisloField;
        
        private string doruceneMnozstviField;
        
        private tOsobaExterni odesilatelField;
        
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        [XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public tDatum DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        public string OdesilatelovoEvidencniCislo {
            get {
                return this.odesilatelovoEvidencniCisloField;
            }
            set {
                this.odesilatelovoEvidencniCisloField = value;
            }
        }
        
        public string DoruceneMnozstvi {
            get {
                return this.doruceneMnozstviField;
            }
            set {
                this.doruceneMnozstviField = value;
            }
        }
        
        public tOsobaExterni Odesilatel {
            get {
                return this.odesilatelField;
            }
            set {
                this.odesilatelField = value;
            }
        }
    }
}
