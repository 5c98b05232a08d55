namespace Telvovio.Support.ExtData.Eklep
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://odok.cz")]
    public class Request
    {
    }
}
