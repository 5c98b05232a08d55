using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("rightsStatement", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class rightsStatementComplexType
{

    private rightsStatementIdentifierComplexType rightsStatementIdentifierField;

    private string rightsBasisField;

    private copyrightInformationComplexType copyrightInformationField;

    private licenseInformationComplexType licenseInformationField;

    private statuteInformationComplexType[] statuteInformationField;

    private otherRightsInformationComplexType otherRightsInformationField;

    private rightsGrantedComplexType[] rightsGrantedField;

    private linkingObjectIdentifierComplexType[] linkingObjectIdentifierField;

    private linkingAgentIdentifierComplexType[] linkingAgentIdentifierField;

    public rightsStatementIdentifierComplexType rightsStatementIdentifier
    {
        get
        {
            return rightsStatementIdentifierField;
        }
        set
        {
            rightsStatementIdentifierField = value;
        }
    }

    public string rightsBasis
    {
        get
        {
            return rightsBasisField;
        }
        set
        {
            rightsBasisField = value;
        }
    }

    public copyrightInformationComplexType copyrightInformation
    {
        get
        {
            return copyrightInformationField;
        }
        set
        {
            copyrightInformationField = value;
        }
    }

    public licenseInformationComplexType licenseInformation
    {
        get
        {
            return licenseInformationField;
        }
        set
        {
            licenseInformationField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("statuteInformation")]
    public statuteInformationComplexType[] statuteInformation
    {
        get
        {
            return statuteInformationField;
        }
        set
        {
            statuteInformationField = value;
        }
    }

    public otherRightsInformationComplexType otherRightsInformation
    {
        get
        {
            return otherRightsInformationField;
        }
        set
        {
            otherRightsInformationField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("rightsGranted")]
    public rightsGrantedComplexType[] rightsGranted
    {
        get
        {
            return rightsGrantedField;
        }
        set
        {
            rightsGrantedField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("linkingObjectIdentifier")]
    public linkingObjectIdentifierComplexType[] linkingObjectIdentifier
    {
        get
        {
            return linkingObjectIdentifierField;
        }
        set
        {
            linkingObjectIdentifierField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("linkingAgentIdentifier")]
    public linkingAgentIdentifierComplexType[] linkingAgentIdentifier
    {
        get
        {
            return linkingAgentIdentifierField;
        }
        set
        {
            linkingAgentIdentifierField = value;
        }
    }
}
