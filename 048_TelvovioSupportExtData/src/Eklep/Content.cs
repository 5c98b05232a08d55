namespace Telvovio.Support.ExtData.Eklep
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://odok.cz")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public class Content
    {
        private Data dataField;
        private Attachment[] attachmentsField;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Data data
        {
            get { return dataField; }
            set { dataField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("attachment")]
        public Attachment[] attachments
        {
            get { return attachmentsField; }
            set { attachmentsField = value; }
        }
    }
}
