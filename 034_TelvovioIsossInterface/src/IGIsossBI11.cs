/*
 * Declares the BI11 call contract; it inherits the result, call id, exception and test-mode
 * members from IGIsossInterface.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Isoss.Interface.XsdTypy;

    /// <summary>
    /// The server class is referenced by a string name, which is unchecked at compile time.
    /// </summary>
    [ActivatedObject("Telvovio.Isoss.Server.GIsossBI11")]
    public interface IGIsossBI11 : IGIsossInterface
    {
        ZamestnanecPomerPracovniZmenaPozadavekType BI11 { get; }

        ZamestnanecPomerPracovniZmenaStatusType BI11Odpoved { get; }

        void Execute(XsdTypy.ZamestnanecPomerPracovniZmenaPozadavekType bi);
        void Execute(XmlNode bi);
    }
}
