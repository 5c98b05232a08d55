/*
 * Helpers that read an XML schema embedded as a manifest resource of this assembly, and re-indent
 * XML strings.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace Telvovio.Ehpn.Server
{
    class GStatic
    {
        internal static XmlSchema VratXsd(string manifestResource)
        {
            // The validation handler is null, so schema read errors surface as exceptions.
            return XmlSchema.Read(
                Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResource), null);
        }

        internal static string NaformatujXml(string xml)
        {
            // Null, empty or whitespace-only input comes back unchanged without parsing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return xml;
            }
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(xml);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                using (System.IO.StringWriter sw = new System.IO.StringWriter(sb))
                using (System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(sw))
                {
                    xtw.Formatting = System.Xml.Formatting.Indented;
                    doc.WriteTo(xtw);
                }
                // Read only after the using blocks dispose the writers, flushing their output into
                // sb.
                return sb.ToString();
            }
            catch
            {
                // Malformed XML is returned as given instead of throwing.
                return xml;
            }
        }
    }
}
