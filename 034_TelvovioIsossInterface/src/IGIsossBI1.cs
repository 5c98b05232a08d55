/*
 * Declares the BI1 call contract, with the request and its status reply read back through
 * read-only properties.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI1")]
    public interface IGIsossBI1 : IGIsossInterface
    {
        ZamestnanecZalozeniPozadavekType BI1 { get; }

        ZamestnanecZalozeniStatusType BI1Odpoved { get; }

        /// <summary>
        /// This is the typed overload; the XmlNode overload below takes the same request in XML
        /// form instead.
        /// </summary>
        void Execute(XsdTypy.ZamestnanecZalozeniPozadavekType                     bi1);
        void Execute(XmlNode bi1);
    }
}
