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
