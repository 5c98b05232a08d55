using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflspidService
    {
        /// <summary>
        /// Má elektronický obraz dokumentu (aktivní komponenta s s_ele = 1) stav vytěžení: existuje k jeho uložení
        /// (wflsixb.ixs_ulo) požadavek na rozpoznání (ginsarr) se stavem.
        /// </summary>
        public GBoolean ExistsValueStavu_vytezeniEO(IGWflspidDto dokument)
        {
            if (dokument?.ixp == null || dokument.ixp.IsNullOrWhiteSpace)
                return new GBoolean(false);
            return new GBoolean(Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.ginsarr arr, vas.wflsixb sixb, vas.wflspri spri WHERE spri.ixp = ? AND spri.aktivita = 100"
                + " AND spri.s_ele = 1 AND sixb.ixb = spri.ixb AND arr.ixs_ulo = sixb.ixs_ulo AND arr.stav_vytez IS NOT NULL", dokument.ixp) > 0);
        }
    }
}
