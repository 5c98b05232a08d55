/*
 * Declares the CI1 call contract: the request and its status reply as read-only properties, and
 * Execute as typed or XmlNode overloads.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossCI1")]
    public interface IGIsossCI1 : IGIsossInterface
    {
        MistoSluzebniObsazovanePozadavekType CI1 { get; }

        MistoSluzebniObsazovaneStatusType CI1Odpoved { get; }

        void Execute(XsdTypy.MistoSluzebniObsazovanePozadavekType ci1);
        void Execute(XmlNode ci1);
    }
}
