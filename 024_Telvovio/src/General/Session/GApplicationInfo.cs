using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Identification of the running application (phase, version, subversion, revision); stored in
    /// the server context and passed to the authorization service under <see cref="SerializationName"/>.
    /// </summary>
    public class GApplicationInfo : IGApplicationInfo {
        /// <summary>Name of the XML element and of the server-context slot.</summary>
        public const string SerializationName = "ApplicationInfo";

        public GApplicationInfo() {
            Faze = new GString();
            Verze = new GInt32();
            SubVerze = new GInt32();
            Revize = new GString();
        }

        public GApplicationInfo(IGApplicationInfo source) : this() {
            if (source == null)
                return;
            Faze = source.Faze;
            Verze = source.Verze;
            SubVerze = source.SubVerze;
            Revize = source.Revize;
        }

        /// <summary>
        /// Application info of a hosted application (a web service site): the phase and revision
        /// from the revision marker "&lt;faze&gt;.tst" in the application's folder (the first one by
        /// name), the version and subversion from the assembly of the application object.
        /// </summary>
        public GApplicationInfo(object application, string applicationPath) : this() {
            if (application != null) {
                Version version = application.GetType().Assembly.GetName().Version;
                Verze.DbValue = version.Major;
                SubVerze.DbValue = version.Minor;
            }
            if (!string.IsNullOrEmpty(applicationPath) && Directory.Exists(applicationPath)) {
                string tstFile = Directory.GetFiles(applicationPath, "*.tst").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).FirstOrDefault();
                if (tstFile != null) {
                    GRevize revize = new GRevize(GetRevizeFromTstFile(tstFile));
                    Faze.DbValue = revize.Faze.Length > 0 ? revize.Faze : Path.GetFileNameWithoutExtension(tstFile);
                    Revize.DbValue = revize.Revize;
                }
            }
        }

        /// <summary>
        /// The revision written in a revision marker file: the text after the last '=' of its first
        /// "revize=" line, or an empty string when it has none.
        /// </summary>
        protected string GetRevizeFromTstFile(string tstFile) {
            string line = File.ReadAllLines(tstFile).FirstOrDefault(l => l.StartsWith("revize="));
            return line == null ? string.Empty : line.Split('=').Last().Trim();
        }

        public GString Faze { get; set; }
        public GInt32 Verze { get; set; }
        public GInt32 SubVerze { get; set; }
        public GString Revize { get; set; }

        XmlNode IGApplicationInfo.ToXml() {
            XmlElement root = GSessionXml.CreateRoot(SerializationName);
            GSessionXml.Write(root, "Faze", Faze);
            GSessionXml.Write(root, "Verze", Verze);
            GSessionXml.Write(root, "SubVerze", SubVerze);
            GSessionXml.Write(root, "Revize", Revize);
            return root;
        }

        void IGApplicationInfo.ParseXml(XmlNode node) {
            Faze = GSessionXml.ReadString(node, "Faze");
            Verze = GSessionXml.ReadInt32(node, "Verze");
            SubVerze = GSessionXml.ReadInt32(node, "SubVerze");
            Revize = GSessionXml.ReadString(node, "Revize");
        }
    }
}
