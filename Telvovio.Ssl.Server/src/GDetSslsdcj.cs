using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ssl.Interface;

namespace Telvovio.Ssl.Server
{
    /// <summary>
    /// Čísla jednací spisu (vas.sslsdcj): řádek na každý sběrný arch spisu ixp_spis.
    /// </summary>
    public partial class GDetSslsdcj : GAppLogic
    {
        /// <summary>
        /// Sběrné archy spisu ixp (jeho čísla jednací ve vas.sslsdcj), omezené filtry (sloupce vas.sslsdcj).
        /// </summary>
        public SeznamSbernyArchSpisuDataSet SeznamSbernyArchSpisu(GString ixp, bool newTransaction, params GFilter<FilSbernyArchSpisu>[] filters)
        {
            return InTransaction(newTransaction, () =>
            {
                SeznamSbernyArchSpisuDataSet ds = new SeznamSbernyArchSpisuDataSet();
                GWhereBuilder where = GWhereBuilder.VytvorWhere("sslsdcj", filters);
                where.Add("sslsdcj.ixp_spis = ?", ixp);
                FillDataTable(ds.SeznamSbernyArchSpisu, "SELECT sslsdcj.ixp_spis, sslsdcj.cj, sslsdcj.priz_akt FROM vas.sslsdcj sslsdcj WHERE ", where, "ORDER BY sslsdcj.cj");
                return ds;
            });
        }
    }
}
