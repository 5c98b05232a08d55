namespace Telvovio.Tools.CRS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public partial class spotrebaMesiceType {
        
        private System.DateTime dATUMField;
        
        private decimal vYMERAOKOPANINYField;
        
        private decimal sPOTREBAOKOPANINYField;
        
        private decimal vYMERAOOPField;
        
        private decimal sPOTREBAOOPField;
        
        private decimal vYMERATTPField;
        
        private decimal sPOTREBATTPField;
        
        private decimal vYMERATKField;
        
        private decimal sPOTREBATKField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DATUM {
            get {
                return this.dATUMField;
            }
            set {
                this.dATUMField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERAOKOPANINY {
            get {
                return this.vYMERAOKOPANINYField;
            }
            set {
                this.vYMERAOKOPANINYField = value;
            }
        }
        
        /// <remarks/>
        public decimal SPOTREBAOKOPANINY {
            get {
                return this.sPOTREBAOKOPANINYField;
            }
            set {
                this.sPOTREBAOKOPANINYField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERAOOP {
            get {
                return this.vYMERAOOPField;
            }
            set {
                this.vYMERAOOPField = value;
            }
        }
        
        /// <remarks/>
        public decimal SPOTREBAOOP {
            get {
                return this.sPOTREBAOOPField;
            }
            set {
                this.sPOTREBAOOPField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERATTP {
            get {
                return this.vYMERATTPField;
            }
            set {
                this.vYMERATTPField = value;
            }
        }
        
        /// <remarks/>
        public decimal SPOTREBATTP {
            get {
                return this.sPOTREBATTPField;
            }
            set {
                this.sPOTREBATTPField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERATK {
            get {
                return this.vYMERATKField;
            }
            set {
                this.vYMERATKField = value;
            }
        }
        
        /// <remarks/>
        public decimal SPOTREBATK {
            get {
                return this.sPOTREBATKField;
            }
            set {
                this.sPOTREBATKField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public partial class normativType {
        
        private string rOKField;
        
        private decimal sPOTREBACELKEMField;
        
        private decimal oKOPANINYSPOTREBACELKEMField;
        
        private decimal oOPSPOTREBACELKEMField;
        
        private decimal tTPSPOTREBACELKEMField;
        
        private decimal tKSPOTREBACELKEMField;
        
        private spotrebaMesiceType[] sPOTREBAMESICEField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ROK {
            get {
                return this.rOKField;
            }
            set {
                this.rOKField = value;
            }
        }
        
        /// <remarks/>
        public decimal SPOTREBACELKEM {
            get {
                return this.sPOTREBACELKEMField;
            }
            set {
                this.sPOTREBACELKEMField = value;
            }
        }
        
        /// <remarks/>
        public decimal OKOPANINYSPOTREBACELKEM {
            get {
                return this.oKOPANINYSPOTREBACELKEMField;
            }
            set {
                this.oKOPANINYSPOTREBACELKEMField = value;
            }
        }
        
        /// <remarks/>
        public decimal OOPSPOTREBACELKEM {
            get {
                return this.oOPSPOTREBACELKEMField;
            }
            set {
                this.oOPSPOTREBACELKEMField = value;
            }
        }
        
        /// <remarks/>
        public decimal TTPSPOTREBACELKEM {
            get {
                return this.tTPSPOTREBACELKEMField;
            }
            set {
                this.tTPSPOTREBACELKEMField = value;
            }
        }
        
        /// <remarks/>
        public decimal TKSPOTREBACELKEM {
            get {
                return this.tKSPOTREBACELKEMField;
            }
            set {
                this.tKSPOTREBACELKEMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SPOTREBAMESICE")]
        public spotrebaMesiceType[] SPOTREBAMESICE {
            get {
                return this.sPOTREBAMESICEField;
            }
            set {
                this.sPOTREBAMESICEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public partial class kulturaType {
        
        private kulturaKodType kULTURAKODField;
        
        private string kULTURAPOPISField;
        
        private decimal vYMERAField;
        
        /// <remarks/>
        public kulturaKodType KULTURAKOD {
            get {
                return this.kULTURAKODField;
            }
            set {
                this.kULTURAKODField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KULTURAPOPIS {
            get {
                return this.kULTURAPOPISField;
            }
            set {
                this.kULTURAPOPISField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERA {
            get {
                return this.vYMERAField;
            }
            set {
                this.vYMERAField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public partial class detailVypoctuType {
        
        private System.DateTime dATUMField;
        
        private decimal vYMERACPField;
        
        private decimal vYMERARVField;
        
        private decimal vYMERAOPCELKEMField;
        
        private kulturaType[] kULTURAField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DATUM {
            get {
                return this.dATUMField;
            }
            set {
                this.dATUMField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERACP {
            get {
                return this.vYMERACPField;
            }
            set {
                this.vYMERACPField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERARV {
            get {
                return this.vYMERARVField;
            }
            set {
                this.vYMERARVField = value;
            }
        }
        
        /// <remarks/>
        public decimal VYMERAOPCELKEM {
            get {
                return this.vYMERAOPCELKEMField;
            }
            set {
                this.vYMERAOPCELKEMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KULTURA")]
        public kulturaType[] KULTURA {
            get {
                return this.kULTURAField;
            }
            set {
                this.kULTURAField = value;
            }
        }
    }
}
