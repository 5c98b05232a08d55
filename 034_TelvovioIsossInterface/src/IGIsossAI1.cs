/*
 * Declares the AI1 call contract: the request and its status reply as read-only properties, and
 * Execute taking the request either as a typed object or as a raw XmlNode.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    /// <summary>
    /// The server class is named here as a plain string, so the compiler won't catch a mismatch.
    /// </summary>
    [ActivatedObject("Telvovio.Isoss.Server.GIsossAI1")]
    public interface IGIsossAI1 : IGIsossInterface
    {
        XsdTypy.SystemizaceOrganizaceNavrhPozadavekType AI1 { get; }
        XsdTypy.SystemizaceOrganizaceNavrhStatusType AI1Odpoved { get; }

        void Execute(XsdTypy.SystemizaceOrganizaceNavrhPozadavekType ai1);
        void Execute(XmlNode ai1);
    }
}
