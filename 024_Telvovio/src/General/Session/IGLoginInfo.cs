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

        XmlNode ToXml();
        void ParseXml(XmlNode node);
    }
}
