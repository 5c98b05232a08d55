/*
 * Lists GEkosdenDto rows through GPapKnihaControl. When the caller's filters match nothing, it
 * falls back to a listing with no filters.
 */
using System.Collections.Generic;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Server
{
    public partial class GPapTiskService : GAppLogic, IGPapTisk
    {
        public GServiceListResponse<GEkosdenDto> Trans_List(GServiceListRequest<FilterEkosden> rq)
        {
            var result = new GPapKnihaControl().List(rq, false);
            // Only a filtered request that returns no rows is retried. An empty result from a
            // request with no filters is returned as it is.
            if (result.Data.Count == 0 && rq.Filters.Length != 0)
            {
                var rqNew = new GServiceListRequest<FilterEkosden>();
                result = new GPapKnihaControl().List(rqNew, false);
            }
            return result;
        }
    }
}
