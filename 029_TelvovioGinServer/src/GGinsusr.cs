/*
 * Reads user records from the ginsusr table for the application server: a filtered list, one
 * detail row with looked-up display texts, and an existence check. Each public query has a short
 * overload that passes true for its transaction flag. With the flag set, the method calls
 * ReinitServerContext before its work and CondDbDisconnect in its finally block; with false, both
 * are left to a caller that already has a server context. List filters pass through
 * VytvorFiltryTabulky, and the list query then adds its own join conditions to the resulting
 * GWhereBuilder.
 */
using System;

using Telvovio.Support.Database;
//using Telvovio.Support.AdtIns;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// třída pro práci s tabulkou "ginsusr"
    /// </summary>
    public class GGinsusr : GAppLogic, IGGinsusr
    {
        /// <summary>
        /// Maps each filter to a column. The function filter points at ginvusr.ixs_fun, which only
        /// resolves when Seznam also joins vas.ginvusr. Every other filter uses its enum member
        /// name under the ginsusr alias, so a member named aktivita becomes ginsusr.aktivita, and
        /// member names must match real column names. An empty filter array yields an empty
        /// builder.
        /// </summary>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinsusr>[] filtry)
        {
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<FilGinsusr> filtr in filtry)
            {
                GWhere where = new GWhere(filtr);
                switch (filtr.FilterId)
                {
                    //Aktivovaný uživatel s přiřazenou funkcí <nazev_funkce>
                    case FilGinsusr.FiltrGinvusrixsFun:
                        where.Column = "ginvusr.ixs_fun";
                        break;
                    default:
                        where.Column = "ginsusr." + filtr.FilterId.ToString();
                        break;
                }
                wb.Add(where);
            }
            return wb;
        }

        /// <summary>
        /// Metoda vrací datovou sadu pro seznam uživatelů.
        /// </summary>
        public SeznamKonfigSkupinDataSet Seznam(params GFilter<FilGinsusr>[] filtry)
        {
            return Seznam(true, filtry);
        }

        /// <summary>
        /// Metoda vrací datovou sadu pro seznam uživatelů.
        /// </summary>
        public SeznamKonfigSkupinDataSet Seznam(bool novaTransakce, params GFilter<FilGinsusr>[] filtry)
        {
            // A null array is rejected before any context is set up, so nothing needs closing; an
            // empty array is allowed.
            if (filtry == null)
            {
                throw new GArgumentNullException(23200483, "filtry");
            }
            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }
                GWhereBuilder wb = VytvorFiltryTabulky(filtry);
                SeznamKonfigSkupinDataSet dataSet = new SeznamKonfigSkupinDataSet();
                //atribut pripojena_do_komunitniho_cloudu WF5 prenecham na stare WF4
                string sql = "SELECT ginsusr.ixs_usr, ginsusr.lic, ginsusr.aktivita, ginsusr.arw, " +
                             "ginsusr.poznamka, ginsusr.dat_od, ginsusr.dat_do, ginsusr.dat_zmena, " +
                             "ginsusr.zmenu_prov, ginsusr.zkratka, ginsusr.nazev, ginsusr.ktg_usr, " +
                             "ginsusr.dat_mpd, ginsusr.typ_usr, ginsusr.ixs_lpc FROM vas.ginsusr ginsusr";
                // The function filter refers to the ginvusr alias, so that table is added to FROM
                // and linked on ixs_usr, and only links with aktivita 100 are kept.
                if (filtry.Contains(FilGinsusr.FiltrGinvusrixsFun))
                {
                    sql += ", vas.ginvusr ginvusr";
                    wb.Add("ginsusr.ixs_usr=ginvusr.ixs_usr");
                    wb.Add("ginvusr.aktivita = 100");
                }
                // The statement text ends with WHERE, and the conditions travel separately in the
                // builder handed to FillDataTable: the filter conditions plus any join conditions
                // added above.
                sql += " WHERE ";
                FillDataTable(dataSet.Seznam, sql, wb);
                return dataSet;
            }
            catch (Exception exc)
            {
                // Any failure, including one from building the filters, reaches the caller as a
                // GException with the original exception attached.
                throw new GException(23200484, 23230068, exc);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda vrací datovou sadu pro detail uživatelů.
        /// </summary>
        public DetailKonfigSkupinyDataSet Detail(GString ixsUsr)
        {
            return Detail(ixsUsr, true);
        }

        /// <summary>
        /// Metoda vrací datovou sadu pro detail uživatelů.
        /// </summary>
        public DetailKonfigSkupinyDataSet Detail(GString ixsUsr, bool novaTransakce)
        {
            // Both a null reference and a GString reporting IsNullOrEmpty are rejected, so the
            // lookup never runs with a blank key.
            if (ixsUsr == null || ixsUsr.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200485, "ixsUsr");
            }
            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                //atribut pripojena_do_komunitniho_cloudu WF5 prenecham na stare WF4
                string sql = "SELECT ginsusr.ixs_usr, ginsusr.lic, ginsusr.aktivita, " +
                             "(SELECT gincakt.aktivita_txt FROM vas.gincakt gincakt " +
                             "WHERE gincakt.aktivita = ginsusr.aktivita) AS aktivita_txt, " +
                             "ginsusr.arw, ginsusr.poznamka, ginsusr.dat_od, ginsusr.dat_do, " +
                             "ginsusr.dat_zmena, ginsusr.zmenu_prov, " +
                             "(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat +
                             " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat +
                             " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp " +
                             "WHERE ginszmp.ixs_zmp = ginsusr.zmenu_prov) AS zmenu_prov_txt, " +
                             "ginsusr.zkratka, ginsusr.nazev, ginsusr.ktg_usr, (SELECT gincusr.ktg_usr_txt " +
                             "FROM vas.gincusr gincusr WHERE gincusr.ktg_usr = ginsusr.ktg_usr) AS ktg_usr_txt, " +
                             "ginsusr.dat_mpd, ginsusr.typ_usr, (SELECT ginckus.typ_usr_txt " +
                             "FROM vas.ginckus ginckus WHERE ginckus.typ_usr = ginsusr.typ_usr) AS typ_usr_txt, " +
                             "ginsusr.ixs_lpc " +
                             "FROM vas.ginsusr ginsusr " +
                             "WHERE ginsusr.ixs_usr = ?";

                DetailKonfigSkupinyDataSet dataSet = new DetailKonfigSkupinyDataSet();
                FillDataTable(dataSet.Detail, sql, ixsUsr);
                // An unknown key yields an empty table, which is turned into a not-found
                // GException carrying the trimmed key.
                if (dataSet.Detail.Rows.Count == 0)
                {
                    throw new GException(23200487, 23230070, ixsUsr.BaseValueTrimmed);
                }
                return dataSet;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23200486, 23230069, exc, ixsUsr.BaseValueTrimmed);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zjistí a předle parametru throwNotFoundExc buď vyhodí chybu a nebo vrací jestli daný uživatel nalezen
        /// </summary>
        public bool Existuje(GString ixsUsr, bool throwNotFoundExc)
        {
            return Existuje(ixsUsr, throwNotFoundExc, true);
        }

        /// <summary>
        /// Zjistí a předle parametru throwNotFoundExc buď vyhodí chybu a nebo vrací jestli daný uživatel nalezen
        /// </summary>
        public bool Existuje(GString ixsUsr, bool throwNotFoundExc, bool newTransaction)
        {
            if (ixsUsr == null || ixsUsr.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24580009, "ixsUsr");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The count is 0 for an unknown key, and any positive count means found, so counts
                // of 1 and 2 both return true.
                int result = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.ginsusr ginsusr WHERE ixs_usr = ?", ixsUsr);

                // A missing user throws only when throwNotFoundExc is set; otherwise false is
                // returned. This throw is inside the try and there is no separate GException
                // handler, so it is caught below and reaches the caller wrapped in another
                // GException.
                if (result == 0 && throwNotFoundExc)
                {
                    throw new GException(24580010, 24580003, ixsUsr.BaseValueTrimmed);
                }
                return (result >= 1);
            }
            catch (Exception exc)
            {
                throw new GException(23200154, 24580004, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
