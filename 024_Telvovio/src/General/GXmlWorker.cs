using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// XML helpers: serialization of XSD classes, namespace managers for XPath and schema validation.
    /// </summary>
    public class GXmlWorker {
        /// <summary>
        /// Serializes the object with XmlSerializer into UTF-8 bytes (no byte order mark).
        /// </summary>
        public static byte[] SerializeToXmlUTF8(object value) {
            return SerializeToXmlUTF8(value, null);
        }

        /// <summary>
        /// Serializes the object with XmlSerializer into an XML string (UTF-8 declaration, indented).
        /// </summary>
        public static string SerializeToXml(object value) {
            return Encoding.UTF8.GetString(SerializeToXmlUTF8(value));
        }

        /// <summary>
        /// The same with the given namespace prefixes (null: the serializer's own).
        /// </summary>
        public static byte[] SerializeToXmlUTF8(object value, XmlSerializerNamespaces namespaces) {
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            using (MemoryStream ms = new MemoryStream()) {
                XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
                using (XmlWriter writer = XmlWriter.Create(ms, settings)) {
                    serializer.Serialize(writer, value, namespaces);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Deserializes the node (a document or an element) into T.
        /// </summary>
        public static T DeserializeXml<T>(XmlNode node) {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (XmlNodeReader reader = new XmlNodeReader(node)) {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Deserializes the element into T under the element's own name and namespace (an inner
        /// element whose type is no document root, e.g. a METS file element into fileType).
        /// </summary>
        public static T DeserializeNode<T>(XmlNode node) {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(node.LocalName) { Namespace = node.NamespaceURI });
            using (XmlNodeReader reader = new XmlNodeReader(node)) {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Deserializes the XML text into T.
        /// </summary>
        public static T DeserializeXml<T>(string xml) {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml)) {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// The first day of the month of an xs:gYearMonth value ("2021-03", also with a time zone such as
        /// "2021-03Z" or "2021-03+01:00", which a month ignores); any other text throws FormatException.
        /// </summary>
        public static DateTime GYearMonthToDateTime(string value) {
            if (value == null || value.Length < 7 || (value.Length > 7 && "Z+-".IndexOf(value[7]) < 0))
                throw new FormatException("Not an xs:gYearMonth value: " + value);
            return DateTime.ParseExact(value.Substring(0, 7), "yyyy-MM", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A namespace manager holding every namespace declared in the document, so that XPath can use
        /// the prefix that LookupPrefix returns for a namespace. A namespace declared only as the default
        /// namespace (xmlns="…") gets a generated prefix "ns1", "ns2"…, since XPath has no default namespace.
        /// </summary>
        public static XmlNamespaceManager CreateNamespaceManager(XmlDocument doc) {
            XmlNamespaceManager mngr = new XmlNamespaceManager(doc.NameTable);
            List<string> defaults = new List<string>();
            foreach (XmlNode node in doc.SelectNodes("//*")) {
                foreach (XmlAttribute attr in node.Attributes) {
                    if (attr.Prefix == "xmlns") {
                        if (attr.LocalName != "xml" && attr.LocalName != "xmlns" && mngr.LookupNamespace(attr.LocalName) == null) {
                            mngr.AddNamespace(attr.LocalName, attr.Value);
                        }
                    }
                    else if (attr.Name == "xmlns" && attr.Value.Length > 0 && !defaults.Contains(attr.Value)) {
                        defaults.Add(attr.Value);
                    }
                }
            }
            int i = 0;
            foreach (string ns in defaults) {
                if (!String.IsNullOrEmpty(mngr.LookupPrefix(ns))) {
                    continue;
                }
                string prefix;
                do {
                    prefix = "ns" + (++i);
                } while (mngr.LookupNamespace(prefix) != null);
                mngr.AddNamespace(prefix, ns);
            }
            return mngr;
        }

        /// <summary>
        /// Validates the XML file against the schemas stored as manifest resources of the assembly.
        /// Returns false with the reason when a schema resource is missing, the file does not load or it
        /// breaks a schema; the reason lists every error found.
        /// </summary>
        public bool ValidateXml(string xmlPath, List<string> schemaResources, Assembly assembly, out string error) {
            return ValidateXml(settings => XmlReader.Create(xmlPath, settings), schemaResources, assembly, out error);
        }

        /// <summary>The same check over a document in memory.</summary>
        public bool ValidateXml(XmlDocument xmlDoc, List<string> schemaResources, Assembly assembly, out string error) {
            return ValidateXml(settings => XmlReader.Create(new XmlNodeReader(xmlDoc), settings), schemaResources, assembly, out error);
        }

        /// <summary>
        /// Validates the XML file against the schemas stored as manifest resources of the assembly and
        /// returns every message of the validation (errors and warnings); a missing schema resource or a
        /// file that does not load throws.
        /// </summary>
        public List<ValidationEventArgs> ValidateXml(string xmlPath, List<string> schemaResources, Assembly assembly) {
            XmlSchemaSet schemas = new XmlSchemaSet();
            schemas.XmlResolver = null;
            foreach (string name in schemaResources) {
                Stream stream = assembly.GetManifestResourceStream(name);
                if (stream == null) {
                    throw new FileNotFoundException(String.Format("Schéma {0} nebylo v sestavení {1} nalezeno.", name, assembly.GetName().Name), name);
                }
                using (stream) {
                    using (XmlReader schemaReader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null })) {
                        schemas.Add(null, schemaReader);
                    }
                }
            }
            List<ValidationEventArgs> messages = new List<ValidationEventArgs>();
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemas, XmlResolver = null };
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationEventHandler += (sender, e) => messages.Add(e);
            using (XmlReader reader = XmlReader.Create(xmlPath, settings)) {
                while (reader.Read()) {
                }
            }
            return messages;
        }

        private static bool ValidateXml(Func<XmlReaderSettings, XmlReader> open, List<string> schemaResources, Assembly assembly, out string error) {
            error = "";
            XmlSchemaSet schemas = new XmlSchemaSet();
            schemas.XmlResolver = null;
            foreach (string name in schemaResources) {
                Stream stream = assembly.GetManifestResourceStream(name);
                if (stream == null) {
                    error = String.Format("Schéma {0} nebylo v sestavení {1} nalezeno.", name, assembly.GetName().Name);
                    return false;
                }
                using (stream) {
                    AddSchema(schemas, stream);
                }
            }
            return Validate(open, schemas, out error);
        }

        /// <summary>The same check of a document in memory against one schema read from the stream.</summary>
        public bool ValidateXml(XmlDocument xmlDoc, Stream xsd, out string error) {
            XmlSchemaSet schemas = new XmlSchemaSet();
            schemas.XmlResolver = null;
            AddSchema(schemas, xsd);
            return Validate(settings => XmlReader.Create(new XmlNodeReader(xmlDoc), settings), schemas, out error);
        }

        private static void AddSchema(XmlSchemaSet schemas, Stream xsd) {
            using (XmlReader schemaReader = XmlReader.Create(xsd, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null })) {
                schemas.Add(null, schemaReader);
            }
        }

        private static bool Validate(Func<XmlReaderSettings, XmlReader> open, XmlSchemaSet schemas, out string error) {
            StringBuilder errors = new StringBuilder();
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemas, XmlResolver = null };
            settings.ValidationEventHandler += (sender, e) => {
                if (e.Severity == XmlSeverityType.Error) {
                    errors.AppendLine(String.Format("({0},{1}) {2}", e.Exception == null ? 0 : e.Exception.LineNumber, e.Exception == null ? 0 : e.Exception.LinePosition, e.Message));
                }
            };
            try {
                using (XmlReader reader = open(settings)) {
                    while (reader.Read()) {
                    }
                }
            }
            catch (XmlException e) {
                errors.AppendLine(e.Message);
            }
            error = errors.ToString().TrimEnd();
            return error.Length == 0;
        }
    }
}
