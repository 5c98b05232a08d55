/*
 * Lists instances from the vas.ginsins table, filtered by caller-supplied filters and sorted by
 * nazev. VytvorFiltryTabulky turns each filter into a condition on the ginsins column named after
 * the filter id. SeznamInstanci then hands the select text ending in "WHERE ", the built
 * conditions and the ORDER BY clause to FillDataTable. The novaTransakce flag decides whether the
 * server context is reinitialized before the query and disconnected afterwards.
 */
using System;

namespace Telvovio.Gin.Server
{
    using General;
    using General.ApplicationServer;
    using Interface;

    /// <summary>
    /// Třída poskytuje metody pro práci s instancemi.
    /// </summary>
    public sealed class GGinsins : GAppLogic, IGGinsins
    {
        /// <summary>
        /// Metoda vytvoří where s podmínkama dle parametru filtry a vrací je.
        /// </summary>
        /// <param name="filtry">Filtry podle kterých se data vebírají.</param>
        /// <returns>GWhereBuilder. S podmínkama.</returns>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinsins>[] filtry)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilGinsins> filtr in filtry)
            {
                GWhere klauzule = new GWhere(filtr);
                // The column is the FilGinsins member name, so each enum member must match a
                // ginsins column name. For example, a member zkratka yields "ginsins.zkratka".
                klauzule.Column = "ginsins." + ((FilGinsins)filtr.FilterId).ToString();
                where.Add(klauzule);
            }
            return where;
        }

        ///<inheritdoc cref="IGGinsins.SeznamInstanci(GFilter{FilGinsins}[])"/> 
        public SeznamInstanciDataSet SeznamInstanci(params GFilter<FilGinsins>[] filtry)
        {
            // Defaults to opening and closing its own context.
            return SeznamInstanci(true, filtry);
        }

        ///<inheritdoc cref="IGGinsins.SeznamInstanci(bool, GFilter{FilGinsins}[])"/> 
        public SeznamInstanciDataSet SeznamInstanci(bool novaTransakce, params GFilter<FilGinsins>[] filtry)
        {
            // A null array is rejected before any database work.
            if (filtry == null)
            {
                throw new GArgumentNullException(24580040, "filtry");
            }
            try
            {
                // ReinitServerContext here and CondDbDisconnect in finally use the same flag, so
                // with false the caller keeps ownership of the connection.
                if (novaTransakce)
                {
                    this.ReinitServerContext();
                }

                string soql =
                "SELECT ginsins.ixs_ins, ginsins.lic, ginsins.aktivita, ginsins.arw, " +
                "ginsins.poznamka, ginsins.dat_od, ginsins.dat_do, ginsins.dat_zmena, " +
                "ginsins.zmenu_prov, ginsins.zkratka, ginsins.nazev, ginsins.faze, ginsins.ktg_ins, " +
                "ginsins.priz_ext, ginsins.typ_ag_ext, ginsins.exp_tic, ginsins.ixs_ext, " +
                "ginsins.ixs_lpc " +
                "FROM vas.ginsins ginsins " +
                "WHERE ";

                GWhereBuilder wb = VytvorFiltryTabulky(filtry);

                SeznamInstanciDataSet ds = new SeznamInstanciDataSet();
                // The rows go into ds.Seznam in name order.
                base.FillDataTable(ds.Seznam, soql, wb, " ORDER BY ginsins.nazev");
                return ds;
            }
            catch (Exception exc)
            {
                // Any failure, including database errors, is rethrown as GException with the
                // original as the inner exception.
                throw new GException(24580041, 24580015, exc, new object[0]);
            }
            finally
            {
                if (novaTransakce)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
