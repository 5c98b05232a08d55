namespace Telvovio.Support.ExtData.Eklep
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://odok.cz")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public class Subject
    {
        private string keywordsField;
        private string law_areasField;
        private ItemType typeField;
        private ItemType review_typeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string keywords
        {
            get { return keywordsField; }
            set { keywordsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string law_areas
        {
            get { return law_areasField; }
            set { law_areasField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ItemType type
        {
            get { return typeField; }
            set { typeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ItemType review_type
        {
            get { return review_typeField; }
            set { review_typeField = value; }
        }
    }
}
