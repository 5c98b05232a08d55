/*
 * Converts objects to and from XML using XmlSerializer instances taken from GSerializerFactory,
 * working over streams, strings, XmlElement, XmlNode and XElement. The string, element and node
 * entry points each reparse their input into an XElement and pass it to FromXElement. That method
 * picks a serializer by an optional root name and namespace and wraps any failure in GException.
 * The stream methods deserialize directly and pass errors on as the same exception object. Two
 * wrappers fix the root namespace for SKTalkMessage, and both the namespace and the element name
 * for @object.
 */
using Telvovio.General;
using Telvovio.Psr.Interface.UPVSRefEKSService;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Telvovio.Psr.Interface.UPVSRefG2GService;




namespace Telvovio.Psr.Interface
{
    public static class GPsrSerializer
    {
        /// <summary>
        /// Builds the XElement first, then reads it into a node belonging to a fresh XmlDocument,
        /// which owns the returned element.
        /// </summary>
        public static XmlElement ToXmlElement<T>(object obj)
        {
            var xel = ToXElement<T>(obj);

            return new XmlDocument().ReadNode(xel.CreateReader()) as XmlElement;
        }

        public static XElement ToXElement<T>(object obj)
        {
            using (var ms = new MemoryStream())
            {
                // A StreamWriter created without an encoding writes UTF-8 with no byte-order mark,
                // which matches the UTF-8 decoding below.
                using (TextWriter tw = new StreamWriter(ms))
                {
                    GSerializerFactory.GetXmlSerializer(typeof(T)).Serialize(tw, obj);
                    return XElement.Parse(Encoding.UTF8.GetString(ms.ToArray()));
                }
            }
        }

        public static T FromXmlString<T>(GString strXML, XmlRootAttribute rootAttribute = default)
        {
            return FromXElement<T>(XElement.Parse(strXML), rootAttribute);
        }

        public static T FromXmlElement<T>(XmlElement xmlElement, XmlRootAttribute rootAttribute = null)
        {
            // OuterXml turns the element back into text so it can be reparsed. The XmlElement
            // passed in is not modified.
            return FromXElement<T>(XElement.Parse(xmlElement.OuterXml), rootAttribute);
        }

        public static T FromXmlNode<T>(XmlNode XmlNode, XmlRootAttribute rootAttribute = null)
        {
            return FromXElement<T>(XElement.Parse(XmlNode.OuterXml), rootAttribute);
        }

        public static T FromXElement<T>(XElement xElement, XmlRootAttribute rootAttribute = null)
        {
            try
            {
                XmlSerializer ser = null;
                // With a non-empty ElementName, both the name and the namespace override the root.
                // With a null or empty name, only the namespace is passed. With no attribute, the
                // type's own root mapping applies.
                if (rootAttribute != null)
                {
                    if (rootAttribute.ElementName != null && rootAttribute.ElementName != "")
                    {
                        ser = GSerializerFactory.GetXmlSerializer(typeof(T), rootAttribute.ElementName, rootAttribute.Namespace);
                    }
                    else
                    {
                        ser = GSerializerFactory.GetXmlSerializer(typeof(T), rootAttribute.Namespace);
                    }
                }
                else
                {
                    ser = GSerializerFactory.GetXmlSerializer(typeof(T));

                }

                // The reader starts at xElement itself, so that element must be the root the
                // chosen serializer expects.
                var reader = xElement.CreateReader();
                return (T)ser.Deserialize(reader);
            }
            catch (Exception ex)
            {
                // Any parse or cast failure comes out as GException with these fixed codes and the
                // original as the inner exception.
                throw new GException(31962503, 31962002, ex);
            }
        }

        /// <summary>
        /// Writes at the stream's current position and leaves it after the output. The method
        /// either returns true or throws, so it never returns false.
        /// </summary>
        public static bool SerializeToMemoryStream<T>(T obj, MemoryStream memStream)
        {
            try
            {
                GSerializerFactory.GetXmlSerializer(typeof(T)).Serialize(memStream, obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return true;
        }

        /// <summary>
        /// Reads from the stream's current position. Any Stream is accepted, not only a
        /// MemoryStream.
        /// </summary>
        public static T DeserializeFromMemoryStream<T>(Stream memStream)
        {
            try
            {
                return (T)GSerializerFactory.GetXmlSerializer(typeof(T)).Deserialize(memStream);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static T DeserializeFromMemoryStreamBezBOM<T>(Stream memStream)
        {
            try
            {
                var ser = GSerializerFactory.GetXmlSerializer(typeof(T));
                XmlReaderSettings settings = new XmlReaderSettings();
                // With CheckCharacters off, characters outside the XML character range do not stop
                // the read. Disposing the reader leaves memStream open, because CloseInput
                // defaults to false.
                settings.CheckCharacters = false;
                using (XmlReader reader = XmlReader.Create(memStream, settings))
                {
                    return (T)ser.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Equivalent to DeserializeFromMemoryStream&lt;Message&gt;, which GPsrParser.ParseMessage
        /// calls directly.
        /// </summary>
        public static Message DeserializeMessage(Stream memStream)
        {
            return DeserializeFromMemoryStream<Message>(memStream);
        }

        public static SKTalkMessage DeserializeSkTalkMessage(GString strXML)
        {
            // Only the namespace is set, so FromXElement takes its namespace-only branch and the
            // root keeps the element name from the SKTalkMessage type mapping.
            XmlRootAttribute xrootAttr = new XmlRootAttribute();
            xrootAttr.Namespace = "http://gov.sk/SKTalkMessage";
            xrootAttr.IsNullable = false;
            return FromXmlString<SKTalkMessage>(strXML, xrootAttr);
        }

        public static @object DeserializeObject(XElement element)
        {
            // Both the name and the namespace are set, so the input element must be named Object
            // in this namespace.
            XmlRootAttribute xrootAttr = new XmlRootAttribute();
            xrootAttr.Namespace = "http://schemas.gov.sk/core/MessageContainer/1.0";
            xrootAttr.IsNullable = false;
            xrootAttr.ElementName = "Object";
            return FromXElement<@object>(element, xrootAttr);
        }
    }
}
