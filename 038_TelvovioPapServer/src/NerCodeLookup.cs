/*
 * Returns the agenda's cner list, loaded through a cache and ordered by cis_ner, with the caller's
 * filters applied in memory afterwards.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    public partial class NerCodeLookup : GPapServer, IGPapXxxcner
    {
        public List<GXxxcnerDto> Trans_GetData(params GFilter<FilterXxxcner>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual List<GXxxcnerDto> GetDataCached()
        {
            string l_agenda = VratAgendu();
            // The cache key is the agenda prefix plus 'cner', which matches the table name, so
            // each agenda has its own entry.
            return FillDtoCached<GXxxcnerDto>(l_agenda + "cner", "SELECT cis_ner, cis_ner_txt FROM vas." + l_agenda + "cner order by cis_ner");
        }
    }
}
