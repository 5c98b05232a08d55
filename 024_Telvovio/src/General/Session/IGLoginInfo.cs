using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in data of a user: the database profile chosen, the user and computer, and the kind of
    /// database and provider of that profile. ToXml and ParseXml are the form in which the
    /// authorization service passes it on.
    /// </summary>
    public interface IGLoginInfo {
        GString Profile { get; set; }
        GString User { get; set; }
        GString CompName { get; set; }
        GCommon.DatabaseType DatabaseType { get; set; }
        GCommon.ProviderType ProviderType { get; set; }
        bool UseUnicode { get; set; }
        bool IsAzure { get; set; }
        GString Password { get; set; }
        GInt32 Rezim { get; set; }
        GString LoginWin { get; set; }
        GString IxsIns { get; set; }
        GString IxsZmp { get; set; }
        bool LoginAsDBA { get; set; }
        GString Database { get; set; }
        GString DataSource { get; set; }
        GString LoginDb { get; set; }
        GString PasswordDb { get; set; }
        GCommon.AuthenticationType AuthenticationType { get; set; }
        string ProviderName { get; set; }
        IGTicket Ticket { get; set; }

        XmlNode ToXml();
        void ParseXml(XmlNode node);
    }
}
