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
            Password = new GString();
            Rezim = new GInt32();
            LoginWin = new GString();
            IxsIns = new GString();
            IxsZmp = new GString();
            Database = new GString();
            DataSource = new GString();
            LoginDb = new GString();
            PasswordDb = new GString();
            ProviderName = string.Empty;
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
            Password = source.Password;
            Rezim = source.Rezim;
            LoginWin = source.LoginWin;
            IxsIns = source.IxsIns;
            IxsZmp = source.IxsZmp;
            LoginAsDBA = source.LoginAsDBA;
            Database = source.Database;
            DataSource = source.DataSource;
            LoginDb = source.LoginDb;
            PasswordDb = source.PasswordDb;
            AuthenticationType = source.AuthenticationType;
            ProviderName = source.ProviderName;
            Ticket = source.Ticket;
        }

        public GString Profile { get; set; }
        public GString User { get; set; }
        public GString CompName { get; set; }
        public GCommon.DatabaseType DatabaseType { get; set; }
        public GCommon.ProviderType ProviderType { get; set; }
        public bool UseUnicode { get; set; }
        public bool IsAzure { get; set; }
        public GString Password { get; set; }
        /// <summary>Operating mode of the sign-in (<see cref="GCommon.OperatingMode"/>).</summary>
        public GInt32 Rezim { get; set; }
        public GString LoginWin { get; set; }
        public GString IxsIns { get; set; }
        public GString IxsZmp { get; set; }
        public bool LoginAsDBA { get; set; }
        public GString Database { get; set; }
        public GString DataSource { get; set; }
        public GString LoginDb { get; set; }
        public GString PasswordDb { get; set; }
        public GCommon.AuthenticationType AuthenticationType { get; set; }
        public string ProviderName { get; set; }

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
            GSessionXml.Write(root, "Password", Password);
            GSessionXml.Write(root, "Rezim", Rezim);
            GSessionXml.Write(root, "LoginWin", LoginWin);
            GSessionXml.Write(root, "IxsIns", IxsIns);
            GSessionXml.Write(root, "IxsZmp", IxsZmp);
            GSessionXml.WriteText(root, "LoginAsDBA", XmlConvert.ToString(LoginAsDBA));
            GSessionXml.Write(root, "Database", Database);
            GSessionXml.Write(root, "DataSource", DataSource);
            GSessionXml.Write(root, "LoginDb", LoginDb);
            GSessionXml.Write(root, "PasswordDb", PasswordDb);
            GSessionXml.WriteText(root, "AuthenticationType", GCommon.GetAuthenticationTypeText(AuthenticationType));
            if (!string.IsNullOrEmpty(ProviderName))
                GSessionXml.WriteText(root, "ProviderName", ProviderName);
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
            Password = GSessionXml.ReadString(node, "Password");
            Rezim = GSessionXml.ReadInt32(node, "Rezim");
            LoginWin = GSessionXml.ReadString(node, "LoginWin");
            IxsIns = GSessionXml.ReadString(node, "IxsIns");
            IxsZmp = GSessionXml.ReadString(node, "IxsZmp");
            LoginAsDBA = ReadBool(node, "LoginAsDBA");
            Database = GSessionXml.ReadString(node, "Database");
            DataSource = GSessionXml.ReadString(node, "DataSource");
            LoginDb = GSessionXml.ReadString(node, "LoginDb");
            PasswordDb = GSessionXml.ReadString(node, "PasswordDb");
            AuthenticationType = GCommon.GetAuthenticationType(GSessionXml.Read(node, "AuthenticationType"));
            ProviderName = GSessionXml.Read(node, "ProviderName") ?? string.Empty;
        }

        private static bool ReadBool(XmlNode node, string name) {
            string text = GSessionXml.Read(node, name);
            return !string.IsNullOrWhiteSpace(text) && XmlConvert.ToBoolean(text.Trim());
        }
    }
}
