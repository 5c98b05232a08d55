using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("rightsGranted", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class rightsGrantedComplexType
{

    private string actField;

    private string[] restrictionField;

    private startAndEndDateComplexType termOfGrantField;

    private startAndEndDateComplexType termOfRestrictionField;

    private string[] rightsGrantedNoteField;

    public string act
    {
        get
        {
            return actField;
        }
        set
        {
            actField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("restriction")]
    public string[] restriction
    {
        get
        {
            return restrictionField;
        }
        set
        {
            restrictionField = value;
        }
    }

    public startAndEndDateComplexType termOfGrant
    {
        get
        {
            return termOfGrantField;
        }
        set
        {
            termOfGrantField = value;
        }
    }

    public startAndEndDateComplexType termOfRestriction
    {
        get
        {
            return termOfRestrictionField;
        }
        set
        {
            termOfRestrictionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("rightsGrantedNote")]
    public string[] rightsGrantedNote
    {
        get
        {
            return rightsGrantedNoteField;
        }
        set
        {
            rightsGrantedNoteField = value;
        }
    }
}
