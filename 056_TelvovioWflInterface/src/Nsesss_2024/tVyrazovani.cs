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
    public class tVyrazovani {
        
        private tSkartacniRezim skartacniRezimField;
        
        private tDataceVyrazeni dataceVyrazeniField;
        
        private tSkartacniRizeni skartacniRizeniField;
        
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
        
        public tDataceVyrazeni DataceVyrazeni {
            get {
                return this.dataceVyrazeniField;
            }
            set {
                this.dataceVyrazeniField = value;
            }
        }
        
        public tSkartacniRizeni SkartacniRizeni {
            get {
                return this.skartacniRizeniField;
            }
            set {
                this.skartacniRizeniField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tDataceVyrazeni {
        
        private string rokSpousteciUdalostiField;
        
        private string rokSkartacniOperaceField;
        
        [XmlElementAttribute(DataType="gYear")]
        public string RokSpousteciUdalosti {
            get {
                return this.rokSpousteciUdalostiField;
            }
            set {
                this.rokSpousteciUdalostiField = value;
            }
        }
        
        [XmlElementAttribute(DataType="gYear")]
        public string RokSkartacniOperace {
            get {
                return this.rokSkartacniOperaceField;
            }
            set {
                this.rokSkartacniOperaceField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tSkartacniRizeni {
        
        private tDatum datumField;
        
        private string mnozstviField;
        
        private tSkartacniOperace skartacniOperaceField;
        
        private string oduvodneniField;
        
        private tOsobaInterni posuzovatelField;
        
        public tDatum Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public string Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        public tSkartacniOperace SkartacniOperace {
            get {
                return this.skartacniOperaceField;
            }
            set {
                this.skartacniOperaceField = value;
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
        
        public tOsobaInterni Posuzovatel {
            get {
                return this.posuzovatelField;
            }
            set {
                this.posuzovatelField = value;
            }
        }
    }
}
