using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("licenseDocumentationIdentifier", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class licenseDocumentationIdentifierComplexType {

    private string licenseDocumentationIdentifierTypeField;

    private string licenseDocumentationIdentifierValueField;

    private string licenseDocumentationRoleField;

    public string licenseDocumentationIdentifierType
    {
        get
        {
            return licenseDocumentationIdentifierTypeField;
        }
        set
        {
            licenseDocumentationIdentifierTypeField = value;
        }
    }

    public string licenseDocumentationIdentifierValue
    {
        get
        {
            return licenseDocumentationIdentifierValueField;
        }
        set
        {
            licenseDocumentationIdentifierValueField = value;
        }
    }

    public string licenseDocumentationRole
    {
        get
        {
            return licenseDocumentationRoleField;
        }
        set
        {
            licenseDocumentationRoleField = value;
        }
    }
}
