namespace Telvovio.Iissp.Interface.Test
{
    // The messages of the IISSP test service (SI_TESTWS_OUTSync), whose schema is not in the code: they pass on
    // as they come, their elements kept as XML.

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public partial class DataTestovaciType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public partial class DataTestovaciOdpovedType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
