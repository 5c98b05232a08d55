using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("statuteDocumentationIdentifier", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class statuteDocumentationIdentifierComplexType {

    private string statuteDocumentationIdentifierTypeField;

    private string statuteDocumentationIdentifierValueField;

    private string statuteDocumentationRoleField;

    public string statuteDocumentationIdentifierType
    {
        get
        {
            return statuteDocumentationIdentifierTypeField;
        }
        set
        {
            statuteDocumentationIdentifierTypeField = value;
        }
    }

    public string statuteDocumentationIdentifierValue
    {
        get
        {
            return statuteDocumentationIdentifierValueField;
        }
        set
        {
            statuteDocumentationIdentifierValueField = value;
        }
    }

    public string statuteDocumentationRole
    {
        get
        {
            return statuteDocumentationRoleField;
        }
        set
        {
            statuteDocumentationRoleField = value;
        }
    }
}
