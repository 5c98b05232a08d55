/*
 * Holds one user's sign-in as settable properties that can be copied, serialized by the runtime,
 * and written to and read from XML. The parameterless constructor fills every wrapped-value member
 * with an empty value. The copy constructor starts from that and takes each member of another
 * IGLoginInfo. ToXml writes the members under one root in a fixed order, nesting the ticket's own
 * XML, and ParseXml reads them back by the same element names and rebuilds the ticket as a
 * GTicket.
 */
using System;
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in data of a user: the database profile chosen, the user and computer, the kind of
    /// authentication, database and provider of that profile, the connection the server opens for
    /// it and the ticket issued for the sign-in; stored in the server context and passed to the
    /// authorization service under <see cref="SerializationName"/>, one child element per member.
    /// The passwords held as secrets (SecurePassword, SecurePasswordDb) stay in memory only.
    /// </summary>
    [Serializable]
    public class GLoginInfo : IGLoginInfo {
        /// <summary>Name of the XML element and of the server-context slot.</summary>
        public const string SerializationName = "LoginInfo";

        /// <summary>
        /// Gives each GString and GInt16 member a fresh instance, so none starts null. The enum and
        /// bool members keep their type defaults, and SecurePassword, SecurePasswordDb and Ticket
        /// stay null.
        /// </summary>
        public GLoginInfo() {
            Profile = new GString();
            User = new GString();
            CompName = new GString();
            Password = new GString();
            PasswordDb = new GString();
            PasswordHash = new GString();
            LoginDb = new GString();
            LoginWin = new GString();
            LoginToken = new GString();
            Database = new GString();
            DataSource = new GString();
            ProviderName = new GString();
            Rezim = new GInt16();
            IxsIns = new GString();
            IxsZmp = new GString();
            IxsExu = new GString();
            RequestId = new GString();
            VerifExu = new GString();
        }

        /// <summary>
        /// A null source leaves the empty instance built by this(). Otherwise every member is
        /// assigned from source, so Ticket is the same object source holds and changes made through
        /// either instance show in both.
        /// </summary>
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
            AuthenticationType = source.AuthenticationType;
            Password = source.Password;
            PasswordDb = source.PasswordDb;
            // Only this constructor carries the secrets over. ToXml writes neither of them, and
            // they come back null after runtime deserialization.
            SecurePassword = source.SecurePassword;
            SecurePasswordDb = source.SecurePasswordDb;
            PasswordHash = source.PasswordHash;
            LoginDb = source.LoginDb;
            LoginWin = source.LoginWin;
            LoginToken = source.LoginToken;
            LoginAsDBA = source.LoginAsDBA;
            Database = source.Database;
            DataSource = source.DataSource;
            ProviderName = source.ProviderName;
            Rezim = source.Rezim;
            IxsIns = source.IxsIns;
            IxsZmp = source.IxsZmp;
            IxsExu = source.IxsExu;
            RequestId = source.RequestId;
            VerifExu = source.VerifExu;
            Ticket = source.Ticket;
        }

        /// <summary>A new empty sign-in (no profile, user or ticket) for a context not yet signed in.</summary>
        public static GLoginInfo DefaultInstance {
            // Builds a new instance on every read, so a caller may change the result without
            // touching anyone else's.
            get { return new GLoginInfo(); }
        }

        public GString Profile { get; set; }
        public GString User { get; set; }
        public GString CompName { get; set; }
        public GCommon.DatabaseType DatabaseType { get; set; }
        public GCommon.ProviderType ProviderType { get; set; }
        public bool UseUnicode { get; set; }
        public bool IsAzure { get; set; }
        public GCommon.AuthenticationType AuthenticationType { get; set; }
        public GString Password { get; set; }
        public GString PasswordDb { get; set; }
        /// <summary>
        /// The field: target puts NonSerialized on the property's backing field, because the
        /// attribute is valid only on fields. Formatter serialization skips that field.
        /// </summary>
        [field: NonSerialized] public IPasswordSecret SecurePassword { get; set; }
        [field: NonSerialized] public IPasswordSecret SecurePasswordDb { get; set; }
        public GString PasswordHash { get; set; }
        public GString LoginDb { get; set; }
        public GString LoginWin { get; set; }
        public GString LoginToken { get; set; }
        public bool LoginAsDBA { get; set; }
        public GString Database { get; set; }
        public GString DataSource { get; set; }
        public GString ProviderName { get; set; }
        public GInt16 Rezim { get; set; }
        public GString IxsIns { get; set; }
        public GString IxsZmp { get; set; }
        public GString IxsExu { get; set; }
        public GString RequestId { get; set; }
        public GString VerifExu { get; set; }

        /// <summary>Ticket issued by the authorization service for this sign-in (element Ticket).</summary>
        public IGTicket Ticket { get; set; }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an IGLoginInfo
        /// reference. Enums go out as the text GCommon returns and bools as XmlConvert's "true" or
        /// "false", so ParseXml must turn each one back with the matching GCommon reader or
        /// ReadBool.
        /// </summary>
        XmlNode IGLoginInfo.ToXml() {
            XmlElement root = GSessionXml.CreateRoot(SerializationName);
            GSessionXml.Write(root, "Profile", Profile);
            GSessionXml.Write(root, "User", User);
            GSessionXml.Write(root, "CompName", CompName);
            GSessionXml.WriteText(root, "DatabaseType", GCommon.GetDatabaseType(DatabaseType));
            GSessionXml.WriteText(root, "ProviderType", GCommon.GetProviderType(ProviderType));
            GSessionXml.WriteText(root, "UseUnicode", XmlConvert.ToString(UseUnicode));
            GSessionXml.WriteText(root, "IsAzure", XmlConvert.ToString(IsAzure));
            GSessionXml.WriteText(root, "AuthenticationType", GCommon.GetAuthenticationTypeText(AuthenticationType));
            GSessionXml.Write(root, "Password", Password);
            GSessionXml.Write(root, "PasswordDb", PasswordDb);
            GSessionXml.Write(root, "PasswordHash", PasswordHash);
            GSessionXml.Write(root, "LoginDb", LoginDb);
            GSessionXml.Write(root, "LoginWin", LoginWin);
            GSessionXml.Write(root, "LoginToken", LoginToken);
            GSessionXml.WriteText(root, "LoginAsDBA", XmlConvert.ToString(LoginAsDBA));
            GSessionXml.Write(root, "Database", Database);
            GSessionXml.Write(root, "DataSource", DataSource);
            GSessionXml.Write(root, "ProviderName", ProviderName);
            GSessionXml.Write(root, "Rezim", Rezim);
            GSessionXml.Write(root, "IxsIns", IxsIns);
            GSessionXml.Write(root, "IxsZmp", IxsZmp);
            GSessionXml.Write(root, "IxsExu", IxsExu);
            GSessionXml.Write(root, "RequestId", RequestId);
            GSessionXml.Write(root, "VerifExu", VerifExu);
            // A null ticket writes no element, and ParseXml reads a missing element back as null.
            // ImportNode deep-copies the ticket's XML into the root's document, because appending
            // a node owned by another document throws.
            if (Ticket != null)
                root.AppendChild(root.OwnerDocument.ImportNode(Ticket.ToXml(), true));
            return root;
        }

        /// <summary>
        /// Assigns every member, even when its element is absent, so values set before the call do
        /// not survive. SecurePassword and SecurePasswordDb are left as they were, since no element
        /// carries them.
        /// </summary>
        void IGLoginInfo.ParseXml(XmlNode node) {
            Profile = GSessionXml.ReadString(node, "Profile");
            User = GSessionXml.ReadString(node, "User");
            CompName = GSessionXml.ReadString(node, "CompName");
            DatabaseType = GCommon.GetDatabaseType(GSessionXml.Read(node, "DatabaseType"));
            ProviderType = GCommon.GetProviderType(GSessionXml.Read(node, "ProviderType"));
            UseUnicode = ReadBool(node, "UseUnicode");
            IsAzure = ReadBool(node, "IsAzure");
            AuthenticationType = GCommon.GetAuthenticationType(GSessionXml.Read(node, "AuthenticationType"));
            Password = GSessionXml.ReadString(node, "Password");
            PasswordDb = GSessionXml.ReadString(node, "PasswordDb");
            PasswordHash = GSessionXml.ReadString(node, "PasswordHash");
            LoginDb = GSessionXml.ReadString(node, "LoginDb");
            LoginWin = GSessionXml.ReadString(node, "LoginWin");
            LoginToken = GSessionXml.ReadString(node, "LoginToken");
            LoginAsDBA = ReadBool(node, "LoginAsDBA");
            Database = GSessionXml.ReadString(node, "Database");
            DataSource = GSessionXml.ReadString(node, "DataSource");
            ProviderName = GSessionXml.ReadString(node, "ProviderName");
            // Read as Int16 to match this class's GInt16 Rezim, unlike the GInt32 Rezim of
            // GSessionInfo.
            Rezim = GSessionXml.ReadInt16(node, "Rezim");
            IxsIns = GSessionXml.ReadString(node, "IxsIns");
            IxsZmp = GSessionXml.ReadString(node, "IxsZmp");
            IxsExu = GSessionXml.ReadString(node, "IxsExu");
            RequestId = GSessionXml.ReadString(node, "RequestId");
            VerifExu = GSessionXml.ReadString(node, "VerifExu");
            // The null check lets a null node give a null ticket. The ticket is found as a child
            // named GTicket.SerializationName, so it comes back only if its root element carries
            // that name.
            XmlNode ticketNode = node == null ? null : node.SelectSingleNode(GTicket.SerializationName);
            if (ticketNode == null) {
                Ticket = null;
            } else {
                // A fresh GTicket parses the node, so after this call Ticket is always a GTicket,
                // whatever it held before.
                IGTicket ticket = new GTicket();
                ticket.ParseXml(ticketNode);
                Ticket = ticket;
            }
        }

        /// <summary>
        /// Missing or blank text gives false. Otherwise the trimmed text goes to
        /// XmlConvert.ToBoolean, which accepts "true", "false", "1" or "0": " 1 " gives true, while
        /// "yes" throws a FormatException.
        /// </summary>
        private static bool ReadBool(XmlNode node, string name) {
            string text = GSessionXml.Read(node, name);
            return !string.IsNullOrWhiteSpace(text) && XmlConvert.ToBoolean(text.Trim());
        }
    }
}
