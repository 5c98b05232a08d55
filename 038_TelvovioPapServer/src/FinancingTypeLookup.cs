/*
 * Loads the agenda's financing-type list through a cache and then applies the caller's filters to
 * it in memory.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    public partial class FinancingTypeLookup : GPapServer, IGPapXxxctfi
    {
        public List<GXxxctfiDto> Trans_GetData(params GFilter<FilterXxxctfi>[] filters)
        {           
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual List<GXxxctfiDto> GetDataCached()
        {
            string l_agenda = VratAgendu();

            // The agenda prefix forms both the cache key and the table name, so each agenda has
            // its own cache entry, ordered by typ_fin.
            return FillDtoCached<GXxxctfiDto>(l_agenda + "ctfi", "SELECT typ_fin, typ_fin_txt, k_v " +
                " FROM vas." + l_agenda + "ctfi order by typ_fin");
        }
    }
}
