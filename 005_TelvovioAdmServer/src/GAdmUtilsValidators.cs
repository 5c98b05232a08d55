/*
 * Validators that query the database and throw GNonFatalException when a check fails. An approver
 * ixs_sro must exist with a given role, a function's ico must be non-blank, and a document id must
 * map through GAdmUtils.GetSeznamKnih to a table that contains it. Each returns normally, or
 * returns its value, only when its check passes.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Validátory pro potřeby ADMu
    /// </summary>
    public static class GAdmUtilsValidators
    {
        /// <summary>
        /// Metoda ověří zda je neprázdný ixs_sro a zda je ixs_sro evidován v db
        /// </summary>
        /// <param name="db"></param>
        /// <param name="ixs_sro"></param>
        public static void CheckPovolenySchvalovatel(GDatabase db, GString ixs_sro)
        {
            // An empty ixs_sro passes without a query; a non-empty one must have a wflssro row
            // with ktg_sch_role 180, otherwise the check throws.
            if (!ixs_sro.IsNullOrEmpty && db.DbSelectCount(33000150, "SELECT COUNT(ixs_sro) FROM vas.wflssro WHERE ixs_sro = :ixs_sro AND ktg_sch_role = :ktg_sch_role ",
                    new { ixs_sro, ktg_sch_role = 180 }) == 0)
            {
                throw new GNonFatalException(33000151, 33000060);
            }
        }

        /// <summary>
        /// Metoda vrati z db ico funkce zadaneho uzivatele
        /// </summary>
        /// <param name="db"></param>
        /// <param name="ixs_fun"></param>
        public static GString GetIcoFunkcniMisto(GDatabase db, GString ixs_fun)
        {
            var ico = db.DbSelectGString(33000657, "SELECT ico FROM vas.ginsfun ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun });

            // A missing row or a blank ico is treated as an error rather than returned.
            if (ico.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33000658, 33000171);
            }
            // The stored value is returned trimmed, so callers get no padding.
            return ico.Trim();
        }

        /// <summary>
        /// Metoda otestuje zda dany záznam existuje v tabulce
        /// </summary>
        /// <param name="ixp_den"></param>
        /// <param name="database"></param>
        public static void TestExistKniha(GString ixp_den, GDatabase database)
        {
            var pomList = GAdmUtils.GetSeznamKnih();

            // Characters 4 to 6 of ixp_den select the book, e.g. "XXXXABD..." gives "ABD"; ixp_den
            // must have at least seven characters or Substring throws.
            int i = pomList.FindIndex(item => item.ix == (GString)ixp_den.BaseValue.Substring(4, 3));

            if (i == -1)
            {
                throw new GNonFatalException(33000777, 33000236);
            }

            // The table name comes only from the fixed list, never from the input.
            string sql = "SELECT COUNT(ixp_den) FROM vas." + pomList[i].tablename + " WHERE ixp_den = :ixp_den";

            int cnt = database.DbSelectCount(33000778, sql, new { ixp_den });

            // Uses a different error code from the unknown-book case, so callers can tell an
            // unknown book from a missing record.
            if (cnt == 0)
            {
                throw new GNonFatalException(33000779, 33000237);
            }
        }
    }
}
