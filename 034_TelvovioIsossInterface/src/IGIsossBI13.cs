/*
 * Declares the BI13 call contract: a read-only request and status, with two Execute overloads for
 * a typed request or an XmlNode.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI13")]
    public interface IGIsossBI13 : IGIsossInterface
    {
        ZamestnanecPomerPracovniZruseniPozadavekType BI13 { get; }

        /// <summary>
        /// This is the status reply; the XsdTypy prefix names the same namespace the using
        /// directive already imports.
        /// </summary>
        XsdTypy.ZamestnanecPomerPracovniZruseniStatusType BI13Odpoved { get; }

        void Execute(XsdTypy.ZamestnanecPomerPracovniZruseniPozadavekType bi);
        void Execute(XmlNode bi);
    }
}
