#pragma warning disable 1591
// The ISDOC 6 (http://isdoc.cz/namespace/2013) types that Invoice.Designer.cs names and no file held: the note, the
// accounting parties, the monetary total and the supplement, written from the public schema's element names (its
// required elements only).

namespace Telvovio.Eko.Server.BAN {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoteType {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string languageID { get; set; }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceAccountingSupplierParty {
        
        /// <remarks/>
        public PartyType Party { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceAccountingCustomerParty {
        
        /// <remarks/>
        public PartyType Party { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PartyType {
        
        /// <remarks/>
        public PartyIdentificationType PartyIdentification { get; set; }
        
        /// <remarks/>
        public PartyNameType PartyName { get; set; }
        
        /// <remarks/>
        public PostalAddressType PostalAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PartyIdentificationType {
        
        /// <remarks/>
        public string ID { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PartyNameType {
        
        /// <remarks/>
        public string Name { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PostalAddressType {
        
        /// <remarks/>
        public string StreetName { get; set; }
        
        /// <remarks/>
        public string BuildingNumber { get; set; }
        
        /// <remarks/>
        public string CityName { get; set; }
        
        /// <remarks/>
        public string PostalZone { get; set; }
        
        /// <remarks/>
        public CountryType Country { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CountryType {
        
        /// <remarks/>
        public string IdentificationCode { get; set; }
        
        /// <remarks/>
        public string Name { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceLegalMonetaryTotal {
        
        /// <remarks/>
        public decimal TaxExclusiveAmount { get; set; }
        
        /// <remarks/>
        public decimal TaxInclusiveAmount { get; set; }
        
        /// <remarks/>
        public decimal AlreadyClaimedTaxExclusiveAmount { get; set; }
        
        /// <remarks/>
        public decimal AlreadyClaimedTaxInclusiveAmount { get; set; }
        
        /// <remarks/>
        public decimal DifferenceTaxExclusiveAmount { get; set; }
        
        /// <remarks/>
        public decimal DifferenceTaxInclusiveAmount { get; set; }
        
        /// <remarks/>
        public decimal PaidDepositsAmount { get; set; }
        
        /// <remarks/>
        public decimal PayableAmount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupplementType {
        
        /// <remarks/>
        public string Filename { get; set; }
        
        /// <remarks/>
        public SupplementTypeDigestMethod DigestMethod { get; set; }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] DigestValue { get; set; }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool preview { get; set; }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool previewSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://isdoc.cz/namespace/2013")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupplementTypeDigestMethod {
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm { get; set; }
    }
}
#pragma warning restore 1591
