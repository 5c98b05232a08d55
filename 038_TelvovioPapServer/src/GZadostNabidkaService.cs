/*
 * Returns the ixp values of the spid rows in the current agenda's table whose ixp also appears in
 * a row matching the given ixs_pri, cis_por and por_cis_nab. An empty result gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Server

{
    public class GZadostNabidkaService : GPapServer, IGPapZadostNabidka
    {
        public List<GString> ListIxp(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab)
        {
            string agenda = new GPapCommon().VratAgendu();
            // The table name is the agenda prefix followed by spid, so agenda abc reads
            // vas.abcspid. An ixp is returned once for each spid row that holds it, so duplicates
            // are possible.
            string sql = "Select spid.ixp from vas." + agenda + "spid spid " +
                "where spid.ixp IN " +
                "(select spid1.ixp from vas." + agenda + "spid spid1 where ixs_pri=? AND cis_por= ? AND por_cis_nab=?)";

            GDataTable result = new GDataTable();
            FillDataTable(result, sql, new IGDbType[] { ixs_pri, cis_por, por_cis_nab });
            List<GString> res = new List<GString>();
            for (int i = 0; i < result.Rows.Count; i++)
            {
                res.Add(GString.Parse(result.Rows[i][0]));
            }

            return res;
        }
    }
}
