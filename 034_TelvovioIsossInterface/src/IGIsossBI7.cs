/*
 * Declares the BI7 call contract, pairing a request type with its status type.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI7")]
    public interface IGIsossBI7 : IGIsossInterface
    {
        PrukazSluzebniCisloPozadavekType BI7 { get; }

        /// <summary>
        /// This is the status reply type, read-only through this interface.
        /// </summary>
        XsdTypy.PrukazSluzebniCisloStatusType BI7Odpoved { get; }

        void Execute(XsdTypy.PrukazSluzebniCisloPozadavekType bi7);
        void Execute(XmlNode bi7);
    }
}
