using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("statuteInformation", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class statuteInformationComplexType
{

    private string statuteJurisdictionField;

    private string statuteCitationField;

    private string statuteInformationDeterminationDateField;

    private string[] statuteNoteField;

    private statuteDocumentationIdentifierComplexType[] statuteDocumentationIdentifierField;

    private startAndEndDateComplexType statuteApplicableDatesField;

    public string statuteJurisdiction
    {
        get
        {
            return statuteJurisdictionField;
        }
        set
        {
            statuteJurisdictionField = value;
        }
    }

    public string statuteCitation
    {
        get
        {
            return statuteCitationField;
        }
        set
        {
            statuteCitationField = value;
        }
    }

    public string statuteInformationDeterminationDate
    {
        get
        {
            return statuteInformationDeterminationDateField;
        }
        set
        {
            statuteInformationDeterminationDateField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("statuteNote")]
    public string[] statuteNote
    {
        get
        {
            return statuteNoteField;
        }
        set
        {
            statuteNoteField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("statuteDocumentationIdentifier")]
    public statuteDocumentationIdentifierComplexType[] statuteDocumentationIdentifier
    {
        get
        {
            return statuteDocumentationIdentifierField;
        }
        set
        {
            statuteDocumentationIdentifierField = value;
        }
    }

    public startAndEndDateComplexType statuteApplicableDates
    {
        get
        {
            return statuteApplicableDatesField;
        }
        set
        {
            statuteApplicableDatesField = value;
        }
    }
}
