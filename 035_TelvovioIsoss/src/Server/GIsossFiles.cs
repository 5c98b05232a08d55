/*
 * Converts envelope objects to and from XML text using XmlSerializer. The XML root element name
 * comes from the type name and sits in the Integration File v1 namespace. A shared static cache
 * hands both directions one serializer per type and root name, so serializers are built once and
 * reused. Serialization emits indented XML without a declaration, using fixed ifl, cmn and app
 * prefixes. Any failure, including a type name without "Type", is rethrown as GException with the
 * type name attached; deserialization also attaches the input XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Isoss.Interface;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Telvovio.Isoss.Server
{
  public class GIsossFiles :IGIsossFiles
  {
    /// <summary>
    /// Serializers built with a custom XmlRootAttribute are not cached by the framework, so without
    /// this cache each call would generate a new serializer assembly.
    /// </summary>
    private static readonly Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();

    private static XmlSerializer _getSerializer(Type typ, string rootName)
    {
      // The assembly-qualified name keeps same-named types from different namespaces or assemblies
      // apart.
      string key = typ.AssemblyQualifiedName + "|" + rootName;
      // Dictionary is not thread-safe and the cache is static and shared by all instances, so the
      // lock guards both lookup and insert.
      lock (_serializers)
      {
        XmlSerializer serializer;
        if (!_serializers.TryGetValue(key, out serializer))
        {
          // Elements without their own namespace are read and written in the Integration File v1
          // namespace.
          serializer = new XmlSerializer(typ, null, null, new XmlRootAttribute(rootName), "urn:cz:mvcr:isoss:schemas:Integration:File:v1");
          _serializers[key] = serializer;
        }
        return serializer;
      }
    }
    /// <summary>
    /// vrátí název elementu ve kterém se nachází _typ
    /// </summary>
    public string _getRootXMLName(Type _typ)
    {
      string name = _typ.Name;

      // výsledkem má být "SystemizaceOrganizaceNavrhDavka"

      int iCount = name.IndexOf("Type");
      // This cuts the name before the first "Type", e.g. "ADavkaType" gives "ADavka". A name
      // without "Type" gives -1 here, so Substring gets a negative length and throws.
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
        // The root element name must match the name derived from the requested type, or
        // Deserialize fails and the error is wrapped below.
        XmlSerializer serializer = _getSerializer(_typ, _getRootXMLName(_typ));
        return serializer.Deserialize(reader);
      }
      catch (Exception ex)
      {
        throw new GException(23790001, 23790001, ex, _typ.Name, xml);
      }
    }

    /// <summary>
    /// serializuji _env do XML
    /// _typroot je typ Root za meho typu  _env - např _env  = SystemizaceOrganizaceNavrhDavka , _typroot = typeof(SystemizaceOrganizaceNavrhDavkaType)
    /// </summary>
    public string SerializeEnvelopeFile(Object env, Type _typroot)
    {

      try
      {
        // namespaces
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new[]
        { new XmlQualifiedName("ifl", "urn:cz:mvcr:isoss:schemas:Integration:File:v1") ,
          new XmlQualifiedName("cmn", "urn:cz:mvcr:isoss:schemas:Common:v1"),
          new XmlQualifiedName("app", "urn:cz:mvcr:isoss:schemas:Application:v1")});

        // The serializer is built for the runtime type of env, but the root name comes from
        // _typroot, so the two may differ.
        XmlSerializer serializer = _getSerializer(env.GetType(), _getRootXMLName(_typroot));
        StringBuilder sb = new StringBuilder();
        XmlWriterSettings writerSettings = new XmlWriterSettings();
        // The output has no XML declaration, so it can be embedded as a fragment.
        writerSettings.OmitXmlDeclaration = true;
        writerSettings.Indent = true;
        using (XmlWriter writer = XmlWriter.Create(sb, writerSettings))
        {
          serializer.Serialize(writer, env, ns);
        }
          return sb.ToString();
        
      }
      catch (Exception ex)
      {        
        throw new GException(23790046, 23790002, ex, env.GetType().Name);
      }
    }
  }
}
