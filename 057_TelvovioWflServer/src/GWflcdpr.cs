using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída je určena pro práci s tabulkou WFLCDPR (Číselník důvodů převzetí)
    /// </summary>
    public class GWflcdpr : GAppLogic, IGWflcdpr
    {

        #region public_metody

        #region IGWflcdpr Members

        /// <summary>
        /// metoda načítá seznam důvodů převzetí
        /// </summary>
        /// <param name="filters">
        /// parametry omezení dat k načtení
        /// </param>
        /// <returns>
        /// dataset důvodů převzetí
        /// </returns>
        public SeznamDruhuPrideleniDataSet SeznamDruhuPrideleni(params GFilter<FilWflcdpr>[] filters)
        {
            return SeznamDruhuPrideleni(true, filters);
        }

        /// <summary>
        /// metoda načítá seznam důvodů převzetí
        /// </summary>
        /// <param name="newTransaction">
        /// příznak pro použití nové transakce
        /// </param>
        /// <param name="filters">
        /// parametry omezení dat k načtení
        /// </param>
        /// <returns>
        /// dataset důvodů převzetí
        /// </returns>
        public SeznamDruhuPrideleniDataSet SeznamDruhuPrideleni(bool newTransaction, params GFilter<FilWflcdpr>[] filters)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                SeznamDruhuPrideleniDataSet oRetVal = new SeznamDruhuPrideleniDataSet();

                // This uses the inherited builder, which takes the table alias. The column names
                // in the filters must match the wflcdpr columns.
                GWhereBuilder oWhere = VytvorWhere("wflcdpr", filters);
           
                // The SQL ends with "WHERE ", and FillDataTable appends the builder's conditions
                // and binds their values.
                FillDataTable(oRetVal.SeznamDruhuPrideleni,
                      " SELECT " +
                      "   wflcdpr.duvod_pri, " +
                      "   wflcdpr.duvod_pri_txt, " +
                      "   wflcdpr.k_v, " +
                      "   wflcdpr.k_s, " +
                      "   wflcdpr.aktivita, " +
                      "   wflcdpr.zmenu_prov, " +
                      "   (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflcdpr.zmenu_prov) AS nazev_rf, " +
                      "   wflcdpr.dat_zmena " +
                      " FROM vas.wflcdpr wflcdpr " +
                      " WHERE ",
                      oWhere);

                return oRetVal;
            }
            catch (Exception ex)
            {
                // This is a read-only query, so there is no rollback. The error is only wrapped.
                throw new GWflServerException(23401852, 23421260, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #endregion
    }
}
