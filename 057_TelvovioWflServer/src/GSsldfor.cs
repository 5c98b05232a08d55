/*
 * Reads rows of vas.ssldfor. One lookup returns ixs_vla, ixs_stv and ixs_pro for a pair of ixs_for
 * and vyraz, and a list query fills a dataset from caller filters. Both paths call
 * ReinitServerContext first and CondDbDisconnect in finally when newTransaction is true. The
 * public overloads pass true, so each call opens and releases its own context.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Wfl.Server
{
    public class GSsldfor : GWflCommon, IGSsldfor
    {

        public GString GetIxsVla(GString ixsFor, GString vyraz,
            out GString ixsVla, out GString ixsPro, out GString ixsStv)
        {
            return GetIxsVla(ixsFor, vyraz, out ixsVla, out ixsPro, out ixsStv, true);
        }

        private GString GetIxsVla(GString ixsFor, GString vyraz,
            out GString ixsVla, out GString ixsPro, out GString ixsStv , bool newTransaction)
        {

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // SelectImmediate fills these three in the column order of the statement: vla,
                // stv, then prv.
                var vla = new GString(12);
                var stv = new GString(12);
                var prv = new GString(12);

                var sql = "SELECT ixs_vla, ixs_stv, ixs_pro FROM vas.ssldfor WHERE ixs_for = ? AND vyraz =?";

                Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsFor, vyraz }, vla, stv, prv);

                // ixsVla is both set as an out value and returned, so callers can use either one.
                ixsVla = vla;
                ixsPro = prv;
                ixsStv = stv;

                return ixsVla;
            }
            catch(Exception ex)
            {
                // Any failure is rethrown as GException, with the trimmed vyraz as detail.
                throw new GException(21900265, 21900049, ex, vyraz.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public SeznamVlastnostiProFormularDataSet SeznamVlastnosti(params GFilter<FilSsldfor>[] filters)
        {
            return SeznamVlastnosti(true, filters);
        }

        public SeznamVlastnostiProFormularDataSet SeznamVlastnosti(bool newTransaction, params GFilter<FilSsldfor>[] filters)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var result = new SeznamVlastnostiProFormularDataSet();
                // Turning off constraint checking lets rows load without the dataset rejecting
                // them for key or relation rules.
                result.EnforceConstraints = false;

                var sql = @"SELECT
						ssldfor.ixs_for, 
                        ssldfor.ixs_pro, 
                        ssldfor.ixs_stv, 
                        ssldfor.ixs_vla, 
                        ssldfor.vyraz, 
                        ssldfor.priz_expr, 
                        ssldfor.aktivita, 
                        ssldfor.poznamka, 
                        ssldfor.dat_zmena,
                        ssldfor.zmenu_prov,";

                // The preceding fragment ends with a comma and this one ends with ", ", so the
                // kod_form subquery is valid whether or not these two columns are added.
                if (ServerContext.TestMinDbVersion("390XXX003x27", "390XXX004x06")) //DB 390XXX004x006
                {
                    sql += " ssldfor.priz_import, ssldfor.priz_export, ";
                }

                // The statement ends in WHERE; its conditions come from wb, which is passed to
                // FillDataTable.
                sql += @" (SELECT ginsvla.kod_form FROM vas.ginsvla ginsvla WHERE ginsvla.ixs_vla = ssldfor.ixs_vla ) AS kod_form
				 FROM 
					vas.ssldfor ssldfor
				WHERE ";

                var wb = VytvorFiltrySeznamuVlastnosti(filters);

                FillDataTable(result.SeznamVlastnostiProFormular, sql, wb);

                return result;
            }
            catch (Exception exc)
            {
                throw new GWflServerException(21900272, 21900050, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }        

        private GWhereBuilder VytvorFiltrySeznamuVlastnosti(params GFilter<FilSsldfor>[] filters)
        {
            var wb = new GWhereBuilder(new GWhere[0]);

            foreach (GFilter<FilSsldfor> filter in filters)
            {
                var w = new GWhere(filter);

                // The column name is the enum member name with a "ssldfor." prefix. For example, a
                // FilterId named ixs_for gives "ssldfor.ixs_for".
                w.Column = "ssldfor." + filter.FilterId.ToString();

                wb.Add(w);
            }

            return wb;
        }
    }
}
