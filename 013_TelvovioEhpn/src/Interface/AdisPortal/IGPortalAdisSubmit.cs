using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ehpn.Interface.AdisPortal
{
    /// <summary>
    /// Podání na portál ADIS (EPO, podepsaná písemnost PKCS#7) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GPortalAdisSubmit")]
    public interface IGPortalAdisSubmit : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď portálu po ExecuteOnAib.</summary>
        XmlDocument Odpoved { get; }
    }

    /// <summary>
    /// Dotaz na stav podání na portálu ADIS ("kontrola#C#H": číslo a heslo podání) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GPortalAdisStavPodani")]
    public interface IGPortalAdisStavPodani : IGAppLogic, IGEhpnInterface
    {
        /// <summary>Odpověď portálu po ExecuteOnAib.</summary>
        XmlDocument Odpoved { get; }
    }
}
