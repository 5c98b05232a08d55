namespace Telvovio.Iissp.Interface.v28
{
    // The types of the v28 bank-account-owner list (Risre) whose schema is not in the code: the owner's values
    // take the simple types of their kind; a list item passes on as it came (its elements kept as XML).

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public class VlastnikTypType : KodType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public class VlastnikNazevType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public class VlastnikJmenoType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public class VlastnikPrijmeniType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public class VlastnikNarozeniDatumType : DatumType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public class VlastnikOsobaNepodnikajiciPriznakType : IndikatorXmlType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
    public class DICType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public partial class DavkaSeznamPolozkaBankaUcetVlastnikType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public partial class DavkaSeznamPolozkaBankaUcetVlastnikVysleddekType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
