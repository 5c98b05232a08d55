/*
 * Declares the BI3 call contract; the request and status reply are read-only here, so setting them
 * is left to the implementing class.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI3")]
    public interface IGIsossBI3 : IGIsossInterface
    {
        ZamestnanecZmenaPozadavekType BI3 { get; }

        XsdTypy.ZamestnanecZmenaStatusType BI3Odpoved { get; }

        void Execute(XsdTypy.ZamestnanecZmenaPozadavekType bi3);
        void Execute(XmlNode bi3);
    }
}
