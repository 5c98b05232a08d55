// Stand-in for Microsoft.Web.Services3.SoapEnvelope of Web Services Enhancements 3.0 (WSE3 is not served):
// a SOAP 1.1 envelope document with Header and Body, whose body carries one XML element.
using System;
using System.Xml;

namespace Microsoft.Web.Services3
{
    public class SoapEnvelope : XmlDocument
    {
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Prefix = "soap";

        public SoapEnvelope()
        {
            XmlElement envelope = CreateElement(Prefix, "Envelope", SoapNamespace);
            AppendChild(envelope);
            envelope.AppendChild(CreateElement(Prefix, "Header", SoapNamespace));
            envelope.AppendChild(CreateElement(Prefix, "Body", SoapNamespace));
        }

        public XmlElement Envelope => DocumentElement;

        public XmlElement Header => Envelope?["Header", Envelope.NamespaceURI];

        public XmlElement Body => Envelope?["Body", Envelope.NamespaceURI];

        /// <summary>The soap:Header element, added in front of the body when the envelope has none.</summary>
        internal XmlElement EnsureHeader()
        {
            XmlElement header = Header;
            if (header == null)
            {
                header = CreateElement(Envelope.Prefix, "Header", Envelope.NamespaceURI);
                Envelope.InsertBefore(header, Body);
            }
            return header;
        }

        /// <summary>The SOAP version of the envelope, by the namespace of its root element.</summary>
        public SoapVersionInfo CurrentSoap => new SoapVersionInfo(Envelope?.NamespaceURI == Soap12Namespace
            ? System.Web.Services.Protocols.SoapProtocolVersion.Soap12
            : System.Web.Services.Protocols.SoapProtocolVersion.Soap11);

        public const string Soap12Namespace = "http://www.w3.org/2003/05/soap-envelope";

        public sealed class SoapVersionInfo
        {
            internal SoapVersionInfo(System.Web.Services.Protocols.SoapProtocolVersion version) { SoapVersion = version; }

            public System.Web.Services.Protocols.SoapProtocolVersion SoapVersion { get; }
        }

        /// <summary>The soap:Fault element of the body, or null when the message carries no fault.</summary>
        public XmlElement Fault => Body?["Fault", Envelope.NamespaceURI];

        /// <summary>
        /// Replaces the content of the body: an XML element is imported as it is; any other object
        /// is written by the XmlSerializer of its type.
        /// </summary>
        public void SetBodyObject(object obj)
        {
            XmlElement body = Body;
            body.RemoveAll();
            if (obj == null)
                return;
            if (obj is XmlElement element)
            {
                body.AppendChild(ImportNode(element, true));
                return;
            }
            var doc = new XmlDocument();
            using (XmlWriter writer = doc.CreateNavigator().AppendChild())
            {
                new System.Xml.Serialization.XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
            body.AppendChild(ImportNode(doc.DocumentElement, true));
        }

        /// <summary>
        /// Returns the first element of the body: as it is when an XmlElement is asked for,
        /// otherwise read by the XmlSerializer of the given type. Null when the body is empty.
        /// </summary>
        public object GetBodyObject(Type bodyType)
        {
            XmlElement first = null;
            foreach (XmlNode node in Body?.ChildNodes ?? (XmlNodeList)new XmlDocument().ChildNodes)
            {
                if (node is XmlElement e)
                {
                    first = e;
                    break;
                }
            }
            if (first == null)
                return null;
            if (bodyType == null || bodyType.IsAssignableFrom(typeof(XmlElement)))
                return first;
            using (var reader = new XmlNodeReader(first))
            {
                return new System.Xml.Serialization.XmlSerializer(bodyType).Deserialize(reader);
            }
        }
    }
}
