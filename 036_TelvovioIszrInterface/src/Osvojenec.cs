namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscCtiTypy:v1")]
    public partial class Osvojenec {
        
        private System.Nullable<int> typOsvojeniField;
        
        private bool typOsvojeniFieldSpecified;
        
        private string puvodniRodneCisloField;
        
        private string puvodniJmenoField;
        
        private string puvodniPrijmeniField;
        
        private string osvojitelkaDatumOdField;
        
        private string osvojitelkaDatumDoField;
        
        private string osvojitelDatumOdField;
        
        private string osvojitelDatumDoField;
        
        private string otecRodneCisloField;
        
        private string otecDatumNarozeniField;
        
        private string otecJmenoField;
        
        private string otecPrijmeniField;

        private string otecRodnePrijmeniField;
        
        private LokalniAifoType otecLokalniAifoField;
        
        private string matkaRodneCisloField;
        
        private string matkaDatumNarozeniField;
        
        private string matkaJmenoField;
        
        private string matkaPrijmeniField;

        private string matkaRodnePrijmeniField;
        
        private LokalniAifoType matkaLokalniAifoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TypOsvojeni {
            get {
                return this.typOsvojeniField;
            }
            set {
                this.typOsvojeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypOsvojeniSpecified {
            get {
                return this.typOsvojeniFieldSpecified;
            }
            set {
                this.typOsvojeniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PuvodniRodneCislo {
            get {
                return this.puvodniRodneCisloField;
            }
            set {
                this.puvodniRodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PuvodniJmeno {
            get {
                return this.puvodniJmenoField;
            }
            set {
                this.puvodniJmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PuvodniPrijmeni {
            get {
                return this.puvodniPrijmeniField;
            }
            set {
                this.puvodniPrijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsvojitelkaDatumOd {
            get {
                return this.osvojitelkaDatumOdField;
            }
            set {
                this.osvojitelkaDatumOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsvojitelkaDatumDo {
            get {
                return this.osvojitelkaDatumDoField;
            }
            set {
                this.osvojitelkaDatumDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsvojitelDatumOd {
            get {
                return this.osvojitelDatumOdField;
            }
            set {
                this.osvojitelDatumOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsvojitelDatumDo {
            get {
                return this.osvojitelDatumDoField;
            }
            set {
                this.osvojitelDatumDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtecRodneCislo {
            get {
                return this.otecRodneCisloField;
            }
            set {
                this.otecRodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtecDatumNarozeni {
            get {
                return this.otecDatumNarozeniField;
            }
            set {
                this.otecDatumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtecJmeno {
            get {
                return this.otecJmenoField;
            }
            set {
                this.otecJmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtecPrijmeni {
            get {
                return this.otecPrijmeniField;
            }
            set {
                this.otecPrijmeniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtecRodnePrijmeni {
            get {
                return this.otecRodnePrijmeniField;
            }
            set {
                this.otecRodnePrijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LokalniAifoType OtecLokalniAifo {
            get {
                return this.otecLokalniAifoField;
            }
            set {
                this.otecLokalniAifoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatkaRodneCislo {
            get {
                return this.matkaRodneCisloField;
            }
            set {
                this.matkaRodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatkaDatumNarozeni {
            get {
                return this.matkaDatumNarozeniField;
            }
            set {
                this.matkaDatumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatkaJmeno {
            get {
                return this.matkaJmenoField;
            }
            set {
                this.matkaJmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatkaPrijmeni {
            get {
                return this.matkaPrijmeniField;
            }
            set {
                this.matkaPrijmeniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatkaRodnePrijmeni {
            get {
                return this.matkaRodnePrijmeniField;
            }
            set {
                this.matkaRodnePrijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LokalniAifoType MatkaLokalniAifo {
            get {
                return this.matkaLokalniAifoField;
            }
            set {
                this.matkaLokalniAifoField = value;
            }
        }
    }
}
