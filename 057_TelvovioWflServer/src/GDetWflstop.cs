using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Security.ServerInterface; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Ids2.Server;
using Telvovio.ControlsLogic.Server;
//using Telvovio.Adm.Server; // 005, not referenced by 057

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Logika operaci s tabulkou vas.wflstop.
    /// <para>
    /// Aplikační logika třídy GDetWflstop obsahuje operace provádějící běžné
    /// operace s databázovou tabulkou vas.wflstop.
    /// Logika zajišťuje operace u objektu wflstop:
    /// <list type="bullet">
    /// <item><description>Načtení všech atributů objektu vyhledaného dle klíčového</description></item>
    /// </list>
    /// </para>
    /// </summary>
    public class GDetWflstop:GAppLogic, IGDetWflstop
    {
        #region Read
        #region Metody pro standardní čtení jedné instance


        /// <summary>
        /// Methoda ReadWflstopData čte všechna data z databázové tabulky vas.wflstop 
        /// identifikovaného klíčem.
        /// </summary>
        /// <param name="keyIxp">
        /// Atribut klíče objektu
        /// </param>
        /// <param name="lic">
        /// Atribut nese počet stran objektu.
        /// </param>
        /// <param name="ucelDist">
        /// Atribut nese účel doručení
        /// </param>
        /// <param name="ucelDistTxt">
        /// Atribut nese volný popis účelu doručení
        /// </param>
        /// <param name="ixsFunStart">
        /// Atribut nese ixs funkce, která je administrátorem - původcem přidělování pisemnosti.
        /// </param>
        /// <param name="nazevFunStart">
        /// Atribut nese název funkce, která původně přidělila pisemnost
        /// </param>
        /// <param name="ixsSuStart">
        /// Atribut nese ixs organizační jednotky v níž pracuje administrátor přidělování.
        /// </param>
        /// <param name="nazevSuStart">
        /// Atribut nese název organizační jednotky v níž pracuje administrátor přidělování.
        /// </param>
        /// <param name="ixsFunAkt">
        /// Atribut nese ixs aktuálního správce spisu.
        /// </param>
        /// <param name="nazevFunAkt">
        /// Atribut nese název aktuální funkce správce spisu.
        /// </param>
        /// <param name="ixsSuAkt">
        /// Atribut nese ixs organizační jednotky správce spisu.
        /// </param>
        /// <param name="nazevSuAkt">
        /// Atribut nese název organizační jednotky správce spisu.
        /// </param>
        /// <param name="ixsSuDo">
        /// Atribut nese ixs organizační jednotky -  určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="nazevSuDo">
        /// Atribut nese název organizační jednotky -  určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="ixsFunCil">
        /// Atribut nese ixs funkce - určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="nazevRfCil">
        /// Atribut nese název funkce - určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="ixsSuCil">
        /// Atribut nese organizační jednotku - určenou k redistribuci pisemnosti.
        /// </param>
        /// <param name="nazevSuCil">
        /// Atribut nese název organizační - určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="datStart">
        /// Atribut nese datum a čas vzniku záznamu.
        /// </param>
        /// <param name="spisGraf">
        /// Atribut nese symbol spisového znaku ve formě char((Enum)SpisGraf).ToString.
        /// </param>
        /// <param name="datZmena">
        /// Atribut nese datum a čas poslední povedené změny záznamu.
        /// </param>
        /// <param name="zmenuProv">
        /// Atribut nese IXS funkce správce spisu, která provedla poslední povolenou změnu záznamu.
        /// </param>
        /// <returns>
        /// Metoda nevrací žádnou hodnotu.
        /// </returns>
        /// <remarks>
        /// Pokud se vyskytne chyba pří konstruování sql dotazu, výkonu dotazu, nebo se předávané parametry,
        /// předané metodě ReadWflstopData, neshodují s parametry v databázi. Je vyvolána výjimka s chybovým kódem <see cref="GServerException">GServerException</see>.
        /// </remarks>
        public void ReadWflstopData(GString keyIxp, ref GString lic, ref GInt16 ucelDist, ref GString ucelDistTxt,
            ref GString ixsFunStart, ref GString nazevFunStart, ref GString ixsSuStart, ref GString nazevSuStart,
            ref GString ixsFunAkt, ref GString nazevFunAkt, ref GString ixsSuAkt, ref GString nazevSuAkt,
            ref GString ixsSuDo, ref GString nazevSuDo, ref GString ixsFunCil, ref GString nazevRfCil, ref GString ixsSuCil, ref GString nazevSuCil,
            ref GDateTime datStart, ref GString spisGraf, ref GDateTime datZmena, ref GString zmenuProv)
        {
            // Public overload that always opens and closes its own context.
            ReadWflstopData(keyIxp, ref lic, ref ucelDist, ref ucelDistTxt, ref ixsFunStart, ref nazevFunStart, ref ixsSuStart, ref nazevSuStart,
                ref ixsFunAkt, ref nazevFunAkt, ref ixsSuAkt, ref nazevSuAkt, ref ixsSuDo, ref nazevSuDo, ref ixsFunCil, ref nazevRfCil, ref ixsSuCil, ref nazevSuCil,
                ref datStart, ref spisGraf, ref datZmena, ref zmenuProv, true);
        }

        /// <summary>
        /// Methoda ReadWflstopData čte všechna data z databázové tabulky vas.wflstop 
        /// identifikovaného klíčem.
        /// </summary>
        /// <param name="keyIxp">
        /// Atribut klíče objektu
        /// </param>
        /// <param name="lic">
        /// Atribut nese počet stran objektu.
        /// </param>
        /// <param name="ucelDist">
        /// Atribut nese účel doručení
        /// </param>
        /// <param name="ucelDistTxt">
        /// Atribut nese volný popis účelu doručení
        /// </param>
        /// <param name="ixsFunStart">
        /// Atribut nese ixs funkce, která je administrátorem - původcem přidělování pisemnosti.
        /// </param>
        /// <param name="nazevFunStart">
        /// Atribut nese název funkce, která původně přidělila pisemnost
        /// </param>
        /// <param name="ixsSuStart">
        /// Atribut nese ixs organizační jednotky v níž pracuje administrátor přidělování.
        /// </param>
        /// <param name="nazevSuStart">
        /// Atribut nese název organizační jednotky v níž pracuje administrátor přidělování.
        /// </param>
        /// <param name="ixsFunAkt">
        /// Atribut nese ixs aktuálního správce spisu.
        /// </param>
        /// <param name="nazevFunAkt">
        /// Atribut nese název aktuální funkce správce spisu.
        /// </param>
        /// <param name="ixsSuAkt">
        /// Atribut nese ixs organizační jednotky správce spisu.
        /// </param>
        /// <param name="nazevSuAkt">
        /// Atribut nese název organizační jednotky správce spisu.
        /// </param>
        /// <param name="ixsSuDo">
        /// Atribut nese ixs organizační jednotky -  určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="nazevSuDo">
        /// Atribut nese název organizační jednotky -  určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="ixsFunCil">
        /// Atribut nese ixs funkce - určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="nazevRfCil">
        /// Atribut nese název funkce - určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="ixsSuCil">
        /// Atribut nese organizační jednotku - určenou k redistribuci pisemnosti.
        /// </param>
        /// <param name="nazevSuCil">
        /// Atribut nese název organizační - určené k redistribuci pisemnosti.
        /// </param>
        /// <param name="datStart">
        /// Atribut nese datum a čas vzniku záznamu.
        /// </param>
        /// <param name="spisGraf">
        /// Atribut nese symbol spisového znaku ve formě char((Enum)SpisGraf).ToString.
        /// </param>
        /// <param name="datZmena">
        /// Atribut nese datum a čas poslední povedené změny záznamu.
        /// </param>
        /// <param name="zmenuProv">
        /// Atribut nese IXS funkce správce spisu, která provedla poslední povolenou změnu záznamu.
        /// </param>
        /// <param name="newTransaction">
        /// Jestli je nutno provést transakci.
        /// </param>
        /// <returns>
        /// Metoda nevrací žádnou hodnotu.
        /// </returns>
        /// <remarks>
        /// Pokud se vyskytne chyba pří konstruování sql dotazu, výkonu dotazu, nebo se předávané parametry,
        /// předané metodě ReadWflstopData, neshodují s parametry v databázi. Je vyvolána výjimka s chybovým kódem <see cref="GServerException">GServerException</see>.
        /// </remarks>
        public void ReadWflstopData(GString keyIxp, ref GString lic, ref GInt16 ucelDist, ref GString ucelDistTxt,
            ref GString ixsFunStart, ref GString nazevFunStart, ref GString ixsSuStart, ref GString nazevSuStart,
            ref GString ixsFunAkt, ref GString nazevFunAkt, ref GString ixsSuAkt, ref GString nazevSuAkt,
            ref GString ixsSuDo, ref GString nazevSuDo, ref GString ixsFunCil, ref GString nazevRfCil, ref GString ixsSuCil, ref GString nazevSuCil,
            ref GDateTime datStart, ref GString spisGraf, ref GDateTime datZmena, ref GString zmenuProv,
            bool newTransaction)
        {
            // Only a null value is rejected here; an empty key passes through to the status
            // lookup.
            if (keyIxp == null || keyIxp.IsNull)
            {
                throw new GArgumentNullException(23400705);
            }

            // Only a top-level call (newTransaction true) sets up and later tears down the server
            // context; a nested call reuses its caller's.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // musíme nejprve zjistit, v jaké tabulce je záznam uložen
            GWflsixp aplLogic = new GWflsixp();
            // The status decides which table holds the row, so it must be read before the query
            // text is finished. A null status means the document is unknown and the method stops
            // before any SELECT.
            GInt16 pisemnostStatus;
            try
            {
                pisemnostStatus = aplLogic.GetStatusPisemnosti(keyIxp,false);
            }
            catch
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
                throw;
            }
            if (pisemnostStatus.IsNull)
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
                throw new GWflServerException(23400327, 23400007, new string[] { keyIxp.BaseValueTrimmed });
            }

            string stringQuery = "SELECT lic,ucel_dist,ucel_dist_txt,ixs_fun_start," +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat +
                 SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflstop.ixs_fun_start) AS nazev_fun_start, " +
                "ixs_su_start," +
                "(SELECT nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflstop.ixs_su_start ) AS nazev_su_start, " +
                "ixs_fun_akt," +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat +
                 SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflstop.ixs_fun_akt) AS nazev_fun_akt, " +
                "ixs_su_akt," +
                "(SELECT nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflstop.ixs_su_akt ) AS nazev_su_akt, " +
                "ixs_su_do,nazev_su_do," +
                "ixs_fun_cil,nazev_rf_cil," +                
                "ixs_su_cil,nazev_su_cil," +
                "dat_start,spis_graf,dat_zmena,zmenu_prov ";
            // Status 0 means the document is in the live table; any other non-null status reads
            // the archive table instead. The archive FROM uses the same "wflstop" alias, so the
            // subqueries above that refer to wflstop.ixs_fun_start and the other columns
            // resolve in both branches.
            if (pisemnostStatus ==(GInt16) 0) // v db
            {
                stringQuery += " FROM " + "vas.wflstop wflstop";               
            }
            else //v archivu
            {
                stringQuery += " FROM " + "vas.wflstopxx wflstop";
            }
            stringQuery += " WHERE ixp = ?";

            // Holds whether SelectImmediate found a row; false means the key is missing from the
            // chosen table.
            bool await;
            try
            {
                await = Database.SQL.SelectImmediate(stringQuery, new IGDbType[] { keyIxp },
                    new IGDbType[] { lic, ucelDist, ucelDistTxt, ixsFunStart, nazevFunStart, ixsSuStart, nazevSuStart,
                    ixsFunAkt, nazevFunAkt, ixsSuAkt, nazevSuAkt,
                    ixsSuDo, nazevSuDo,ixsFunCil, nazevRfCil, ixsSuCil, nazevSuCil,
                    datStart, spisGraf, datZmena, zmenuProv });
            }
            catch (Exception exception)
            {
                throw new GWflServerException(23400328, 23400060, exception, new string[] { keyIxp.BaseValueTrimmed });
            }
            finally
            {
                // The connection is released in finally so it also closes on failure. This happens
                // before the not-found check, so that exception is thrown with the connection
                // already closed.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            if (await == false)
            {
                throw new GWflServerException(23400337, 23400063, new string[] { keyIxp.BaseValueTrimmed });
            }

            // The ixs and text columns are trimmed after the read, probably because they come back
            // padded from fixed-width columns. The nazev_* subquery results and lic are left as
            // read.
            ucelDistTxt = ucelDistTxt.Trimmed;
            ixsFunStart = ixsFunStart.Trimmed;
            ixsSuStart = ixsSuStart.Trimmed;
            ixsFunAkt = ixsFunAkt.Trimmed;
            ixsSuAkt = ixsSuAkt.Trimmed;
            ixsSuDo = ixsSuDo.Trimmed;
            nazevSuDo = nazevSuDo.Trimmed;
            ixsFunCil = ixsFunCil.Trimmed;
            nazevRfCil = nazevRfCil.Trimmed;
            ixsSuCil = ixsSuCil.Trimmed;
            nazevSuCil= nazevSuCil.Trimmed;
            spisGraf = spisGraf.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
        }
        
        #endregion


        #endregion

        #region CustomMethods
        /// <summary>
        /// Metoda vraci historii redistribuce pisemnosti identifikovane sguidem.
        /// </summary>
        /// <param name="ixp">Ixp pisemnosti</param>
        /// <param name="datZmenaOd">Datum od ktereho se maji vypsat zmeny - 
        /// jde o odchom pred timto datumem.</param>
        /// <returns>Tabulka s daty o zmenach od <see cref="DataTable" />.
        /// Tabulka ma sloupce dat_zmena, nazev_rf_od, nazev_su_od, nazev_rf_do, nazev_su_do, por_cislo</returns>
        public DataTable HistorieRedistribuce(GString ixp, GDateTime datZmenaOd)
        {
            return HistorieRedistribuce(ixp, datZmenaOd, true);
        }

        /// <summary>
        /// Metoda vraci historii redistribuce pisemnosti identifikovane sguidem.
        /// </summary>
        /// <param name="ixp">Ixp pisemnosti</param>
        /// <param name="datZmenaOd">Datum od ktereho se maji vypsat zmeny - 
        /// jde o odchom pred timto datumem.</param>
        /// <param name="newTransaction">Jestli je nutno provést transakci.</param>
        /// <returns>Tabulka s daty o zmenach od <see cref="DataTable" />.
        /// Tabulka ma sloupce dat_zmena, nazev_rf_od, nazev_su_od, nazev_rf_do, nazev_su_do, por_cislo </returns>
        public DataTable HistorieRedistribuce(GString ixp, GDateTime datZmenaOd, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400272);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            
            GWhereBuilder sqlWhere = new GWhereBuilder();

            string selectUpi;          

            // On Oracle the names come from scalar subqueries, so a history row survives even when
            // its ixs_zmp has no ginszmp row and the name is null. The other branch uses an inner
            // join, which drops such rows. The two paths may therefore return different row counts
            // for the same data.
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                selectUpi = "SELECT wflhupi.dat_zmena, " +
                            "(select ginszmp.nazev_rf nazev_rf_od from vas.ginszmp ginszmp where ginszmp.ixs_zmp = wflhupi.ixs_zmp_od) as nazev_rf_od, " +
                            "(select ginszmp.nazev_su nazev_su_od from vas.ginszmp ginszmp where ginszmp.ixs_zmp = wflhupi.ixs_zmp_od) as nazev_su_od, " +
                            "(select ginszmp.nazev_rf nazev_rf_do from vas.ginszmp ginszmp where ginszmp.ixs_zmp = wflhupi.ixs_zmp_do) as nazev_rf_do, " +
                            "(select ginszmp.nazev_su nazev_su_do from vas.ginszmp ginszmp where ginszmp.ixs_zmp = wflhupi.ixs_zmp_do) as nazev_su_do, " +
                            "wflhupi.por_cislo " +
                            " FROM " + "vas.wflhupi wflhupi " +
                            " WHERE ";
                sqlWhere.Add("wflhupi.ixp", OperatorEnum.Equals, ixp);
                // Without a start date the whole history of the document is returned. With one,
                // the bound is inclusive (>=).
                if (datZmenaOd != null && !datZmenaOd.IsNull)
                {
                    sqlWhere.Add("wflhupi.dat_zmena", OperatorEnum.GreaterThanOrEquals, datZmenaOd);
                }                
            }
            else 
            {
                selectUpi = "SELECT wflhupi.dat_zmena," +
                            "od_zmp.nazev_rf nazev_rf_od," +
                            "od_zmp.nazev_su nazev_su_od," +
                            "do_zmp.nazev_rf nazev_rf_do, " +
                            "do_zmp.nazev_su nazev_su_do," +
                            "wflhupi.por_cislo " +
                            " FROM " + "vas.wflhupi wflhupi," +
                            "vas.ginszmp " + " od_zmp," +
                            "vas.ginszmp " + " do_zmp " +
                            " WHERE ";
                sqlWhere.Add("wflhupi.ixp", OperatorEnum.Equals, ixp);
                if (datZmenaOd != null && !datZmenaOd.IsNull)
                {
                    sqlWhere.Add("wflhupi.dat_zmena", OperatorEnum.GreaterThanOrEquals, datZmenaOd);
                }
                // These join conditions are added as raw text without parameters, so they are not
                // bound values.
                sqlWhere.Add("od_zmp.ixs_zmp  = wflhupi.ixs_zmp_od");
                sqlWhere.Add("do_zmp.ixs_zmp  = wflhupi.ixs_zmp_do");
            }
            // sqlWhere always holds at least the ixp condition, so the "WHERE " already in
            // selectUpi is never left dangling.
            selectUpi = selectUpi + sqlWhere.Where;

            // The archived query is built by text substitution, so the FROM clause must keep the
            // exact fragment "vas.wflhupi wflhupi"; if the alias or spacing changes, Replace finds
            // nothing and the UNION joins the live table with itself, silently dropping archived
            // history.
            string selectUpi2 = selectUpi.Replace("vas.wflhupi wflhupi", "vas.wflhupixx wflhupi");

            // UNION (not UNION ALL) removes rows that are identical in both the live and archived
            // tables, so a change present in both appears once.
            selectUpi = selectUpi + " UNION " + selectUpi2;

            DataTable returningTable = new DataTable();
            returningTable.TableName = "Historie redistribuce";
            try
            {
                FillDataTable(returningTable, selectUpi);
            }
            catch (Exception exception)
            {
                throw new GWflServerException(23400045, 23400013, exception, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return returningTable;
        }

        /// <summary>
        /// Metoda vraci historii aktualni redistribuce pisemnosti identifikovane sguidem.
        /// </summary>
        /// <param name="ixp">Ixp pisemnosti</param>
        /// <returns>Tabulka s daty o zmenach od <see cref="DataTable" />.
        /// Tabulka ma sloupce dat_zmena, nazev_rf_od, nazev_su_od, nazev_rf_do, nazev_su_do, por_cislo</returns>
        public DataTable HistorieAktualniRedistribuce(GString ixp)
        {
            return HistorieAktualniRedistribuce(ixp, true);
        }

        /// <summary>
        /// Metoda vraci historii aktualni redistribuce pisemnosti identifikovane sguidem.
        /// </summary>
        /// <param name="ixp">Ixp pisemnosti</param>
        /// <param name="newTransaction">Jestli je nutno provést transakci.</param>
        /// <returns>Tabulka s daty o zmenach od <see cref="DataTable" />.
        /// Tabulka ma sloupce dat_zmena, nazev_rf_od, nazev_su_od, nazev_rf_do, nazev_su_do, por_cislo</returns>
        public DataTable HistorieAktualniRedistribuce(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400365);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // najit datum aktualni redistribuce
                GDateTime aktualniDatum = DatumZmenyRozpracovaneRedistribuce(ixp);

                DataTable returningTable = new DataTable();
                // False is passed so the inner call neither reinitialises nor disconnects the
                // context this method owns. The finally block below closes it once for both
                // queries.
                returningTable = HistorieRedistribuce(ixp, aktualniDatum, false);

                return returningTable;
            }
            catch (Exception exception)
            {
                // Any failure, including ones already wrapped by the inner calls, is wrapped again
                // under this method's own codes.
                throw new GWflServerException(23400744, 23420067, exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>Metoda ověřuje existenci záznamu v tabulece vas.wflstop na základě zadaného klíče.
        /// </summary>
        /// <param name="ixp">
        /// klíč záznamu
        /// </param>
        /// <returns>Pokud metoda najde záznam, potom tato metoda vrací true, jinak hodnotu false.
        /// </returns>
        /// <remarks>
        /// V ostatních případech vrací false. Pokud se vyskytne chyba pří konstruování sql dotazu
        /// nebo výkonu dotazu je vyvolána výjimka s chybovým kódem <see cref="GServerException">GServerException</see>.
        /// Před ukončením metody je uzavřeno spojení s databázovým serverem.
        /// </remarks>
        public bool ExistujeZaznamVWflstop(GString ixp)
        {
            return ExistujeZaznamVWflstop(ixp, true);
        }

        /// <summary>Metoda ověřuje existenci záznamu v tabulece vas.wflstop na základě zadaného klíče.
        /// </summary>
        /// <param name="ixp">
        /// klíč záznamu
        /// </param>
        /// <param name="newTransaction">Jestli je nutno provést transakci.</param>
        /// <returns>Pokud metoda najde záznam, potom tato metoda vrací true, jinak hodnotu false.
        /// </returns>
        /// <remarks>
        /// V ostatních případech vrací false. Pokud se vyskytne chyba pří konstruování sql dotazu
        /// nebo výkonu dotazu je vyvolána výjimka s chybovým kódem <see cref="GServerException">GServerException</see>.
        /// Před ukončením metody je uzavřeno spojení s databázovým serverem.
        /// </remarks>
        public bool ExistujeZaznamVWflstop(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(23401606,"ixp");
            }
            // Unlike the other methods, ReinitServerContext runs inside the try, so a failure
            // there is also wrapped into GWflServerException.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Receives the selected ixp only to satisfy the output binding. The result is just
                // whether a row was found in the live table, and archived records are not
                // searched.
                GString ixpTemp = new GString(12);
                return Database.SQL.SelectImmediate("SELECT ixp " +
                    "FROM " + "vas.wflstop " +
                    " WHERE " +
                    " ixp = ?",
                        new IGDbType[] { ixp },
                        new IGDbType[] { ixpTemp });
            }
            catch (Exception exception)
            {
                throw new GWflServerException(23401605, 23400002, exception, ixp.BaseValueTrimmed);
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
        /// Metoda zjišťuje funkci, která přidělila písemnosti zadané organizační jednotce.
        /// </summary>
        /// <param name="ixsSuKomu">IXS organizační jednotky s níž se uvažuje o přidělení.</param>
        /// <param name="ixsFunKomu">Funkce organizační jednotky nebo možná null.</param>
        /// <returns>KdoPridelil </returns>
        public GString KdoPridelil(GString ixsSuKomu, GString ixsFunKomu)
        {
            // There is no context setup or disconnect here, so the caller must already hold an
            // open database context.
            GString kDistIxsFun = GString.Null;           
            try
            {
                // A null unit is passed as a SQL null, so "ixs_su_do = ?" matches nothing and the
                // result is null.
                GString suKomu = ixsSuKomu ?? GString.Null;
                List<IGDbType> sqlParams = new List<IGDbType> { suKomu, suKomu };
                // Finds records directed to the unit (ixs_su_do) whose current administrator is in
                // a different unit. Max picks a single value when several officials qualify, so
                // the result is the greatest ixs_fun_akt, not the most recent one.
                string sqlDist = "SELECT Max(wflstop.ixs_fun_akt) FROM vas.wflstop wflstop " +
                                 "WHERE wflstop.ixs_su_do = ? AND wflstop.ixs_su_akt <> ?";
                        // ixsFunKomu is dereferenced without a null check, so callers must pass
                        // GString.Null rather than null. An empty value means no filter on the
                        // target official.
                        if (!ixsFunKomu.IsNullOrEmpty)
                        {
                            sqlDist += " AND wflstop.ixs_fun_cil = ?";
                            sqlParams.Add(ixsFunKomu);
                        }
                        DataTable kdoPridelilDt = new DataTable();
                        FillDataTable(kdoPridelilDt, sqlDist, sqlParams.ToArray());
                        // An aggregate always returns exactly one row. When nothing matches, its
                        // cell is DBNull, which ToString turns into an empty string, not
                        // GString.Null.
                        if (kdoPridelilDt.Rows.Count > 0)
                            kDistIxsFun = (GString)kdoPridelilDt.Rows[0][0].ToString();
            }
            catch (Exception exception)
            {
                throw new GWflServerException(26230072, 23410001, exception, "KdoPridelil");
            }
            return kDistIxsFun;
        }
        
        private GDateTime DatumZmenyRozpracovaneRedistribuce(GString ixp)
        {
            // The far-future default stays in place when no live row exists, because
            // SelectImmediate only overwrites the bound value on a hit. HistorieRedistribuce then
            // filters dat_zmena >= 2500-01-01, which for normal data yields an empty table rather
            // than the full history.
            GDateTime redistTime = new GDateTime(new System.DateTime(2500,1,1));
            try
            {
                // v db bude vzdy jen jeden zaznam
                Database.SQL.SelectImmediate("SELECT dat_zmena " +
                                             "FROM vas.wflstop " +
                                             "WHERE ixp = ?",
                    new IGDbType[] { ixp },
                    new IGDbType[] { redistTime });
            }
            catch (Exception exception)
            {
                throw new GWflServerException(23400367, 23410001, exception, "HistorieAktualniRedistribuce");
            }
            return redistTime;
        }


        #endregion
    }
}
