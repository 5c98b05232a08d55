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
    [XmlIncludeAttribute(typeof(tVyrizeniEntity))]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tVyrizeni {
        
        private tDatum datumField;
        
        private tZpusobVyrizeni zpusobField;
        
        private bool zpusobFieldSpecified;
        
        private string obsahVyrizeniField;
        
        private string oduvodneniField;
        
        private tSubjektInterni[] zpracovatelField;
        
        private tSubjektInterni[] konzultantField;
        
        private tSchvaleni[] schvalovaniField;
        
        public tDatum Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public tZpusobVyrizeni Zpusob {
            get {
                return this.zpusobField;
            }
            set {
                this.zpusobField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ZpusobSpecified {
            get {
                return this.zpusobFieldSpecified;
            }
            set {
                this.zpusobFieldSpecified = value;
            }
        }
        
        public string ObsahVyrizeni {
            get {
                return this.obsahVyrizeniField;
            }
            set {
                this.obsahVyrizeniField = value;
            }
        }
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        [XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Zpracovatel {
            get {
                return this.zpracovatelField;
            }
            set {
                this.zpracovatelField = value;
            }
        }
        
        [XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Konzultant {
            get {
                return this.konzultantField;
            }
            set {
                this.konzultantField = value;
            }
        }
        
        [XmlArrayItemAttribute("Schvaleni", IsNullable=false)]
        public tSchvaleni[] Schvalovani {
            get {
                return this.schvalovaniField;
            }
            set {
                this.schvalovaniField = value;
            }
        }
    }
}
