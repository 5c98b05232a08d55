/*
 * Returns the agenda's cpri priority list, loaded through a cache and ordered by pri_pri, with the
 * caller's filters applied in memory afterwards.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    public partial class PriorityLookup : GPapServer, IGPapXxxcpri
    {
        public List<GXxxcpriDto> Trans_GetData(params GFilter<FilterXxxcpri>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual List<GXxxcpriDto> GetDataCached()
        {
            string l_agenda = VratAgendu();
            // The cache key is the agenda prefix plus 'cpri', which matches the table name, so
            // each agenda keeps a separate cached list.
            return FillDtoCached<GXxxcpriDto>(l_agenda + "cpri", "SELECT pri_pri, pri_pri_txt FROM vas." + l_agenda + "cpri order by pri_pri");
        }
    }
}
