using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in ticket issued by the authorization service; ToXml and ParseXml are the form in
    /// which it travels (SOAP header, asynchronous task context).
    /// </summary>
    public interface IGTicket {
        GString Licence { get; set; }
        GInt32 LogPorCislo { get; set; }
        GDateTime DatumPrihlaseni { get; set; }

        XmlNode ToXml();
        void ParseXml(XmlNode node);
    }
}
