using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("otherRightsInformation", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class otherRightsInformationComplexType
{

    private otherRightsDocumentationIdentifierComplexType[] otherRightsDocumentationIdentifierField;

    private string otherRightsBasisField;

    private startAndEndDateComplexType otherRightsApplicableDatesField;

    private string[] otherRightsNoteField;

    [System.Xml.Serialization.XmlElementAttribute("otherRightsDocumentationIdentifier")]
    public otherRightsDocumentationIdentifierComplexType[] otherRightsDocumentationIdentifier
    {
        get
        {
            return otherRightsDocumentationIdentifierField;
        }
        set
        {
            otherRightsDocumentationIdentifierField = value;
        }
    }

    public string otherRightsBasis
    {
        get
        {
            return otherRightsBasisField;
        }
        set
        {
            otherRightsBasisField = value;
        }
    }

    public startAndEndDateComplexType otherRightsApplicableDates
    {
        get
        {
            return otherRightsApplicableDatesField;
        }
        set
        {
            otherRightsApplicableDatesField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("otherRightsNote")]
    public string[] otherRightsNote
    {
        get
        {
            return otherRightsNoteField;
        }
        set
        {
            otherRightsNoteField = value;
        }
    }
}
