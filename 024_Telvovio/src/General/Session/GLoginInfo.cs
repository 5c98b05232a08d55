using System;
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in data of a user (profile, user, computer, database and provider kind); stored in the
    /// server context and passed to the authorization service under <see cref="SerializationName"/>.
    /// The ticket issued for the sign-in is attached to it in memory.
    /// </summary>
    public class GLoginInfo : IGLoginInfo {
        /// <summary>Name of the XML element and of the server-context slot.</summary>
        public const string SerializationName = "LoginInfo";

        public GLoginInfo() {
            Profile = new GString();
            User = new GString();
            CompName = new GString();
        }

        public GLoginInfo(IGLoginInfo source) : this() {
            if (source == null)
                return;
            Profile = source.Profile;
            User = source.User;
            CompName = source.CompName;
            DatabaseType = source.DatabaseType;
            ProviderType = source.ProviderType;
            UseUnicode = source.UseUnicode;
            IsAzure = source.IsAzure;
            GLoginInfo login = source as GLoginInfo;
            if (login != null)
                Ticket = login.Ticket;
        }

        public GString Profile { get; set; }
        public GString User { get; set; }
        public GString CompName { get; set; }
        public GCommon.DatabaseType DatabaseType { get; set; }
        public GCommon.ProviderType ProviderType { get; set; }
        public bool UseUnicode { get; set; }
        public bool IsAzure { get; set; }

        /// <summary>Ticket issued by the authorization service for this sign-in (not part of the XML form).</summary>
        public IGTicket Ticket { get; set; }

        XmlNode IGLoginInfo.ToXml() {
            XmlElement root = GSessionXml.CreateRoot(SerializationName);
            GSessionXml.Write(root, "Profile", Profile);
            GSessionXml.Write(root, "User", User);
            GSessionXml.Write(root, "CompName", CompName);
            GSessionXml.WriteText(root, "DatabaseType", GCommon.GetDatabaseType(DatabaseType));
            GSessionXml.WriteText(root, "ProviderType", GCommon.GetProviderType(ProviderType));
            GSessionXml.WriteText(root, "UseUnicode", XmlConvert.ToString(UseUnicode));
            GSessionXml.WriteText(root, "IsAzure", XmlConvert.ToString(IsAzure));
            return root;
        }

        void IGLoginInfo.ParseXml(XmlNode node) {
            Profile = GSessionXml.ReadString(node, "Profile");
            User = GSessionXml.ReadString(node, "User");
            CompName = GSessionXml.ReadString(node, "CompName");
            DatabaseType = GCommon.GetDatabaseType(GSessionXml.Read(node, "DatabaseType"));
            ProviderType = GCommon.GetProviderType(GSessionXml.Read(node, "ProviderType"));
            UseUnicode = ReadBool(node, "UseUnicode");
            IsAzure = ReadBool(node, "IsAzure");
        }

        private static bool ReadBool(XmlNode node, string name) {
            string text = GSessionXml.Read(node, name);
            return !string.IsNullOrWhiteSpace(text) && XmlConvert.ToBoolean(text.Trim());
        }
    }
}
