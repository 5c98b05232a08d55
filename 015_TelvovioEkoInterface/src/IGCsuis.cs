/*
 * Declares a server-bound contract, not derived from IGAppLogic, that sends a report file and
 * reads message state back either as a list or as one detail record.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GCsuis")]
    public interface IGCsuis
    {
        string OdesliVykaz(GFileInfoDto soubor);
        List<GCSUISZpravaStavDto> OdesliInbox(GString soubor);
        GCSUISZpravaStavDto OdesliInboxDetail(GString zprava);
    }
}
