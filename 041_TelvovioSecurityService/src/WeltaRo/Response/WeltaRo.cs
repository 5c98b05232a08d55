namespace WeltaRo.Response
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public class CriteriaListType
    {
        private KeyUsageType[] keyUsageField;

        private PoliciesListType[] policySetField;

        private CriteriaListType[] criteriaListField;

        private string descriptionField;

        private AnyType otherCriteriaListField;

        private CriteriaListTypeAssert assertField;

        private bool assertFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyUsage")]
        public KeyUsageType[] KeyUsage
        {
            get
            {
                return this.keyUsageField;
            }
            set
            {
                this.keyUsageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PolicySet")]
        public PoliciesListType[] PolicySet
        {
            get
            {
                return this.policySetField;
            }
            set
            {
                this.policySetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CriteriaList")]
        public CriteriaListType[] CriteriaList
        {
            get
            {
                return this.criteriaListField;
            }
            set
            {
                this.criteriaListField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public AnyType otherCriteriaList
        {
            get
            {
                return this.otherCriteriaListField;
            }
            set
            {
                this.otherCriteriaListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CriteriaListTypeAssert assert
        {
            get
            {
                return this.assertField;
            }
            set
            {
                this.assertField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assertSpecified
        {
            get
            {
                return this.assertFieldSpecified;
            }
            set
            {
                this.assertFieldSpecified = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public class KeyUsageBitType
    {

        private KeyUsageBitTypeName nameField;

        private bool nameFieldSpecified;

        private bool valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public KeyUsageBitTypeName name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameSpecified
        {
            get
            {
                return this.nameFieldSpecified;
            }
            set
            {
                this.nameFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
