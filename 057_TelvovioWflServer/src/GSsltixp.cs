/*
 * Maintains vas.ssltixp, a list of document keys (ixp) stored per log_por_cislo and used to gather
 * documents for bulk actions. Rows are inserted, deleted one by one, given error text, cleared for
 * the session, and read back with details joined from vas.wflspid and related tables. Every method
 * except SmazIxp has a shorter overload that passes newTransaction = true. With true, a method
 * reinitialises the server context and calls CondDbDisconnect in finally, and the writing methods
 * also commit. With false, the caller handles commit and disconnect, which lets it batch several
 * calls as GTempClear.SmazVse does.
 */
using System;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Esu.Interface;
using static Telvovio.Wfl.Interface.GSsltixpDataSet;
using Telvovio.Ele.Interface;
using Telvovio.Ids2.Interface;
using Telvovio.Security.Service;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Server
{
    public class GSsltixp : GWflCommon, IGssltixp
    {


        /// <summary>
        /// Runs the insert in its own transaction.
        /// </summary>
        public void PridejIxp(GString ixp)
        {
            this.PridejIxp(ixp, true);
        }


        /// <summary>
        /// Sets only log_por_cislo and ixp, taking the key from SessionInfo.LogPorCislo, so the row
        /// belongs to the calling session and the other columns are not set by this statement. A
        /// null or empty ixp is rejected before any database work.
        /// </summary>
        public void PridejIxp(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400572);

            if (newTransaction) this.ReinitServerContext();

            try
            {
                Database.SQL.Execute("INSERT INTO vas.ssltixp(log_por_cislo,ixp) VALUES (?,?)",
                    new IGDbType[] { SessionInfo.LogPorCislo, ixp });
                if (newTransaction) this.Database.Commit();
            }
            catch (Exception e)
            {
                // Rollback is issued regardless of newTransaction, so it also applies to a
                // transaction opened by a caller that passed false.
                this.Database.Rollback();
                throw new GWflServerException(23400568, 23420016, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }



        /// <summary>
        /// Vloží nový záznam do SSLTIXP a rovnou naplní i ostatní položky
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="prizSpis"></param>
        /// <param name="stavPis"></param>
        /// <param name="typAg"></param>
        /// <param name="vyber"></param>
        public void PridejIxp(GString ixp,
    GDateTime datZmena,
    GInt16 prizSpis,
    GInt16 stavPis,
    GInt16 typAg,
    GInt16 vyber)
        {
            this.PridejIxp(ixp, datZmena, prizSpis, stavPis, typAg, vyber, true);
        }

        /// <summary>
        /// Same as the two-column insert, but it also fills dat_zmena, priz_spis, stav_pis, typ_ag
        /// and vyber from the arguments. Its null-ixp check raises a different error code.
        /// </summary>
        public void PridejIxp(GString ixp,
               GDateTime datZmena,
               GInt16 prizSpis,
               GInt16 stavPis,
               GInt16 typAg,
               GInt16 vyber,
               bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(29500635);

            if (newTransaction) this.ReinitServerContext();

            try
            {
                // The builder keeps the column list, the placeholders and the parameters (Insert,
                // Values, InParams) in matching order. log_por_cislo is still taken from the
                // session, not from an argument.
                GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                builder.Add("ixp", ixp);
                builder.Add("dat_zmena", datZmena);
                builder.Add("priz_spis", prizSpis);
                builder.Add("stav_pis", stavPis);
                builder.Add("typ_ag", typAg);
                builder.Add("vyber", vyber);
                builder.Add("log_por_cislo", SessionInfo.LogPorCislo);

                string sql = "INSERT INTO vas.ssltixp " + builder.Insert + " VALUES " + builder.Values;

                Database.SQL.Execute(sql, builder.InParams);

                if (newTransaction) this.Database.Commit();
            }
            catch (Exception e)
            {
                this.Database.Rollback();
                throw new GWflServerException(29500636, 23420016, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Smazat záznam v SSLTIXP
        /// </summary>
        /// <param name="ixp"></param>
        public void SmazIxp(GString ixp, bool newTransaction)
        {
            // This method has no overload without newTransaction, so every caller must pick the
            // transaction mode. The delete is limited to the session's log_por_cislo.
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(29500638);

            if (newTransaction) this.ReinitServerContext();

            try
            {
                Database.SQL.Execute("DELETE FROM vas.ssltixp WHERE log_por_cislo = ? AND ixp = ?",
                    new IGDbType[] { SessionInfo.LogPorCislo, ixp });
                if (newTransaction) this.Database.Commit();
            }
            catch (Exception e)
            {
                this.Database.Rollback();
                // Unlike the other methods, the error carries the ixp and the inner exception
                // message as arguments.
                throw new GWflServerException(29500639, 29550214, e, new string[] { ixp, e.Message });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Reads in its own context.
        /// </summary>
        public SsltixpDataTable SeznamDokumentuProHromadneAkce(GInt32 logPorCislo, bool pouzeOznacene)
        {
            return this.SeznamDokumentuProHromadneAkce(logPorCislo, pouzeOznacene, true);
        }

        /// <summary>
        /// Přečtení DS z SSLTIXP
        /// </summary>
        /// <returns></returns>
        public SsltixpDataTable SeznamDokumentuProHromadneAkce(GInt32 logPorCislo, bool pouzeOznacene, bool newTransaction)
        {
            // Reads rows for the log_por_cislo passed in, not the session's. ReinitServerContext
            // sits inside try here, so its failure is also wrapped. No commit or rollback is
            // issued, because the method only reads.
            try
            {
                if (newTransaction) this.ReinitServerContext();

                SsltixpDataTable dt = new SsltixpDataTable();
                // Each added column comes from a scalar subquery correlated on ssltixp.ixp, mostly
                // into vas.wflspid. nazev_su goes through wflspid.ixs_su_akt to vas.ginspod, and
                // typ_esu goes through wflspio.ixs_esu to vas.ginsesu. A scalar subquery must
                // return at most one row per ixp, or the SQL fails.
                string cmd = @"SELECT log_por_cislo, ssltixp.ixp, ssltixp.vyber, ssltixp.dat_zmena, (SELECT a.nazev FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as nazev, (SELECT a.akt_znacka FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as znacka_odes," +
                    @"(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = ssltixp.ixp) as ixs_esu, " + 
                    @" (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = ssltixp.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, " +
                    @" (SELECT a.misto_vzniku FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as esu_txt, ssltixp.ucel_dist, (SELECT a.stav_dist FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as stav_dist, (SELECT a.priz_spis FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as priz_spis, (SELECT a.stav_pis FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as stav_pis, (SELECT a.typ_ag FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as typ_ag, (SELECT a.ixs_fun_akt FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as ixs_fun_akt, ssltixp.ixs_fun_do, (SELECT b.nazev FROM vas.wflspid a, vas.ginspod b WHERE a.ixp = ssltixp.ixp AND a.ixs_su_akt = b.ixs_su) as nazev_su, ssltixp.poradi, (SELECT a.s_ele FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as s_ele, (SELECT a.s_sgn FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as s_sgn, ssltixp.priz_view_ssl, ssltixp.uzo, (SELECT a.dat_pod FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as dat_pod, ssltixp.priz_cj, ssltixp.ixs_cj, ssltixp.cj_spis, ssltixp.spis_znak, ssltixp.stav_pis_txt, ssltixp.dat_vyriz, ssltixp.vastmp, ssltixp.err_code, ssltixp.err_txt, ssltixp.dat_vyriz_cj, ssltixp.s_init_vspis, ssltixp.s_vyriz_vspis, ssltixp.s_schval, (SELECT a.s_fyz FROM vas.wflspid a WHERE a.ixp = ssltixp.ixp) as s_fyz, ssltixp.puvod, ssltixp.ixp_spis, ssltixp.spis_pl, ssltixp.skar_znak, ssltixp.skar_lhuta FROM vas.ssltixp ssltixp WHERE ssltixp.log_por_cislo = ? ";
                // The condition is appended after the only placeholder, so the single parameter
                // still binds to log_por_cislo. For example, a row inserted with vyber = 0 is left
                // out when pouzeOznacene is true.
                if (pouzeOznacene)
                    cmd += @" AND ssltixp.vyber = 1";

                Database.SQL.FillDataTable(dt, cmd, new IGDbType[] { logPorCislo });

                // The rows are handed to ZalogujGdpr with HromadnaVypraskaSouboruIXP before they
                // are returned. If that call throws, the caller gets no data, only a
                // GWflServerException.
                ZalogujGdpr(dt, EsuZmenaHistorie.HromadnaVypraskaSouboruIXP, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");


                return dt;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500047, 29550027, e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Smazat záznamy v SSLTIXP
        /// </summary>
        public void SmazVsechnyZaznamy()
        {
            this.SmazVsechnyZaznamy(true);
        }


        /// <summary>
        /// Smazat záznamy v SSLTIXP
        /// </summary>
        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            if (newTransaction) this.ReinitServerContext();

            try
            {
                // SelectImmediate serves as an existence check, and foundIxp is never read
                // afterwards. The DELETE and the commit run only when the session has at least one
                // row. With none, nothing is executed or committed.
                GString foundIxp = new GString(12);
                if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.ssltixp WHERE log_por_cislo = ?",
                    new IGDbType[] { SessionInfo.LogPorCislo }, new IGDbType[] { foundIxp }))
                {
                    Database.SQL.Execute("DELETE FROM vas.ssltixp WHERE log_por_cislo = ?",
                        new IGDbType[] { SessionInfo.LogPorCislo });
                    if (newTransaction) Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23400561, 23420017, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        public void PridatErrTxt(GString ixp, GInt32 logPorCislo, GString errTxt)
        {
            this.PridatErrTxt(ixp, logPorCislo, errTxt, true);
        }

        public void PridatErrTxt(GString ixp, GInt32 logPorCislo, GString errTxt, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty || errTxt == null || errTxt.IsNullOrEmpty)
                throw new GArgumentNullException(29500049);
            // A null logPorCislo falls back to the session's value, so callers pass null to target
            // their own rows.
            if (logPorCislo == null) logPorCislo = SessionInfo.LogPorCislo;

            if (newTransaction) this.ReinitServerContext();

            try
            {
                // Only err_txt changes, and only on the row matching both ixp and log_por_cislo.
                string sql = "UPDATE vas.ssltixp " +
                " SET err_txt = ?" +
                " WHERE ixp = ? AND log_por_cislo = ?";
                Database.SQL.Execute(sql, new IGDbType[] { errTxt, ixp, logPorCislo });
                if (newTransaction) Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(29500051, 29550030, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
