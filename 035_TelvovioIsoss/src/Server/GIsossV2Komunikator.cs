/*
 * Forwards each ISOSS V2 operation to a connector. The typed request is serialized to an envelope
 * string with GIsossV2Static.SerEnv and sent with its operation code through
 * IGIsossV2Konektor.CallIsossMethod. The envelope that comes back is deserialized into that
 * operation's status type. The connector is resolved once in the constructor and shared by every
 * call. No exception is caught here, so serialization, transport and deserialization failures
 * reach the caller.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypyV2;
using System.Xml.Schema;

namespace Telvovio.Isoss.Server
{
    public class GIsossV2Komunikator : GAppLogic, IGIsossV2Komunikator
    {
        /// <summary>
        /// Resolved from the service catalog on construction; every operation and the ping go
        /// through this one instance.
        /// </summary>
        IGIsossV2Konektor konektorIsoss;

        public GIsossV2Komunikator()
        {
            konektorIsoss = GServiceCatalog.Mediate<IGIsossV2Konektor>(this);
        }


        /// <summary>
        /// The string passed to GIsossV2Request is the operation code, which the connector appends
        /// to the configured base URL, so it must match the service's path name. The cast relies on
        /// DeserEnv returning an instance of the type given as its second argument.
        /// </summary>
        public SystemizaceOrganizaceNavrhStatusType AI1(SystemizaceOrganizaceNavrhPozadavekV2Type req)
        {
            return (SystemizaceOrganizaceNavrhStatusType)GIsossV2Static.DeserEnv(konektorIsoss.CallIsossMethod(new GIsossV2Request("AI1", GIsossV2Static.SerEnv(req))).Envelope, typeof(SystemizaceOrganizaceNavrhStatusType));
        }

        /// <summary>
        /// Same pattern as AI1 with code BI1. Across these methods only the request type, the code
        /// and the result type differ, so adding an operation means copying one method and changing
        /// all three together.
        /// </summary>
        public ZamestnanecZalozeniStatusType BI1(ZamestnanecZalozeniPozadavekV2Type req)
        {
            return (ZamestnanecZalozeniStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI1", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZamestnanecZalozeniStatusType));
        }

        public ZamestnanecPomerPracovniZmenaStatusType BI11(ZamestnanecPomerPracovniZmenaPozadavekV2Type req)
        {
            return (ZamestnanecPomerPracovniZmenaStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI11", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZamestnanecPomerPracovniZmenaStatusType));
        }

        public ZamestnanecPomerPracovniZruseniStatusType BI13(ZamestnanecPomerPracovniZruseniPozadavekType req)
        {
            return (ZamestnanecPomerPracovniZruseniStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI13", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZamestnanecPomerPracovniZruseniStatusType));
        }

        public ZamestnanecZmenaStatusType BI3(ZamestnanecZmenaPozadavekV2Type req)
        {
            return (ZamestnanecZmenaStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI3", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZamestnanecZmenaStatusType));
        }

        public ZamestnanecVymazStatusType BI5(ZamestnanecVymazPozadavekType req)
        {
            return (ZamestnanecVymazStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI5", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZamestnanecVymazStatusType));
        }

        public PrukazSluzebniCisloStatusType BI7(PrukazSluzebniCisloPozadavekType req)
        {
            return (PrukazSluzebniCisloStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI7", GIsossV2Static.SerEnv(req)))).Envelope, typeof(PrukazSluzebniCisloStatusType));
        }

        public ZamestnanecPomerPracovniZalozeniStatusType BI9(ZamestnanecPomerPracovniZalozeniPozadavekV2Type req)
        {
            return (ZamestnanecPomerPracovniZalozeniStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("BI9", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZamestnanecPomerPracovniZalozeniStatusType));
        }

        public MistoSluzebniObsazovaneStatusType CI1(MistoSluzebniObsazovanePozadavekType req)
        {
            return (MistoSluzebniObsazovaneStatusType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("CI1", GIsossV2Static.SerEnv(req)))).Envelope, typeof(MistoSluzebniObsazovaneStatusType));
        }

        public ZpracovaniVysledekOdpovedType FO2(ZpracovaniVysledekPozadavekType req)
        {
            return (ZpracovaniVysledekOdpovedType)GIsossV2Static.DeserEnv((konektorIsoss.CallIsossMethod(new GIsossV2Request("FO2", GIsossV2Static.SerEnv(req)))).Envelope, typeof(ZpracovaniVysledekOdpovedType));
        }

        /// <summary>
        /// The cast to IGAppLogicExternal is needed because the connector implements Ping
        /// explicitly. The connector in this document returns configuration status items and does
        /// not read the message.
        /// </summary>
        public GAibPingResponse PingAibIsoss()
        {
            return ((IGAppLogicExternal)konektorIsoss).Ping(new GAibPingRequest{Message = "ISOSSV2"});
        }
    }
}
