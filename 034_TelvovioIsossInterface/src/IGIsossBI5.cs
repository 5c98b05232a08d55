/*
 * Declares the BI5 call contract, exposing its request and status reply along with two Execute
 * overloads.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI5")]
    public interface IGIsossBI5 : IGIsossInterface
    {
        ZamestnanecVymazPozadavekType BI5 { get; }

        ZamestnanecVymazStatusType BI5Odpoved { get; }

        void Execute(XsdTypy.ZamestnanecVymazPozadavekType bi5);
        /// <summary>
        /// This overload accepts the request as XML rather than as the typed class.
        /// </summary>
        void Execute(XmlNode bi5);
    }
}
