namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public partial class SouborType {
        
        private string idSouboruField;
        
        private byte[] hesloField;
        
        private byte[] otiskField;
        
        private SouborTypType typSouboruField;
        
        private UcelSouboruTypType ucelSouboruField;
        
        private System.DateTime dostupnyOdField;
        
        private System.DateTime dostupnyDoField;
        
        private string umisteniField;
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        public string IdSouboru {
            get {
                return this.idSouboruField;
            }
            set {
                this.idSouboruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Heslo {
            get {
                return this.hesloField;
            }
            set {
                this.hesloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Otisk {
            get {
                return this.otiskField;
            }
            set {
                this.otiskField = value;
            }
        }
        
        public SouborTypType TypSouboru {
            get {
                return this.typSouboruField;
            }
            set {
                this.typSouboruField = value;
            }
        }
        
        public UcelSouboruTypType UcelSouboru {
            get {
                return this.ucelSouboruField;
            }
            set {
                this.ucelSouboruField = value;
            }
        }
        
        public System.DateTime DostupnyOd {
            get {
                return this.dostupnyOdField;
            }
            set {
                this.dostupnyOdField = value;
            }
        }
        
        public System.DateTime DostupnyDo {
            get {
                return this.dostupnyDoField;
            }
            set {
                this.dostupnyDoField = value;
            }
        }
        
        public string Umisteni {
            get {
                return this.umisteniField;
            }
            set {
                this.umisteniField = value;
            }
        }
        
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
    }
}
