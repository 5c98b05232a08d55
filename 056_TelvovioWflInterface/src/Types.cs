using System;
using System.Xml.Serialization;


namespace Telvovio.Wfl.Interface
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "info:lc/xmlns/premis-v2", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        creatingApplicationExtension = 0,
        creatingApplicationName = 1,
        creatingApplicationVersion = 2,
        dateCreatedByApplication = 3,
        mdSec = 4
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "info:lc/xmlns/premis-v2", IncludeInSchema = false)]
    public enum ItemsChoiceType2
    {
        dependency = 0,
        environmentCharacteristic = 1,
        environmentExtension = 2,
        environmentNote = 3,
        environmentPurpose = 4,
        hardware = 5,
        mdSec = 6,
        software = 7
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "info:lc/xmlns/premis-v2", IncludeInSchema = false)]
    public enum ItemsChoiceType3
    {
        licenseApplicableDates = 0,
        licenseDocumentationIdentifier = 1,
        licenseIdentifier = 2,
        licenseNote = 3,
        licenseTerms = 4
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "info:lc/xmlns/premis-v2")]
    public enum LOCTYPEDefinition
    {
        ARK = 0,
        URN = 1,
        URL = 2,
        PURL = 3,
        HANDLE = 4,
        DOI = 5,
        OTHER = 6
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "info:lc/xmlns/premis-v2")]
    public enum MDTYPEDefinition
    {
        MIX = 0,
        [XmlEnum("LC-VIDEO")]
        LCVIDEO = 1,
        [XmlEnum("LC-AUDIO")]
        LCAUDIO = 2,
        TEXTMD = 3,
        METSRIGHTS = 4,
        CDLCopyright = 5,
        XMLSignature = 6,
        OTHER = 7
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public enum RequiredFormatType
    {
        PDF = 0,
        HTML = 1,
        XAdES = 2
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum SearchOperatorEnum
    {
        Or = 0,
        And = 1,
        Fraze = 2,
        FreeTextSearch
    }
}
