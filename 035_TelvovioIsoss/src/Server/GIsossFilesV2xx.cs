/*
 * Converts envelope objects to and from XML text like the v1 handler, adding support for type
 * names with a "TypeV2" suffix and for Application v2 and v2.1 payloads. Serializers are cached
 * per type and root name in a thread-safe static dictionary. When serializing, _typroot selects
 * both the application namespace prefix and the output form. SystemizaceOrganizaceNavrhDavkaTypeV2
 * and MistoSluzebniObsazovaneDavkaType1 produce an indented document with a UTF-8 declaration
 * through Utf8StringWriter. Every other type produces indented XML with no declaration. Failures
 * are rethrown as GException with their own first code.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypyV2;

namespace Telvovio.Isoss.Server
{
    public class GIsossFilesV2xx : IGIsossFiles
    {
        /// <summary>
        /// Keyed by the Type itself rather than its name, so distinct types never share an entry.
        /// </summary>
        private static readonly ConcurrentDictionary<Tuple<Type, string>, XmlSerializer> _serializers = new ConcurrentDictionary<Tuple<Type, string>, XmlSerializer>();

        private static XmlSerializer _getSerializer(Type typ, string rootName)
        {
            // Under contention GetOrAdd may run the factory more than once, but only one
            // serializer is stored and returned.
            return _serializers.GetOrAdd(Tuple.Create(typ, rootName), k => new XmlSerializer(k.Item1, null, null, new XmlRootAttribute(k.Item2), "urn:cz:mvcr:isoss:schemas:Integration:File:v1"));
        }

        /// <summary>
        /// vrátí název elementu ve kterém se nachází _typ
        /// </summary>
        public string _getRootXMLName(Type _typ)
        {
            string name = _typ.Name;

            // výsledkem má být "SystemizaceOrganizaceNavrhDavka"
            if (name.IndexOf("TypeV2") >= 0  )
            {
                // Every "Type" is removed, not only the first, e.g. "ADavkaTypeV2" becomes
                // "ADavkaV2", which keeps the version suffix in the root name.
                return name.Replace("Type", "");
            }

            // Other names are cut before the first "Type", so "MistoSluzebniObsazovaneDavkaType1"
            // gives "MistoSluzebniObsazovaneDavka" and drops the trailing "1".
            int iCount = name.IndexOf("Type");
            int iRes = name.Length - iCount;
            return name.Substring(0, name.Length - iRes);
        }

        /// <summary>
        /// Deserializuji z _sXml do objektu _typ
        /// </summary>
        public object DeserializeEnvelopeFile(string xml, Type _typ)
        {
            try
            {
                StringReader reader = new StringReader(xml);
                XmlSerializer serializer = _getSerializer(_typ, _getRootXMLName(_typ));
                return serializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                throw new GException(23790097, 23790001, ex, _typ.Name, xml);
            }
        }

        /// <summary>
        /// serializuji _env do XML
        /// _typroot je typ Root za meho typu  _env - např _env  = SystemizaceOrganizaceNavrhDavka , _typroot = typeof(SystemizaceOrganizaceNavrhDavkaType)
        /// </summary>
        public string SerializeEnvelopeFile(object env, Type _typroot)
        {

            try
            {
                List<XmlQualifiedName> lstNs = new List<XmlQualifiedName>
                {
                    new XmlQualifiedName("ifl", "urn:cz:mvcr:isoss:schemas:Integration:File:v1"),
                    new XmlQualifiedName("cmn", "urn:cz:mvcr:isoss:schemas:Common:v1")
                };

                bool isNamespaceV2 = false;

                // Only these two root types get an Application v2 or v2.1 prefix; every other type
                // falls back to the v1 app prefix, as in GIsossFiles.
                if (_typroot == typeof(SystemizaceOrganizaceNavrhDavkaTypeV2))
                {
                    lstNs.Add(new XmlQualifiedName("ap21", "urn:cz:mvcr:isoss:schemas:Application:v2.1"));
                    isNamespaceV2 = true;
                }
                else if (_typroot == typeof(MistoSluzebniObsazovaneDavkaType1))
                {
                    lstNs.Add(new XmlQualifiedName("ap2", "urn:cz:mvcr:isoss:schemas:Application:v2"));
                    isNamespaceV2 = true;
                }
                else
                {
                    lstNs.Add(new XmlQualifiedName("app", "urn:cz:mvcr:isoss:schemas:Application:v1"));
                }

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces(lstNs.ToArray());

                // The root name comes from _typroot, while the serializer is built for the runtime
                // type of env.
                XmlSerializer serializer = _getSerializer(env.GetType(), _getRootXMLName(_typroot));

                if (isNamespaceV2)
                {
                    // Serializing to a TextWriter writes an XML declaration that names the
                    // writer's encoding, so this subclass makes it say utf-8 instead of the
                    // StringWriter default utf-16.
                    using (StringWriter writer = new Utf8StringWriter())
                    {
                        serializer.Serialize(writer, env, ns);
                        return writer.ToString();
                    }
                }
                else
                {
                    // Outside the V2 types, the output keeps the v1 form: indented and without a
                    // declaration.
                    StringBuilder sb = new StringBuilder();
                    XmlWriterSettings writerSettings = new XmlWriterSettings();
                    writerSettings.OmitXmlDeclaration = true;
                    writerSettings.Indent = true;
                    using (XmlWriter writer = XmlWriter.Create(sb, writerSettings))
                    {
                        serializer.Serialize(writer, env, ns);
                    }
                    return sb.ToString();
                }

            }
            catch (Exception ex)
            {
                throw new GException(23790098, 23790002, ex, env.GetType().Name);
            }
        }
    }//cls

    internal class Utf8StringWriter : StringWriter
    {
        /// <summary>
        /// Only the reported encoding changes; the result is still an ordinary .NET string.
        /// </summary>
        public override Encoding Encoding => Encoding.UTF8;
    }
}
