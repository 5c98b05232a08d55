namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tDokumenty {
        
        private Dokument[] dokumentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dokument")]
        public Dokument[] Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v1", IsNullable=false)]
    public partial class Dokument {
        
        private tEvidencniUdajeDokumentu evidencniUdajeField;
        
        private tKomponenta[] komponentyField;
        
        private tUdalost[] zaznamOHistoriiField;
        
        private string idField;
        
        /// <remarks/>
        public tEvidencniUdajeDokumentu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Komponenta", IsNullable=false)]
        public tKomponenta[] Komponenty {
            get {
                return this.komponentyField;
            }
            set {
                this.komponentyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Udalost", IsNullable=false)]
        public tUdalost[] ZaznamOHistorii {
            get {
                return this.zaznamOHistoriiField;
            }
            set {
                this.zaznamOHistoriiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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
