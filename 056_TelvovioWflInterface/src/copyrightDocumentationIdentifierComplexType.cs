using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("copyrightDocumentationIdentifier", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class copyrightDocumentationIdentifierComplexType
{

    private string copyrightDocumentationIdentifierTypeField;

    private string copyrightDocumentationIdentifierValueField;

    private string copyrightDocumentationRoleField;

    public string copyrightDocumentationIdentifierType
    {
        get
        {
            return copyrightDocumentationIdentifierTypeField;
        }
        set
        {
            copyrightDocumentationIdentifierTypeField = value;
        }
    }

    public string copyrightDocumentationIdentifierValue
    {
        get
        {
            return copyrightDocumentationIdentifierValueField;
        }
        set
        {
            copyrightDocumentationIdentifierValueField = value;
        }
    }

    public string copyrightDocumentationRole
    {
        get
        {
            return copyrightDocumentationRoleField;
        }
        set
        {
            copyrightDocumentationRoleField = value;
        }
    }
}
