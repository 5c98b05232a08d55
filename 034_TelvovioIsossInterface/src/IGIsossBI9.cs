/*
 * Declares the BI9 call contract with a read-only request and status reply, and Execute overloads
 * for typed or XmlNode input.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    /// <summary>
    /// The server class is named by a string that the compiler does not check.
    /// </summary>
    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI9")]
    public interface IGIsossBI9 : IGIsossInterface
    {
        ZamestnanecPomerPracovniZalozeniPozadavekType BI9 { get; }

        XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType BI9Odpoved { get; }

        void Execute(XsdTypy.ZamestnanecPomerPracovniZalozeniPozadavekType bi);
        void Execute(XmlNode bi);
    }
}
