/*
 * Declares a contract for one call cycle. A config is set or read, ExecuteOnAib passes an envelope
 * by reference, and read-only properties then expose the outcome: result objects, messages, call
 * id, a logical error, an exception object and the input and output XML. Unlike most contracts in
 * this namespace, it carries no ActivatedObject attribute.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Iissp.Interface
{
    public interface IGIisspInterface : IGAppLogic
    {
        VysledekVolani Vysledek { get; }
        VysledekVolaniSspcsvy VysledekSspcsvy { get; }
        GZpracovaniHlaseniTypePolozka[] VysledneZpravy { get; }
        GInt32 IdVolani { get; }
        ZpracovaniHlaseniType LogickaChyba { get; }
        /// <summary>
        /// The exception is exposed as a property value, so callers read it rather than catch it
        /// through this member.
        /// </summary>
        GException Vyjimka { get; }
        WsConfiguration GetConfig();

        void SetConfig(WsConfiguration wsConfig);
        /// <summary>
        /// EnvelopeType is the same type the SOAP binding interfaces pass by ref. Passing it by
        /// reference lets the implementation replace the caller's envelope, not just change its
        /// contents.
        /// </summary>
        void ExecuteOnAib(ref EnvelopeType envelope);
        GPersonDataSet.SeznamDataTable GetPersonId(GString ixsRef, GString ixpDokladu, GString ico, GString ucs);
        /// <summary>
        /// Together with the next two, these are the only properties with setters; all other
        /// outcome members are get-only.
        /// </summary>
        VysledekVolaniTest TestVysledek { get; set; }
        string TestSouborOdpoved { get; set; }
        string TestSpEkisRopDokladStatus { get; set; }
        string VstupniXml { get; }
        string VystupniXml { get; }
        bool CteniHistorie { get; }
        GString IxpDokladu { get; }
    }
}
