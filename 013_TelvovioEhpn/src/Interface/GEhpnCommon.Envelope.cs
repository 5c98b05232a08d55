using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Serializace a deserializace zpráv eHPN: kořen je element typu (jeho XmlRoot) nebo zadaný název, prvky
    /// zprávy jsou ve jmenném prostoru služby.
    /// </summary>
    public static partial class GEhpnCommon
    {
        /// <summary>Serializér typu: kořen "root" (prázdný = XmlRoot typu) ve jmenném prostoru ns.</summary>
        public static XmlSerializer _DeserializeEnvelope(string xml, Type typ, string ns, string root)
        {
            if (string.IsNullOrEmpty(root))
            {
                return new XmlSerializer(typ, ns);
            }
            return new XmlSerializer(typ, null, Type.EmptyTypes, new XmlRootAttribute(root) { Namespace = ns }, ns);
        }

        /// <summary>Zpráva z XML textu.</summary>
        public static object oDeserializeEnvelope(string xml, Type typ, string ns, string root)
        {
            using (StringReader sr = new StringReader(xml))
            {
                return _DeserializeEnvelope(xml, typ, ns, root).Deserialize(sr);
            }
        }

        /// <summary>XML text zprávy (bez deklarace XML, vkládá se do těla SOAP).</summary>
        public static string SerializeEnvelope(object env, Type typ, string ns, string root)
        {
            XmlSerializer serializer = _DeserializeEnvelope(null, typ, ns, root);
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.Serialize(writer, env);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Primitivní hodnota objektu: text, číslo nebo výčet přímo, u složeného objektu hodnota jeho prvního
        /// vyplněného pole či vlastnosti; null pro null.
        /// </summary>
        public static string GetValue(object o)
        {
            if (o == null)
            {
                return null;
            }
            Type t = o.GetType();
            if (o is string || t.IsPrimitive || t.IsEnum || o is decimal || o is DateTime)
            {
                return o is DateTime ? ((DateTime)o).ToString("s") : o.ToString();
            }
            foreach (MemberInfo member in t.GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = null;
                if (member is FieldInfo)
                {
                    value = ((FieldInfo)member).GetValue(o);
                }
                else if (member is PropertyInfo && ((PropertyInfo)member).GetIndexParameters().Length == 0 && ((PropertyInfo)member).CanRead)
                {
                    value = ((PropertyInfo)member).GetValue(o, null);
                }
                if (value != null)
                {
                    return GetValue(value);
                }
            }
            return null;
        }

        public static GString GetValueAsGString(object o)
        {
            string value = GetValue(o);
            return value == null ? GString.Null : new GString(value);
        }
    }

    /// <summary>Zprávy DZDPN 2.0 (VREP): kořen se zadaným názvem ve jmenném prostoru, který zpráva nese.</summary>
    public static class GEhpnDZDPNCommonV2
    {
        public static object oDeserializeEnvelopeMessage(string xml, string root, Type typ)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return GEhpnCommon.oDeserializeEnvelope(xml, typ, doc.DocumentElement.NamespaceURI, root);
        }

        /// <summary>XML text of a DZDPN message (a text passes as it is) under the root in the DZDPN 2.0 namespace.</summary>
        public static string SerializeEnvelopeMessage(object env, string root)
        {
            if (env is string)
                return (string)env;
            return GEhpnCommon.SerializeEnvelope(env, env.GetType(), "http://schemas.cssz.cz/nem/DZDPN20", root);
        }

        /// <summary>XML text of a DZDPN 2.0 request (root DZDPN).</summary>
        public static string SerializeEnvelopeDZDPN2(DZDPN20V2.DzdpnType env)
        {
            return SerializeEnvelopeMessage(env, "DZDPN");
        }
    }

    /// <summary>Zprávy DZNP 2.5 (VREP), jako <see cref="GEhpnDZDPNCommonV2"/>.</summary>
    public static class GEhpnDZNP25Common
    {
        /// <summary>Jmenný prostor zpráv DZNP 2.5 (schéma není v kódu; zvolen jako u DZDPN 2.0).</summary>
        public const string Ns = "http://schemas.cssz.cz/nem/DZNP25";

        /// <summary>XML text of a DZNP message (a text passes as it is) under the root in the DZNP 2.5 namespace.</summary>
        public static string SerializeEnvelopeMessage(object env, string root)
        {
            if (env is string)
                return (string)env;
            return GEhpnCommon.SerializeEnvelope(env, env.GetType(), Ns, root);
        }

        public static object oDeserializeEnvelopeMessage(string xml, string root, Type typ)
        {
            return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, root, typ);
        }
    }
}
