namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:ParcelaZEBaseType:v1")]
    public partial class ParcelaZEBaseType {
        
        private ParcelaIdentType identifikaceField;
        
        private RizeniIdentType rizeniVznikuField;
        
        private ZdrojParcelZEIdentType puvodField;
        
        private ParcelaIdentType identParcelaKNField;
        
        private KatastralniUzemiIdentType puvodniKatastralniUzemiField;
        
        private string vymeraField;
        
        private string dilParcelyField;
        
        private VlastnictviIdentType[] pridatneSpoluvlastnictviField;
        
        /// <remarks/>
        public ParcelaIdentType Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public RizeniIdentType RizeniVzniku {
            get {
                return this.rizeniVznikuField;
            }
            set {
                this.rizeniVznikuField = value;
            }
        }
        
        /// <remarks/>
        public ZdrojParcelZEIdentType Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        /// <remarks/>
        public ParcelaIdentType IdentParcelaKN {
            get {
                return this.identParcelaKNField;
            }
            set {
                this.identParcelaKNField = value;
            }
        }
        
        /// <remarks/>
        public KatastralniUzemiIdentType PuvodniKatastralniUzemi {
            get {
                return this.puvodniKatastralniUzemiField;
            }
            set {
                this.puvodniKatastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Vymera {
            get {
                return this.vymeraField;
            }
            set {
                this.vymeraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DilParcely {
            get {
                return this.dilParcelyField;
            }
            set {
                this.dilParcelyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Vlastnictvi", Namespace="urn:cz:isvs:iskn:schemas:VlastnictviIdentType:v1", IsNullable=false)]
        public VlastnictviIdentType[] PridatneSpoluvlastnictvi {
            get {
                return this.pridatneSpoluvlastnictviField;
            }
            set {
                this.pridatneSpoluvlastnictviField = value;
            }
        }
    }
}
