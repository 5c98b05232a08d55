/*
 * Manages ginvusr rows, which link a user (ixs_usr) to a function (ixs_fun) with an aktivita value
 * and change stamps. It offers a filtered list joined to vas.ginsfun for function details, and
 * insert and update of a single link. Short overloads pass true for the transaction flag. With the
 * flag set, a method calls ReinitServerContext, each write commits its own change or rolls back on
 * failure, and CondDbDisconnect runs at the end; with false, the caller handles all of that.
 * Writes stamp dat_zmena with database time and fill zmenu_prov and ixs_lpc from SessionInfo.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// třída pro práci s tabulkou "ginvusr"
    /// </summary>
    public class GGinvusr : GAppLogic, IGGinvusr
    {
        /// <summary>
        /// Every filter maps to a ginvusr column named after its enum member, so a member named
        /// aktivita becomes ginvusr.aktivita. There is no special case, so no filter can target a
        /// ginsfun column.
        /// </summary>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinvusr>[] filtry)
        {
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<FilGinvusr> filtr in filtry)
            {
                GWhere where = new GWhere(filtr);
                switch (filtr.FilterId)
                {
                    default:
                        where.Column = "ginvusr." + filtr.FilterId.ToString();
                        break;
                }
                wb.Add(where);
            }
            return wb;
        }

        /// <summary>
        /// Metoda vrací datovou sadu pro seznam uživatelů.
        /// </summary>
        public FunkceKonfigSkupinDataSet SeznamSVazbouNaFunkce(params GFilter<FilGinvusr>[] filtry)
        {
            return SeznamSVazbouNaFunkce(true, filtry);
        }

        /// <summary>
        /// Metoda vrací datovou sadu pro seznam uživatelů.
        /// </summary>
        public FunkceKonfigSkupinDataSet SeznamSVazbouNaFunkce(bool novaTransakce, params GFilter<FilGinvusr>[] filtry)
        {
            // A null array is rejected before any context is set up; an empty array lists every
            // link.
            if (filtry == null)
            {
                throw new GArgumentNullException(23200489, "filtry");
            }
            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }
                GWhereBuilder wb = VytvorFiltryTabulky(filtry);
                FunkceKonfigSkupinDataSet dataSet = new FunkceKonfigSkupinDataSet();
                string sql = "SELECT ginvusr.ixs_fun, ginvusr.ixs_usr, ginvusr.aktivita, " +
                             "ginvusr.dat_zmena, ginvusr.zmenu_prov, ginvusr.ixs_lpc, " +
                             "ginsfun.nazev, ginsfun.fc, ginsfun.ixs_ref, ginsfun.nazev_ref " +
                             "FROM vas.ginvusr ginvusr, vas.ginsfun ginsfun ";

                // The join condition goes into the builder after the filters instead of into the
                // SQL text, so it is combined with them in the WHERE clause. No aktivita condition
                // is implied, so inactive links appear unless a filter excludes them.
                sql += " WHERE ";
                wb.Add("ginsfun.ixs_fun = ginvusr.ixs_fun");
                FillDataTable(dataSet.Seznam, sql, wb);

                return dataSet;
            }
            catch (Exception exc)
            {
                // Any failure reaches the caller as a GException with the original exception
                // attached.
                throw new GException(23200490, 23230071, exc);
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
        /// Metoda založí nový záznam vjednu GINVUSR.
        /// </summary>
        public void ZalozVazbu(GString ixsUsr, GString ixsFun, GInt16 aktivita)
        {
            ZalozVazbu(ixsUsr, ixsFun, aktivita, true);
        }

        /// <summary>
        /// Metoda založí nový záznam vjednu GINVUSR.
        /// </summary>
        public void ZalozVazbu(GString ixsUsr, GString ixsFun, GInt16 aktivita, bool novaTransakce)
        {
            // These checks test only IsNull, unlike the IsNullOrEmpty checks in the read methods,
            // so an empty but non-null value is passed on to the insert.
            if (ixsUsr == null || ixsUsr.IsNull)
            {
                throw new GArgumentNullException(24580003, "ixsUsr");
            }
            if (ixsFun == null || ixsFun.IsNull)
            {
                throw new GArgumentNullException(24580004, "ixsFun");
            }
            if (aktivita == null || aktivita.IsNull)
            {
                throw new GArgumentNullException(24580005, "aktivita");
            }

            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }
                // ixs_fun comes first in the column list although ixsUsr is the first argument:
                // the bound values must follow the column order, not the signature. Whether the
                // pair already exists is not checked here, so a duplicate link is left to the
                // database.
                Database.SQL.Execute("INSERT INTO vas.ginvusr (ixs_fun, ixs_usr, aktivita, dat_zmena, zmenu_prov, ixs_lpc) VALUES " +
                                     "(?, ?, ?, " + Database.DBConst.Sysdate + ", ?, ?)", ixsFun, ixsUsr, aktivita, SessionInfo.IxsZmp, SessionInfo.IxsLpc);
                if (novaTransakce)
                {
                    Database.Commit();
                }
            }
            catch (Exception exc)
            {
                // The rollback happens only when this call opened the transaction, so a caller
                // passing false keeps control over its own earlier work.
                if (novaTransakce)
                {
                    Database.Rollback();
                }
                throw new GException(24580002, 24580001, exc);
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
        /// Metoda edituje nový záznam vjednu GINVUSR.
        /// </summary>
        public void EditujVazbu(GString ixsUsr, GString ixsFun, GInt16 aktivita)
        {
            EditujVazbu(ixsUsr, ixsFun, aktivita, true);
        }

        /// <summary>
        /// Metoda edituje nový záznam vjednu GINVUSR.
        /// </summary>
        public void EditujVazbu(GString ixsUsr, GString ixsFun, GInt16 aktivita, bool novaTransakce)
        {
            if (ixsUsr == null || ixsUsr.IsNull)
            {
                throw new GArgumentNullException(24580006, "ixsUsr");
            }
            if (ixsFun == null || ixsFun.IsNull)
            {
                throw new GArgumentNullException(24580007, "ixsFun");
            }
            if (aktivita == null || aktivita.IsNull)
            {
                throw new GArgumentNullException(24580008, "aktivita");
            }

            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }
                // The link is found by the pair of ixs_fun and ixs_usr. If no row matches, the
                // UPDATE changes nothing and this code does not check how many rows changed, so a
                // new link must go through ZalozVazbu.
                Database.SQL.Execute("UPDATE vas.ginvusr " +
                                     "SET aktivita = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ?, ixs_lpc = ? " +
                                     "WHERE ixs_fun = ? AND ixs_usr = ?", aktivita, SessionInfo.IxsZmp, SessionInfo.IxsLpc, ixsFun, ixsUsr);
                if (novaTransakce)
                {
                    Database.Commit();
                }
            }
            catch (Exception exc)
            {
                if (novaTransakce)
                {
                    Database.Rollback();
                }
                throw new GException(24580001, 24580002, exc);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
