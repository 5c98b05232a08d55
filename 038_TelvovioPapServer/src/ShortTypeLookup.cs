/*
 * Returns the agenda's ctyk list through a cache keyed by agenda prefix plus 'ctyk', then applies
 * the caller's filters in memory. Unlike the other cached lists, it is ordered by the text column
 * typ_kurz_txt rather than by code.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    public partial class ShortTypeLookup : GPapServer, IGPapXxxctyk
    {
        public List<GXxxctykDto> Trans_GetData(params GFilter<FilterXxxctyk>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual List<GXxxctykDto> GetDataCached()
        {
            string l_agenda = VratAgendu();

            return FillDtoCached<GXxxctykDto>(l_agenda + "ctyk", "SELECT typ_kurz, typ_kurz_txt " +
                " FROM vas." + l_agenda + "ctyk order by typ_kurz_txt");
        }
    }
}
