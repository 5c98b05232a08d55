using System;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Cache of XML serializers by type: an XmlSerializer generates an assembly when it is built,
    /// so each type gets one serializer for the life of the domain.
    /// </summary>
    public static class GSerializerFactory {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> s_XmlSerializers = new ConcurrentDictionary<Type, XmlSerializer>();

        public static XmlSerializer GetXmlSerializer(Type type) {
            return s_XmlSerializers.GetOrAdd(type, t => new XmlSerializer(t));
        }
    }
}
