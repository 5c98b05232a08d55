using System;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using System.Data;
//using Database; // namespace declared by no part; Database here is GAppLogic.Database

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Server side of IGWflsusl for user folders (vas.wflsusl) and their document links
    /// (vas.wfldusl). Each operation has three layers: the explicit interface member, a public
    /// overload with newTransaction, and a Trans_ method that does the database work inside
    /// whatever transaction is already open.
    /// </summary>
    public class GWflsusl : GWflCommon, IGWflsusl
    {
        /// <summary>
        /// Uloží do DB složku.
        /// </summary>
        /// <param name="nazev">Název složky.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        [GTransactionException(21900379, 21900065, typeof(GException))]
        void IGWflsusl.UlozSlozku(GString nazev, GString poznamka, GInt16 prizSpis, GString ixs)
        {
            // Calls that come through the interface always run in their own transaction. The
            // public overload defaults to false so that server code can join a transaction it
            // already holds.
            UlozSlozku(nazev, poznamka, prizSpis, ixs, true);
        }

        /// <summary>
        /// Uloží do DB složku.
        /// </summary>
        /// <param name="nazev">Název složky.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        [GTransactionException(21900379, 21900065, typeof(GException))]
        public void UlozSlozku(GString nazev, GString poznamka, GInt16 prizSpis, GString ixs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // With newTransaction the context is reinitialised before any work. Every path
                    // then either commits or rolls back, and the finally block always disconnects.
                    ReinitServerContext();
                }
                Trans_Commit_UlozSlozku(nazev, poznamka, prizSpis, ixs);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                // A GException already carries its own codes, so it is rethrown unchanged after
                // the rollback.
                if (newTransaction)
                {
                    Rollback();
                }
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Any other exception is wrapped with this operation's codes, which match its
                // GTransactionException attribute, and the original is kept as the inner
                // exception.
                throw new GException(21900379, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    // The disconnect runs only when this call opened the context. With false, the
                    // caller's connection stays open.
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Uloží do DB složku.
        /// </summary>
        /// <param name="nazev">Název složky.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        [GTransactionException(21900379, 21900065, typeof(GException))]
        public void Trans_Commit_UlozSlozku(GString nazev, GString poznamka, GInt16 prizSpis, GString ixs)
        {
            // The name is required. The note, flag and ixs may be null and are passed through as
            // they are.
            if (nazev == null || nazev.IsNull)
            {
                throw new GArgumentNullException(21900365);
            }

            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
            // A new folder key is generated from the vas.wflrusl sequence and fixed at length 12.
            GString ixsUsl = new GString((string)GenerateIxx("vas.wflrusl"), 12);

            // New folders are always stored with aktivita 100. That is the only value
            // Trans_SeznamSlozek lists, so a new folder shows up right away.
            sb.Add("aktivita", new GInt16(100));
            sb.Add("poznamka", poznamka);
            sb.Add("nazev", nazev);
            sb.Add("priz_spis", prizSpis);
            sb.Add("ixs", ixs);
            sb.Add("ixs_usl", ixsUsl);
            // Every folder created here gets the same fixed ixs_usl_nad value. The caller cannot
            // set it.
            sb.Add("ixs_usl_nad", new GString("0000AW100003"));

            Database.SQL.Execute("INSERT INTO vas.wflsusl " + sb.Insert + " VALUES " + sb.Values, sb.InParams);
        }

        /// <summary>
        /// Opraví složku.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="nazev">Název složky.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="aktivita">Příznak aktivity.</param>
        [GTransactionException(21900368, 21900065, typeof(GException))]
        void IGWflsusl.OpravSlozku(GString ixsUsl, GString nazev, GString poznamka, GInt16 prizSpis, GString ixs, GInt16 aktivita)
        {
            OpravSlozku(ixsUsl, nazev, poznamka, prizSpis, ixs, aktivita, true);
        }

        /// <summary>
        /// Opraví složku.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="nazev">Název složky.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        [GTransactionException(21900368, 21900065, typeof(GException))]
        public void OpravSlozku(GString ixsUsl, GString nazev, GString poznamka, GInt16 prizSpis, GString ixs, GInt16 aktivita, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // The same transaction pattern as UlozSlozku applies: reinitialise, commit on
                    // success, roll back on any exception, disconnect in finally.
                    ReinitServerContext();
                }
                Trans_Commit_OpravSlozku(ixsUsl, nazev, poznamka, prizSpis, ixs, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // The codes match the attribute on OpravSlozku so that callers see one error
                // identity for this operation.
                throw new GException(21900368, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Opraví složku.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="nazev">Název složky.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="aktivita">Příznak aktivity.</param>
        [GTransactionException(21900368, 21900065, typeof(GException))]
        public void Trans_Commit_OpravSlozku(GString ixsUsl, GString nazev, GString poznamka, GInt16 prizSpis, GString ixs, GInt16 aktivita)
        {
            // The folder key is required because it alone selects the row to update. If no row
            // matches, the update changes nothing and no error is raised.
            if (ixsUsl == null || ixsUsl.IsNull)
            {
                throw new GArgumentNullException(21900382);
            }

            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();

            sb.Add("aktivita", new GInt16(100));
            sb.Add("poznamka", poznamka);
            sb.Add("nazev", nazev);
            sb.Add("priz_spis", prizSpis);
            sb.Add("ixs", ixs);

            var wb = new GWhereBuilder();

            wb.Add("ixs_usl", OperatorEnum.Equals, ixsUsl);

            Database.SQL.Execute("UPDATE vas.wflsusl SET " + sb.UpdateSet + " WHERE " + wb.Where, sb.InParams);
        }

        /// <summary>
        /// Změní aktivitu složek.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="aktivita">Příznak aktivity.</param>
        [GTransactionException(21900381, 21900065, typeof(GException))]
        void IGWflsusl.AktivitaSlozky(GString ixsUsl, GInt16 aktivita)
        {
            AktivitaSlozky(ixsUsl, aktivita, true);
        }

        /// <summary>
        /// Změní aktivitu složek.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="aktivita">Příznak aktivity.</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        [GTransactionException(21900381, 21900065, typeof(GException))]
        public void AktivitaSlozky(GString ixsUsl, GInt16 aktivita, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // Reinitialise only when owning the transaction. With false, the update joins
                    // the caller's pending work.
                    ReinitServerContext();
                }
                Trans_Commit_AktivitaSlozky(ixsUsl, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(21900381, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Změní aktivitu složek.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="aktivita">Příznak aktivity.</param>
        [GTransactionException(21900381, 21900065, typeof(GException))]
        public void Trans_Commit_AktivitaSlozky(GString ixsUsl, GInt16 aktivita)
        {
            // The key is required. An update that matches no folder succeeds silently.
            if (ixsUsl == null || ixsUsl.IsNull)
            {
                throw new GArgumentNullException(21900369);
            }
            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();

            // The value is written as given, with no range check. Only folders with 100 are
            // returned by the folder list, so any other value hides the folder from it.
            sb.Add("aktivita", aktivita);

            var wb = new GWhereBuilder();

            wb.Add("ixs_usl", OperatorEnum.Equals, ixsUsl);

            Database.SQL.Execute("UPDATE vas.wflsusl SET " + sb.UpdateSet + " WHERE " + wb.Where, sb.InParams);
        }

        [GTransactionException(21900473, 21900065, typeof(GException))]
        GInt32 IGWflsusl.PocetVeSlozce(GString ixsFunAkt, GString ixsUsl)
        {
            return PocetVeSlozce(ixsFunAkt, ixsUsl, true);
        }

        /// <summary>
        /// Vrací počet spisu ve složce
        /// </summary>
        /// <param name="ixsFunAkt">Ixs aktivní funkce.</param>
        /// <param name="ixsUsl">Ixs složky</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        /// <returns>Počet spisů ve složce</returns>
        [GTransactionException(21900473, 21900065, typeof(GException))]
        public GInt32 PocetVeSlozce(GString ixsFunAkt, GString ixsUsl, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The count is computed before Commit and returned only after Commit succeeds.
                GInt32 pocetVeSlozce = Trans_Commit_PocetVeSlozce(ixsFunAkt, ixsUsl);
                if (newTransaction)
                {
                    Commit();
                }
                return pocetVeSlozce;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Non-G exceptions are wrapped with the counting operation's own codes.
                throw new GException(21900473, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací počet spisu ve složce
        /// </summary>
        /// <param name="ixsFunAkt">Ixs aktivní funkce.</param>
        /// <param name="ixsUsl">Ixs složky</param>
        /// <returns>Počet spisů ve složce</returns>
        [GTransactionException(21900473, 21900065, typeof(GException))]
        public GInt32 Trans_Commit_PocetVeSlozce(GString ixsFunAkt, GString ixsUsl)
        {
            // Kontrola parametrů
            if (ixsUsl == null || ixsUsl.IsNull)
            {
                throw new GArgumentNullException(21900474);
            }

            // Both keys are checked before the routine is built, so a missing one fails with its
            // own error code.
            if (ixsFunAkt == null || ixsFunAkt.IsNull)
            {
                throw new GArgumentNullException(21900475);
            }
            // The count comes from the gspg_akts_pru_02 routine, not from a direct query. It runs
            // for the logged-in user (LogPorCislo) with both date bounds null.
            gspg_akts_pru_02 calcPocetSpisu = new gspg_akts_pru_02(Database);

            calcPocetSpisu.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsFunAkt, ixsUsl, GDateTime.Null, GDateTime.Null, new GInt16(2));
            // o_pocet_spisu is read only after Execute has filled the output parameters.
            calcPocetSpisu.Execute();

            // Navrácení výsledku
            return calcPocetSpisu.o_pocet_spisu;
        }

        /// <summary>
        /// Zjistí, zda je dokument nebo spis ve složce
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="ixp">Ixp dokumentu.</param>
        /// <returns>TRUE, pokud je dokument nebo spis ve složce</returns>
        [GTransactionException(21900377, 21900065, typeof(GException))]
        public bool Trans_DokSpisExistujeVeSlozce(GString ixsUsl, GString ixp)
        {
            if (ixsUsl == null || ixsUsl.IsNull)
            {
                throw new GArgumentNullException(21900376);
            }
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(21900375);
            }

            // The test is COUNT(*) > 0, so it is true whether one or several link rows exist for
            // the pair.
            return (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfldusl WHERE ixs_usl=? AND ixp=? ", ixsUsl, ixp) > 0);
        }

        /// <summary>
        /// Funkce zjistí zda je spis nevyřízen
        /// </summary>
        /// <param name="prizSpis">Příznak spisu.</param>
        /// <param name="ixp">Ixp spisu</param>
        /// <param name="ixsFunAkt">Ixs funkce spisu</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        [GTransactionException(21900383, 21900065, typeof(GException))]
        public bool DokSpisJeNevyrizeny(GInt16 prizSpis, GString ixp, GString ixsFunAkt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // This read-only wrapper never commits or rolls back. With newTransaction it only
                // reinitialises the context and disconnects afterwards.
                return Trans_DokSpisJeNevyrizeny(prizSpis, ixp, ixsFunAkt);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(21900383, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Funkce zjistí zda je spis nevyřízen
        /// </summary>
        /// <param name="prizSpis">Příznak spisu.</param>
        /// <param name="ixp">Ixp spisu</param>
        /// <param name="ixsFunAkt">Ixs funkce spisu</param>
        [GTransactionException(21900383, 21900065, typeof(GException))]
        public bool Trans_DokSpisJeNevyrizeny(GInt16 prizSpis, GString ixp, GString ixsFunAkt)
        {
            // prizSpis is not checked. A null flag is passed into the query as it is.
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(21900385);
            }
            if (ixsFunAkt == null || ixsFunAkt.IsNull)
            {
                throw new GArgumentNullException(21900386);
            }

            // Only rows in state 0 or 10 count as pending. All three values, including prizSpis,
            // must match exactly.
            return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflspid WHERE stav_pis IN (0,10) AND priz_spis=? AND ixp=? AND ixs_fun_akt=?", prizSpis, ixp, ixsFunAkt) > 0;
        }


        /// <summary>
        /// Odebírá dokument nebo spis ze složky.
        /// </summary>
        /// <param name="ixsUsl">IXS složky</param>
        /// <param name="ixp">IXP dokumentu</param>
        [GTransactionException(21900371, 21900065, typeof(GException))]
        void IGWflsusl.OdeberDokSpis(GString ixsUsl, GString ixp)
        {
            OdeberDokSpis(ixsUsl, ixp, true);
        }

        /// <summary>
        /// Odebírá dokument nebo spis ze složky.
        /// </summary>
        /// <param name="ixsUsl">IXS složky</param>
        /// <param name="ixp">IXP dokumentu</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        [GTransactionException(21900371, 21900065, typeof(GException))]
        public void OdeberDokSpis(GString ixsUsl, GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Removal takes part in the caller's transaction when newTransaction is false, so
                // it is rolled back together with the caller's work.
                Trans_Commit_OdeberDokSpis(ixsUsl, ixp);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(21900371, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Odebírá dokument nebo spis ze složky.
        /// </summary>
        /// <param name="ixsUsl">IXS složky</param>
        /// <param name="ixp">IXP dokumentu</param>
        [GTransactionException(21900371, 21900065, typeof(GException))]
        public void Trans_Commit_OdeberDokSpis(GString ixsUsl, GString ixp)
        {
            if (ixsUsl == null || ixsUsl.IsNull)
            {
                throw new GArgumentNullException(21900372);
            }
            // Both keys must be given, so a call always removes the single link for one folder and
            // one document. It never clears a whole folder.
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(21900373);
            }

            var wb = new GWhereBuilder();
            wb.Add("ixs_usl", OperatorEnum.Equals, ixsUsl);
            wb.Add("ixp", OperatorEnum.Equals, ixp);

            // If nothing is linked, the delete affects no rows and no error is raised.
            Database.SQL.Execute("DELETE vas.wfldusl  WHERE " + wb.Where);
        }

        /// <summary>
        /// Zjistí, zda je dokument nebo spis ve složce
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="ixp">Ixp dokumentu.</param>
        /// <returns>TRUE, pokud je dokument nebo spis ve složce</returns>
        [GTransactionException(21900377, 21900065, typeof(GException))]
        bool IGWflsusl.DokSpisExistujeVeSlozce(GString ixsUsl, GString ixp)
        {
            return DokSpisExistujeVeSlozce(ixsUsl, ixp, true);
        }

        /// <summary>
        /// Zjistí, zda je dokument nebo spis ve složce
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="ixp">Ixp dokumentu.</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        /// <returns>TRUE, pokud je dokument nebo spis ve složce</returns>
        [GTransactionException(21900377, 21900065, typeof(GException))]
        public bool DokSpisExistujeVeSlozce(GString ixsUsl, GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Like the other read-only wrappers, this one opens no commit or rollback path.
                return Trans_DokSpisExistujeVeSlozce(ixsUsl, ixp);

            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(21900377, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Přidá dokument nebo spis do složky.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="ixp">Ixp dokumentu.</param>
        /// <param name="prizSpis">Příznak spisu.</param>
        [GTransactionException(21900366, 21900065, typeof(GException))]
        void IGWflsusl.PridejDokSpis(GString ixsUsl, GString ixp, GInt16 prizSpis)
        {
            PridejDokSpis(ixsUsl, ixp, prizSpis, true);
        }

        /// <summary>
        /// Přidá dokument nebo spis do složky.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="ixp">Ixp dokumentu.</param>
        /// <param name="prizSpis">Příznak spisu.</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        [GTransactionException(21900366, 21900065, typeof(GException))]
        public void PridejDokSpis(GString ixsUsl, GString ixp, GInt16 prizSpis, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The add may write nothing if the document is not pending. Commit still runs, so
                // the call succeeds.
                Trans_Commit_PridejDokSpis(ixsUsl, ixp, prizSpis);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(21900366, 21900065, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Přidá dokument nebo spis do složky.
        /// </summary>
        /// <param name="ixsUsl">Ixs složky.</param>
        /// <param name="ixp">Ixp dokumentu.</param>
        /// <param name="prizSpis">Příznak spisu.</param>
        [GTransactionException(21900366, 21900065, typeof(GException))]
        public void Trans_Commit_PridejDokSpis(GString ixsUsl, GString ixp, GInt16 prizSpis)
        {
            if (ixsUsl == null || ixsUsl.IsNull)
            {
                throw new GArgumentNullException(21900378);
            }
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(21900380);
            }


            // This builder is shared by both branches below. The insert branch appends the key
            // columns to the aktivita, zmenu_prov and dat_zmena values set here.
            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();

            sb.Add("aktivita", new GInt16(100));
            sb.Add("zmenu_prov", SessionInfo.IxsZmp);
            // The change time comes from the server clock, not the client, so stamps from
            // different callers can be compared.
            sb.Add("dat_zmena", new GDateTime(GetServerDateTime()));

            // A document or file is filed only while this check is true: a vas.wflspid row for the
            // session's IxsFun with stav_pis 0 or 10. Otherwise the method returns without writing
            // anything and without raising an error. Passing false keeps the check on the current
            // connection and transaction.
            if (DokSpisJeNevyrizeny(prizSpis, ixp, SessionInfo.IxsFun, false))
            {

                // If the pair is already linked, the existing row is updated in place and its
                // change stamp is refreshed. This stops a second row being inserted for the same
                // folder and document.
                if (DokSpisExistujeVeSlozce(ixsUsl, ixp, false))
                {
                    var wb = new GWhereBuilder();
                    wb.Add("ixs_usl", OperatorEnum.Equals, ixsUsl);
                    wb.Add("ixp", OperatorEnum.Equals, ixp);
                    Database.SQL.Execute("UPDATE vas.wfldusl SET " + sb.UpdateSet + " WHERE " + wb.Where, sb.InParams);
                }
                else
                {
                    // ixp and ixs_usl are added only for the insert. In the update branch they
                    // already form the WHERE clause, so they must not also appear in the SET list.
                    sb.Add("ixp", ixp);
                    sb.Add("ixs_usl", ixsUsl);
                    Database.SQL.Execute("INSERT INTO vas.wfldusl " + sb.Insert + " VALUES " + sb.Values, sb.InParams);
                }
            }
        }

        /// <summary>
        /// Vrací datovou tabulku se seznamem složek
        /// </summary>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <returns>Datová tabulka</returns>
        [GTransactionException(21900370, 23920001, typeof(GException))]
        DataTable IGWflsusl.SeznamSlozek(GString ixs, GInt16 prizSpis)
        {
            return SeznamSlozek(ixs, prizSpis, true);
        }

        /// <summary>
        /// Vrací datovou tabulku se seznamem složek
        /// </summary>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <param name="newTransaction">Pokud je TRUE tak nová transakce.</param>
        /// <returns>Datová tabulka</returns>
        [GTransactionException(21900370, 23920001, typeof(GException))]
        public DataTable SeznamSlozek(GString ixs, GInt16 prizSpis, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The list is read-only, so there is no commit or rollback. A GException passes
                // through unchanged.
                return Trans_SeznamSlozek(ixs, prizSpis);
            }
            catch (GException)
            {
                // OShandled: THROW
                throw;
            }
            catch (Exception exc)
            {
                // This read uses a different second code (23920001) from the write operations in
                // this class.
                throw new GException(21900370, 23920001, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací datovou tabulku se seznamem složek
        /// </summary>
        /// <param name="ixs">Index složky, do které se i vkládá.</param>
        /// <param name="prizSpis">Příznak složky spisu.</param>
        /// <returns>Datová tabulka</returns>
        [GTransactionException(21900370, 23920001, typeof(GException))]
        private DataTable Trans_SeznamSlozek(GString ixs, GInt16 prizSpis)
        {
            DataTable data = new DataTable("wflsusl");

            // Only active folders (aktivita 100) under the given ixs with a matching priz_spis are
            // returned. The table holds ixs_usl, nazev and poznamka, and no sort order is set.
            string sqlSelect = "SELECT  wflsusl.ixs_usl, wflsusl.nazev, wflsusl.poznamka  FROM vas.wflsusl wflsusl"
                + "   WHERE wflsusl.ixs = ? AND wflsusl.aktivita = 100 AND wflsusl.priz_spis = ?";

            // The parameters bind in order: ixs to the first placeholder and prizSpis to the
            // second. A null ixs compared with = matches no rows, so the table comes back empty.
            FillDataTable(data, sqlSelect, ixs, prizSpis);

            return data;
        }
    }

}
