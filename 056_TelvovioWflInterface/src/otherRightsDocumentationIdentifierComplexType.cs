using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("otherRightsDocumentationIdentifier", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class otherRightsDocumentationIdentifierComplexType
{

    private string otherRightsDocumentationIdentifierTypeField;

    private string otherRightsDocumentationIdentifierValueField;

    private string otherRightsDocumentationRoleField;

    public string otherRightsDocumentationIdentifierType
    {
        get
        {
            return otherRightsDocumentationIdentifierTypeField;
        }
        set
        {
            otherRightsDocumentationIdentifierTypeField = value;
        }
    }

    public string otherRightsDocumentationIdentifierValue
    {
        get
        {
            return otherRightsDocumentationIdentifierValueField;
        }
        set
        {
            otherRightsDocumentationIdentifierValueField = value;
        }
    }

    public string otherRightsDocumentationRole
    {
        get
        {
            return otherRightsDocumentationRoleField;
        }
        set
        {
            otherRightsDocumentationRoleField = value;
        }
    }
}
