namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyOvmSpuuData",Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public class RppCtiZmenyOvmSpuuDataType {

        private System.DateTime casZmenyOdField;
        
        private bool casZmenyOdFieldSpecified;
        
        private System.DateTime casZmenyDoField;
        
        private bool casZmenyDoFieldSpecified;
        
        private int idZpravyField;
        
        private bool idZpravyFieldSpecified;
        
        private TypEntityType typEntityField;
        
        private bool datovaSchrankaField;
        
        private bool datovaSchrankaFieldSpecified;
        
        private int maximalniPocetField;
        
        private bool maximalniPocetFieldSpecified;

        /// <remarks/>
        public System.DateTime CasZmenyOd {
            get {
                return this.casZmenyOdField;
            }
            set {
                this.casZmenyOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasZmenyOdSpecified {
            get {
                return this.casZmenyOdFieldSpecified;
            }
            set {
                this.casZmenyOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CasZmenyDo {
            get {
                return this.casZmenyDoField;
            }
            set {
                this.casZmenyDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasZmenyDoSpecified {
            get {
                return this.casZmenyDoFieldSpecified;
            }
            set {
                this.casZmenyDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int IdZpravy {
            get {
                return this.idZpravyField;
            }
            set {
                this.idZpravyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdZpravySpecified {
            get {
                return this.idZpravyFieldSpecified;
            }
            set {
                this.idZpravyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TypEntityType TypEntity {
            get {
                return this.typEntityField;
            }
            set {
                this.typEntityField = value;
            }
        }
        
        /// <remarks/>
        public bool DatovaSchranka {
            get {
                return this.datovaSchrankaField;
            }
            set {
                this.datovaSchrankaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatovaSchrankaSpecified {
            get {
                return this.datovaSchrankaFieldSpecified;
            }
            set {
                this.datovaSchrankaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MaximalniPocet {
            get {
                return this.maximalniPocetField;
            }
            set {
                this.maximalniPocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximalniPocetSpecified {
            get {
                return this.maximalniPocetFieldSpecified;
            }
            set {
                this.maximalniPocetFieldSpecified = value;
            }
        }
    }
}
