namespace Telvovio.Iszr.Interface {
    
    // The ISZR operation IszrVyhledejObyvatele (search for an inhabitant), whose schema is not in the code: the
    // gateway passes the request and the answer on as they come (the request's ZadostInfo read for the call's
    // OVM and AIS, the rest kept as XML elements), as the RUIAN 2 pass-through types do.
    
    public interface IszrVyhledejObyvateleBinding {
        
        IszrVyhledejObyvateleResponseType IszrVyhledejObyvatele(IszrVyhledejObyvateleType parametry);
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrVyhledejObyvatele:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrVyhledejObyvatele", Namespace="urn:cz:isvs:iszr:schemas:IszrVyhledejObyvatele:v1", IsNullable=false)]
    public partial class IszrVyhledejObyvateleType : IszrZadostAbstractType {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrVyhledejObyvatele:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrVyhledejObyvateleResponse", Namespace="urn:cz:isvs:iszr:schemas:IszrVyhledejObyvatele:v1", IsNullable=false)]
    public partial class IszrVyhledejObyvateleResponseType {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
