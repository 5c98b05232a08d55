using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// třída pro práci s tabulkou "ginvtrc"
    /// </summary>
    public class GGinvtrc : GAppLogic, IGGinvtrc
    {
        /// <summary>
        /// Vrátí datasetem všechny certifikáty daného střediska.
        /// </summary>
        ///
        /// <returns>
        /// Vrátí datasetem všechny certifikáty daného střediska.
        /// </returns>
        /// <param name="ixstre">Střediko</param>
        public SeznamCertifikatuStrediska.CertifikatyStrediskaDataTable SeznamCertifikatuStrediska(GString ixstre)
        {
            return SeznamCertifikatuStrediska(ixstre, true);
        }

        /// <summary>
        /// Vrátí datasetem všechny certifikáty daného střediska.
        /// </summary>
        ///
        /// <returns>
        /// Vrátí datasetem všechny certifikáty daného střediska.
        /// </returns>
        /// <param name="ixstre">Střediko</param>
        /// <param name="newTransaction">logická proměnná, která značí, zda se má spustit nová transakce.</param>
        public SeznamCertifikatuStrediska.CertifikatyStrediskaDataTable SeznamCertifikatuStrediska(GString ixstre, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Only links with aktivita 100 are listed, so deactivated certificates are hidden
                // without being deleted.
                string sql = "SELECT  vtrc.ixs_tre, vtrc.ixs_cer, scer.jmeno, scer.dat_od, scer.dat_do, scer.otisk " +
                             "FROM vas.ginvtrc vtrc, vas.wflscer scer WHERE vtrc.ixs_tre=? AND vtrc.ixs_cer = scer.ixs_cer AND vtrc.aktivita = 100";

                SeznamCertifikatuStrediska.CertifikatyStrediskaDataTable dataSet = new SeznamCertifikatuStrediska.CertifikatyStrediskaDataTable();

                // An unknown or null ixstre gives an empty table, not an error.
                FillDataTable(dataSet, sql, ixstre);

                return dataSet;
            }
            catch (Exception exc)
            {
                throw new GException(29300001, 29350001, exc);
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
        /// Zaeviduje nový ceritifikát pro středisko.
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        public void ZaevidujCertifikatProStredisko(GString ixsTre, GString ixsCer)
        {
            ZaevidujCertifikatProStredisko(ixsTre, ixsCer, true);
        }

        /// <summary>
        /// Zaeviduje nový ceritifikát pro středisko.
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        /// <param name="newTransaction">logická proměnná, která značí, zda se má spustit nová transakce.</param>
        public void ZaevidujCertifikatProStredisko(GString ixsTre, GString ixsCer, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                //zjistime zda je certifikat v tabulce
                GInt16 pocetZaznamu = 0;
                // Counts the link whatever its aktivita, so a deactivated link is found and reused
                // instead of inserting a duplicate key.
                Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.ginvtrc WHERE ixs_tre = ? AND ixs_cer = ?", new IGDbType[] { ixsTre, ixsCer }, new IGDbType[] { pocetZaznamu });

                GInt16 aktivita = 0;

                // Exactly one row is expected for a pair; any other count, including several,
                // takes the insert branch.
                if (pocetZaznamu == 1) //existuje zaznam
                {
                    //zjistime zda je aktivni
                    Database.SQL.SelectImmediate("SELECT aktivita FROM vas.ginvtrc WHERE ixs_tre = ? AND ixs_cer = ?", new IGDbType[] { ixsTre, ixsCer }, new IGDbType[] { aktivita });
                    //pokud je aktivni, tak byl k zadanemu stredisku jiz pridan
                    if (aktivita == 100)
                    {
                        // Assigning an already active certificate again is reported as a non-fatal
                        // error; the rollback in the catch below discards nothing, since nothing
                        // has been written yet.
                        throw new GNonFatalException("Zadaný certifikát byl již středisku přiřazen.");
                    }

                    //pokud nebyl aktivni tak ho oznalime za aktivi
                    if (aktivita != 100)
                    {
                        // false keeps the update inside this method's transaction, so the update
                        // is committed or rolled back together with it.
                        NastavitAktivitaCertifikatStrediska(ixsTre, ixsCer, new GInt16(100), false);
                    }
                }
                else
                {
                    //pokud certifikat neexistuje tak ho pridam
                    Database.SQL.Execute("INSERT INTO vas.ginvtrc (ixs_tre,ixs_cer,aktivita,dat_zmena,zmenu_prov) VALUES (?,?,?," + Database.DBConst.Sysdate + ",?)",
                        ixsTre, ixsCer, new GInt16(100), SessionInfo.IxsZmp);
                }
                // When called with false, the caller must commit; the catch still rolls back the
                // shared transaction on failure.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception exc)
            {
                Database.Rollback();
                // throw exc resets the stack trace to this line.
                throw exc;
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
        /// Odstraní certifikát datého střediska.
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        public void OdstranitCertifikatStrediska(GString ixsTre, GString ixsCer)
        {
            OdstranitCertifikatStrediska(ixsTre, ixsCer, true);
        }

        /// <summary>
        /// Odstraní certifikát datého střediska.
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        /// <param name="newTransaction">logická proměnná, která značí, zda se má spustit nová transakce.</param>
        public void OdstranitCertifikatStrediska(GString ixsTre, GString ixsCer, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                //zjistime zda je certifikat v tabulce
                GInt16 pocetZaznamu = 0;
                // Removal only deactivates the link (aktivita 900); the row stays, so it can be
                // reactivated later.
                Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.ginvtrc WHERE ixs_tre = ? AND ixs_cer = ?", new IGDbType[] { ixsTre, ixsCer }, new IGDbType[] { pocetZaznamu });

                // A missing pair is ignored without an error.
                if (pocetZaznamu == 1) //existuje zaznam
                {
                    NastavitAktivitaCertifikatStrediska(ixsTre, ixsCer, new GInt16(900), false);
                }
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw exc;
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
        /// Nastavi aktivitu ginvtrc k certifikatu strediska
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        /// <param name="aktivita">Aktivita certifikatu.</param>
        /// <param name="newTransaction">logická proměnná, která značí, zda se má spustit nová transakce.</param>
        private void NastavitAktivitaCertifikatStrediska(GString ixsTre, GString ixsCer, GInt16 aktivita, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The update writes aktivita, the change time and who made the change for every
                // row of the pair.
                Database.SQL.Execute("UPDATE vas.ginvtrc SET " +
                                    "   aktivita = ?," +
                                    "   dat_zmena = " + Database.DBConst.Sysdate + "," +
                                    "   zmenu_prov = ? " +
                                    "WHERE ixs_tre = ? AND ixs_cer = ?", aktivita, SessionInfo.IxsZmp, ixsTre, ixsCer);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw exc;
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
        /// Zjistí zda existuje certifikát daného střediska.
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        public bool ExistujeCertifikatStrediska(GString ixsTre, GString ixsCer)
        {
            return ExistujeCertifikatStrediska(ixsTre, ixsCer, true);
        }

        /// <summary>
        /// Zjistí zda existuje certifikát daného střediska.
        /// </summary>
        ///
        /// <param name="ixsTre">Střediko.</param>
        /// <param name="ixsCer">Certifikát.</param>
        /// <param name="newTransaction">logická proměnná, která značí, zda se má spustit nová transakce.</param>
        public bool ExistujeCertifikatStrediska(GString ixsTre, GString ixsCer, bool newTransaction)
        {
            bool vysledek = true;
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GInt16 pocetZaznamu = 0;
                // Only an active link counts; exactly one active row means it exists.
                Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.ginvtrc WHERE ixs_tre = ? AND ixs_cer = ? AND aktivita = 100", new IGDbType[] { ixsTre, ixsCer }, new IGDbType[] { pocetZaznamu });
                if (pocetZaznamu != 1) //neexistuje zaznam
                {
                    vysledek = false;
                }
                if (newTransaction)
                {
                    Database.Commit();
                }
                return vysledek;
            }
            catch (Exception exc)
            {
                // This assignment has no effect because the exception is rethrown.
                vysledek = false;
                Database.Rollback();
                throw exc;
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
