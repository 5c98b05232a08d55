/*
 * Turns session values into a flat XML element and back. CreateRoot makes the root, Write and
 * WriteText append one child per member, and the Read methods find a child by name and convert its
 * text. Write formats dates with GDateTime.XmlFormat and booleans with XmlConvert. ReadDateTime
 * and ReadBoolean parse with those same forms, so the two sides must change together.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Common XML form of the session classes: one root element named after the class's
    /// SerializationName, one child element per member holding its invariant text; a null value
    /// is written as no element and an absent element is read back as null.
    /// </summary>
    internal static class GSessionXml {
        public static XmlElement CreateRoot(string name) {
            // The root is owned by the new document but is not appended to it. WriteText creates
            // every child from that OwnerDocument, because appending a node created by another
            // document throws.
            return new XmlDocument().CreateElement(name);
        }

        public static void Write(XmlElement root, string name, IGDbType value) {
            if (value == null || value.IsNull)
                return;
            string text;
            if (value is GDateTime)
                text = ((GDateTime)value).Value.ToString(GDateTime.XmlFormat, CultureInfo.InvariantCulture);
            else if (value is GBoolean)
                text = XmlConvert.ToString((bool)value.DbValue);
            else
                text = Convert.ToString(value.DbValue, CultureInfo.InvariantCulture);
            WriteText(root, name, text);
        }

        public static void WriteText(XmlElement root, string name, string text) {
            XmlElement element = root.OwnerDocument.CreateElement(name);
            element.InnerText = text;
            root.AppendChild(element);
        }

        public static string Read(XmlNode node, string name) {
            // The name is used as an XPath expression relative to node, so when names repeat, the
            // first matching child in document order wins.
            XmlNode child = node == null ? null : node.SelectSingleNode(name);
            return child == null ? null : child.InnerText;
        }

        public static GString ReadString(XmlNode node, string name) {
            return GString.Parse(Read(node, name));
        }

        public static GInt16 ReadInt16(XmlNode node, string name) {
            return GInt16.Parse(ReadInvariant(node, name, s => short.Parse(s, CultureInfo.InvariantCulture)));
        }

        public static GInt32 ReadInt32(XmlNode node, string name) {
            return GInt32.Parse(ReadInvariant(node, name, s => int.Parse(s, CultureInfo.InvariantCulture)));
        }

        public static GInt64 ReadInt64(XmlNode node, string name) {
            return GInt64.Parse(ReadInvariant(node, name, s => long.Parse(s, CultureInfo.InvariantCulture)));
        }

        public static GDateTime ReadDateTime(XmlNode node, string name) {
            return GDateTime.Parse(ReadInvariant(node, name,
                s => DateTime.ParseExact(s, GDateTime.XmlFormat, CultureInfo.InvariantCulture)));
        }

        public static GBoolean ReadBoolean(XmlNode node, string name) {
            return GBoolean.Parse(ReadInvariant(node, name, s => XmlConvert.ToBoolean(s.Trim())));
        }

        public static bool ReadBool(XmlNode node, string name) {
            string text = Read(node, name);
            // Unlike ReadBoolean, an absent or blank element gives false here, not a null value.
            return !string.IsNullOrWhiteSpace(text) && XmlConvert.ToBoolean(text.Trim());
        }

        private static object ReadInvariant<T>(XmlNode node, string name, Func<string, T> parse) {
            string text = Read(node, name);
            // Blank or whitespace-only text gives null and never reaches parse. Any other text is
            // passed as read, with no trimming beyond what parse does itself.
            if (text == null || text.Trim().Length == 0)
                return null;
            return parse(text);
        }
    }
}
