/*
 * Implements IGCsuis with methods that ignore their arguments and return empty results: an empty
 * string, an empty list, or a newly constructed status object.
 */
using System.Collections.Generic;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Eko.Server {
    public class GCsuis : IGCsuis
    {
        public string OdesliVykaz(GFileInfoDto soubor)
        {
            return "";
        }

        public List<GCSUISZpravaStavDto> OdesliInbox(GString soubor)
        {
            // Returns an empty list rather than null, so callers can iterate over the result
            // without checking for null.
            return new List<GCSUISZpravaStavDto>();
        }

        public GCSUISZpravaStavDto OdesliInboxDetail(GString zprava)
        {
            return new GCSUISZpravaStavDto();
        }
    }
}
