using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "info:lc/xmlns/premis-v2")]
[System.Xml.Serialization.XmlRootAttribute("licenseInformation", Namespace = "info:lc/xmlns/premis-v2", IsNullable = false)]
public class licenseInformationComplexType
{

    private object[] itemsField;

    private ItemsChoiceType3[] itemsElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("licenseApplicableDates", typeof(startAndEndDateComplexType))]
    [System.Xml.Serialization.XmlElementAttribute("licenseDocumentationIdentifier", typeof(licenseDocumentationIdentifierComplexType))]
    [System.Xml.Serialization.XmlElementAttribute("licenseIdentifier", typeof(licenseIdentifierComplexType))]
    [System.Xml.Serialization.XmlElementAttribute("licenseNote", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("licenseTerms", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items
    {
        get
        {
            return itemsField;
        }
        set
        {
            itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType3[] ItemsElementName
    {
        get
        {
            return itemsElementNameField;
        }
        set
        {
            itemsElementNameField = value;
        }
    }
}
