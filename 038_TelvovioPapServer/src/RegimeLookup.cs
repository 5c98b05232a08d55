/*
 * Reads the agenda's crez regime list ordered by rezim_pri. A rezim_pri filter selects one regime,
 * and every other filter id is ignored.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public partial class RegimeLookup : GPapServer, IGPapXxxcrez
    {
        public List<GXxxcrezDto> Trans_GetData(params GFilter<FilterXxxcrez>[] filters)
        {
            GInt16 l_rezim_pri = new GInt16();
            string l_agenda = VratAgendu();

            foreach (GFilter<FilterXxxcrez> filter in filters)
            {
                // If rezim_pri appears more than once, the last value is the one used.
                if (filter.FilterId == FilterXxxcrez.rezim_pri)
                    l_rezim_pri = GInt16.Parse(filter.Value);
            }
            
            GWhereBuilder l_where = new GWhereBuilder();

            if (!l_rezim_pri.IsNull)
                l_where.Add("rezim_pri = " + l_rezim_pri.ToString());

            // In the evz agenda without a rezim_pri filter, the database parameter evz_def_ivzrmv
            // picks the set. A value of "1" gives regimes 4 to 8, and any other value gives 0 to
            // 3.
            if ( (l_agenda == "evz") &&  l_rezim_pri.IsNull)
            {
                // v EVZ
                if ( Configuration.GetDatabaseParameter("evz_def_ivzrmv") == "1")
                    l_where.Add("rezim_pri in (4,5,6,7,8)");
                else
                    l_where.Add("rezim_pri in (0,1,2,3)");
            }

            String l_cmd = "SELECT rezim_pri, rezim_pri_txt FROM vas." + l_agenda + "crez ";

            return FillDto<GXxxcrezDto>(l_cmd, l_where, " order by rezim_pri");
        }
    }
}
