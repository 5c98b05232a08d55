namespace Telvovio.Iissp.Interface
{
#pragma warning disable 1591

    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class ZpravaChybaType {

        public TextType ChybaId;

        public TextType ChybaText;

        public TextType ChybaUrl;
    }
}
#pragma warning restore 1591
