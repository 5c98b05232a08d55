namespace Telvovio.Support.ExtData.Eklep
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://odok.cz")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public class Data
    {
        private Request requestField;
        private Invitation invitationField;

        private string displayField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Request request
        {
            get { return requestField; }
            set { requestField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Invitation invitation
        {
            get { return invitationField; }
            set { invitationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string display
        {
            get { return displayField; }
            set { displayField = value; }
        }
    }
}
