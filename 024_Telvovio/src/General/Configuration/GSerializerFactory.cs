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

        private static readonly ConcurrentDictionary<Tuple<Type, string, string>, XmlSerializer> s_RootSerializers = new ConcurrentDictionary<Tuple<Type, string, string>, XmlSerializer>();

        /// <summary>The type's serializer under its own root element name in the given namespace.</summary>
        public static XmlSerializer GetXmlSerializer(Type type, string rootNamespace) {
            return GetXmlSerializer(type, null, rootNamespace);
        }

        /// <summary>The type's serializer under the given root element name and namespace.</summary>
        public static XmlSerializer GetXmlSerializer(Type type, string rootName, string rootNamespace) {
            return s_RootSerializers.GetOrAdd(Tuple.Create(type, rootName, rootNamespace), k => new XmlSerializer(k.Item1, new XmlRootAttribute(k.Item2) { Namespace = k.Item3 }));
        }
    }
}
