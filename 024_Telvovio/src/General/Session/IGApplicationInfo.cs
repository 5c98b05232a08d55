using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Identification of the running application: its phase (faze), version, subversion and
    /// revision. ToXml and ParseXml are the form in which the authorization service passes it on.
    /// </summary>
    public interface IGApplicationInfo {
        GString Faze { get; set; }
        GInt32 Verze { get; set; }
        GInt32 SubVerze { get; set; }
        GString Revize { get; set; }
        GInt32 VerzeDbMin { get; set; }
        GInt32 SubVerzeDbMin { get; set; }
        GInt32 RevizeAdzMin { get; set; }
        GInt32 VerzeDbMin2 { get; set; }
        GInt32 SubVerzeDbMin2 { get; set; }
        GInt32 RevizeAdzMin2 { get; set; }
        GString DependantModules { get; set; }
        GString DependantRevisions { get; set; }
        GBoolean LoadDatabaseConfiguration { get; set; }
        GBoolean UseConnectPool { get; set; }
        bool TestVerzeDb { get; set; }
        GString ShortName { get; set; }
        GCommon.Subsystem Subsystem { get; set; }

        XmlNode ToXml();
        void ParseXml(XmlNode node);
    }
}
