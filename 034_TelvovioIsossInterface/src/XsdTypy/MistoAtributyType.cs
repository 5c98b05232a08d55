namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoPracovniAtributyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoSluzebniAtributyType))]
    public partial class MistoAtributyType {
        
        private ZkouskaJazykovaSkupinaType[] zkouskaJazykovaSkupinaField;
        
        private JazykCiziSkupinaType[] jazykCiziSkupinaField;
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string statField;
        
        private string regionField;
        
        private string obecField;
        
        private string obecZahraniciField;
        
        private string systemizaceVyjimkaField;
        
        private string kategorieField;
        
        private string tridaPlatovaField;
        
        private decimal uvazekField;
        
        private string typField;
        
        private string idReferencniField;
        
        private string idExterniReferencniField;
        
        private string utajeniStupenField;
        
        private decimal financovaniEUField;
        
        private bool financovaniEUFieldSpecified;
        
        private decimal financovaniOstatniField;
        
        private bool financovaniOstatniFieldSpecified;
        
        private decimal financovaniNNVField;
        
        private bool financovaniNNVFieldSpecified;
        
        private bool obcanstviCRField;
        
        private bool obcanstviCRFieldSpecified;
        
        private bool zakazKonkurenceField;
        
        private bool zakazKonkurenceFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZkouskaJazykovaSkupina")]
        public ZkouskaJazykovaSkupinaType[] ZkouskaJazykovaSkupina {
            get {
                return this.zkouskaJazykovaSkupinaField;
            }
            set {
                this.zkouskaJazykovaSkupinaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JazykCiziSkupina")]
        public JazykCiziSkupinaType[] JazykCiziSkupina {
            get {
                return this.jazykCiziSkupinaField;
            }
            set {
                this.jazykCiziSkupinaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemizaceVyjimka {
            get {
                return this.systemizaceVyjimkaField;
            }
            set {
                this.systemizaceVyjimkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tridaPlatova {
            get {
                return this.tridaPlatovaField;
            }
            set {
                this.tridaPlatovaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal uvazek {
            get {
                return this.uvazekField;
            }
            set {
                this.uvazekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idReferencni {
            get {
                return this.idReferencniField;
            }
            set {
                this.idReferencniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterniReferencni {
            get {
                return this.idExterniReferencniField;
            }
            set {
                this.idExterniReferencniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string utajeniStupen {
            get {
                return this.utajeniStupenField;
            }
            set {
                this.utajeniStupenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal financovaniEU {
            get {
                return this.financovaniEUField;
            }
            set {
                this.financovaniEUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financovaniEUSpecified {
            get {
                return this.financovaniEUFieldSpecified;
            }
            set {
                this.financovaniEUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal financovaniOstatni {
            get {
                return this.financovaniOstatniField;
            }
            set {
                this.financovaniOstatniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financovaniOstatniSpecified {
            get {
                return this.financovaniOstatniFieldSpecified;
            }
            set {
                this.financovaniOstatniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal financovaniNNV {
            get {
                return this.financovaniNNVField;
            }
            set {
                this.financovaniNNVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financovaniNNVSpecified {
            get {
                return this.financovaniNNVFieldSpecified;
            }
            set {
                this.financovaniNNVFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool obcanstviCR {
            get {
                return this.obcanstviCRField;
            }
            set {
                this.obcanstviCRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool obcanstviCRSpecified {
            get {
                return this.obcanstviCRFieldSpecified;
            }
            set {
                this.obcanstviCRFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zakazKonkurence {
            get {
                return this.zakazKonkurenceField;
            }
            set {
                this.zakazKonkurenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakazKonkurenceSpecified {
            get {
                return this.zakazKonkurenceFieldSpecified;
            }
            set {
                this.zakazKonkurenceFieldSpecified = value;
            }
        }
    }
}
