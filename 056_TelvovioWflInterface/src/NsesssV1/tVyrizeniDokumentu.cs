namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tVyrizeniDokumentu : tVyrizeniSeskupeni {
        
        private tOdkaz itemField;
        
        private TypOdkazVyriz itemElementNameField;
        
        private tDatum datumOdeslaniField;
        
        private string odeslaneMnozstviField;
        
        private tSubjektExterni[] prijemceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizovanyDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizujiciDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public tOdkaz Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TypOdkazVyriz ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public tDatum DatumOdeslani {
            get {
                return this.datumOdeslaniField;
            }
            set {
                this.datumOdeslaniField = value;
            }
        }
        
        /// <remarks/>
        public string OdeslaneMnozstvi {
            get {
                return this.odeslaneMnozstviField;
            }
            set {
                this.odeslaneMnozstviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] Prijemce {
            get {
                return this.prijemceField;
            }
            set {
                this.prijemceField = value;
            }
        }
    }
}
