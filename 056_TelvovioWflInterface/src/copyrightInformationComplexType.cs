using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("copyrightInformation", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class copyrightInformationComplexType
{

    private string copyrightStatusField;

    private string copyrightJurisdictionField;

    private string copyrightStatusDeterminationDateField;

    private string[] copyrightNoteField;

    private copyrightDocumentationIdentifierComplexType copyrightDocumentationIdentifierField;

    private startAndEndDateComplexType copyrightApplicableDatesField;

    public string copyrightStatus
    {
        get
        {
            return copyrightStatusField;
        }
        set
        {
            copyrightStatusField = value;
        }
    }

    public string copyrightJurisdiction
    {
        get
        {
            return copyrightJurisdictionField;
        }
        set
        {
            copyrightJurisdictionField = value;
        }
    }

    public string copyrightStatusDeterminationDate
    {
        get
        {
            return copyrightStatusDeterminationDateField;
        }
        set
        {
            copyrightStatusDeterminationDateField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("copyrightNote")]
    public string[] copyrightNote
    {
        get
        {
            return copyrightNoteField;
        }
        set
        {
            copyrightNoteField = value;
        }
    }

    public copyrightDocumentationIdentifierComplexType copyrightDocumentationIdentifier
    {
        get
        {
            return copyrightDocumentationIdentifierField;
        }
        set
        {
            copyrightDocumentationIdentifierField = value;
        }
    }

    public startAndEndDateComplexType copyrightApplicableDates
    {
        get
        {
            return copyrightApplicableDatesField;
        }
        set
        {
            copyrightApplicableDatesField = value;
        }
    }
}
