using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("licenseIdentifier", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class licenseIdentifierComplexType
{

    private string licenseIdentifierTypeField;

    private string licenseIdentifierValueField;

    public string licenseIdentifierType
    {
        get
        {
            return licenseIdentifierTypeField;
        }
        set
        {
            licenseIdentifierTypeField = value;
        }
    }

    public string licenseIdentifierValue
    {
        get
        {
            return licenseIdentifierValueField;
        }
        set
        {
            licenseIdentifierValueField = value;
        }
    }
}
