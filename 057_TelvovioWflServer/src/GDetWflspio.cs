using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Obsluha práce s detaily doručení (výpravné identifikátory).
    /// </summary>
    public class GDetWflspio : GAppLogic, IGDetWflspio
    {
        /// <summary>
        /// Načtení detailu doručení.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <returns>detail doručení.</returns>
        public DetailDoruceniDataSet.DetailDoruceniRow NactiDetailDoruceni(GString ixp)
        {
            return NactiDetailDoruceni(ixp, true);
        }

        /// <summary>
        /// Načtení detailu doručení.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        /// <returns>detail doručení.</returns>
        public DetailDoruceniDataSet.DetailDoruceniRow NactiDetailDoruceni(GString ixp, bool newTransaction)
        {
            // The argument is checked before the server context is reset, so a null ixp never
            // opens a connection.
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(23401092, "ixp");
            }

            // With newTransaction the server context is reset here and the connection is closed in
            // the finally block below. Without it the caller owns the connection and the
            // transaction.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt16 stavPisemnosti;
            try
            {
                GWflsixp wflsixp = new GWflsixp();
                // The status read decides which table is queried below. A null status means the
                // document is not known, and this is reported before any query is built.
                stavPisemnosti = wflsixp.GetStatusPisemnosti(ixp, false);
                if (stavPisemnosti.IsNull) 
                {
                    throw new GWflServerException(23401093, 23400007, new string[] { ixp.BaseValueTrimmed });
                }
            }
            catch
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
                throw;
            }

            // An empty database parameter becomes "0" so the IN list below is never empty. Empty
            // SQL parentheses would make the whole query fail. The value is pasted into the SQL
            // text as is, so it must be a comma-separated list of numbers.
            string paramEsu = Configuration.GetDatabaseParameter("gin_rad_esusap").Trim();
            if (paramEsu == "") paramEsu = "0";
            string sql = "SELECT wflspio.ixp,"
                        + "wflspio.lic,"
                        + "wflspio.por_cislo,"
                        + "wflspio.stat,"
                        + "wflspio.psc,"
                        + "wflspio.dat_odes,"
                        + "wflspio.znacka_odes,"
                        + "wflspio.znacka_nase,"
                        + "wflspio.sp_zn_nase,"
                        + "wflspio.dat_ze_dne,"
                        + "wflspio.pod_cis,"
                        + "wflspio.zpusob_dor,"
                        + "wflspio.druh_zas,"
                        + "wflspio.druh_zas_zach,"
                        + "wflspio.dat_predani,"
                        + "wflspio.dat_prij_pod,"
                        + "wflspio.ixs_esu,"
                        // dopsani jen textu a jen pokud je ESU čitelné (tedy nejen nafukovaný nebo nějaký mizerný)
                        + "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu where wflspio.ixs_esu=gdpr_ginsesu.ixs_esu AND gdpr_ginsesu.ur_pri IN (" + paramEsu + ") ) as esu_txt,"
                        + "wflspio.poznamka,"
                        + "wflspio.ixs_su_pod,"
                        + "wflspio.ixs_su_do,"
                        + "wflspio.s_pio,"
                        + "wflspio.dat_zmena,"
                        + "wflspio.zmenu_prov,"
                        + "wflspio.lic_zast,"
                        + "wflspio.por_zast,"
                        // Zast_txt není uložen v tabulce wflspio => stejná fce jako v Xdispgdocu.zasttxtors(); (subselect z na tabulku gindesu)
                        + "(SELECT "+Database.DBConst.Substring(" gdpr_gindesu.zast_txt ", 0, 25) + "  FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wflspio.ixs_esu AND gdpr_gindesu.lic = wflspio.lic_zast AND gdpr_gindesu.por_zast = wflspio.por_zast ) as zast_txt,"
                        + "wflspio.ixb_epod,"
                        + "wflspio.stav_epod,"
                        //DŮLEŽITÉ!!! Tyto dva sloupce mohou byt prázdné!!! (tj. Je třeba ošetřit stav, kdy se k nim zkusí přistoupit v případě prázdných sloupců)
                        + "wflspio.epod_odp,"
                        + "wflspio.epod_s_odp,"
                        + "wflspio.ixb_epod,"
                        + "wflspio.ixb_odp,"
						+ "wflspio.stav_verif,"
						+ "wflspio.rok,"
						+ "wflspio.priz_verif,"
						+ "wflspio.ixs_cer,"
						+ "wflspio.priz_verif_c,"
						+ "wflspio.stav_verif_c,"
						+ "wflspio.ixs_cer_c, "
						+ "wflspio.hu_sajn_c,"
						+ "wflspio.hu_sajn,"
						// Custom Ginis pole, se při dotazu používají.
						+ "(SELECT inb.ixb_nad FROM vas.wflsinb inb WHERE inb.ixb = wflspio.ixb_epod) as ixb_nad, "
                        + "(SELECT inb1.message_id FROM vas.wflsinb inb1 WHERE inb1.ixb = wflspio.ixb_epod) as message_id, "
                        // datum doručení
						+ "wflspio.dat_doruc,"
                        + "wflspio.sp_zn_odes ";
            sql +=  ", (SELECT m2.k_rukam  FROM vas.wflsinb m2 WHERE m2.ixb=wflspio.ixb_epod) as k_rukam" +
                    ", (SELECT m10.utvar  FROM vas.wflsinb m10 WHERE m10.ixb=wflspio.ixb_epod) as utvar" +
                    ", (SELECT m3.zakon_rok  FROM vas.wflsinb m3 WHERE m3.ixb=wflspio.ixb_epod) as zakon_rok" +
                    ", (SELECT m4.zakon_cislo  FROM vas.wflsinb m4 WHERE m4.ixb=wflspio.ixb_epod) as zakon_cislo" +
                    ", (SELECT m5.paragraf  FROM vas.wflsinb m5 WHERE m5.ixb=wflspio.ixb_epod) as paragraf" +
                    ", (SELECT m6.odstavec  FROM vas.wflsinb m6 WHERE m6.ixb=wflspio.ixb_epod) as odstavec" +
                    ", (SELECT m7.pismeno  FROM vas.wflsinb m7 WHERE m7.ixb=wflspio.ixb_epod) as pismeno" +
                    ", (SELECT m8.ixb_nad  FROM vas.wflsinb m8 WHERE m8.ixb=wflspio.ixb_epod) as ixb_nad" +
                    ", (SELECT m9.priz_rozl  FROM vas.wflsinb m9 WHERE m9.ixb=wflspio.ixb_epod) as priz_rozl";
            // A document in status 0 is read from wflspio and any other status from wflspioxx.
            // Both are aliased as wflspio, so every column and subselect above works against
            // either table unchanged.
            if (stavPisemnosti == 0)						// načtení informací o doručení z WFLSPIO
            {
                sql += " FROM vas.wflspio wflspio";
            }
            else
            {
                sql += " FROM vas.wflspioxx wflspio";
            }
            sql += " WHERE wflspio.ixp = ?";

            DetailDoruceniDataSet doruceniDs = new DetailDoruceniDataSet();

            // Constraints are switched off before the fill so rows whose columns come back empty,
            // as the subselects and epod_odp/epod_s_odp can, load without the typed dataset
            // rejecting them.
            doruceniDs.EnforceConstraints = false;

            try
            {
                Database.SQL.FillDataTable(doruceniDs.DetailDoruceni, sql, ixp);
            }
            catch (Exception excp)
            {
                // Any fill failure, including an SQL error from the subselects, is wrapped so
                // callers see a single server exception type.
                throw new GWflServerException(23401095, 23420057, excp);
            }
            finally 
            {
                // The disconnect runs on both success and failure, but only for a connection this
                // method opened.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // Tahle situace by se asi stávat neměla, spíš toto implementuju pro jistotu, 
            // kdybych si to špatně představoval.
            if (doruceniDs.DetailDoruceni.Rows.Count > 1)
            {
                throw new GWflServerException(23401094, 23400062, new string[] { ixp.BaseValueTrimmed });
            }

            // No row is not an error; the caller gets null and must check for it.
            if (doruceniDs.DetailDoruceni.Rows.Count == 0)
            {
                //Standardní obslužení vrácení hodnoty (Prázdný ukazatel)
                return null;
            }

            // Values are trimmed before the row is handed out, so callers compare trimmed strings.
            TrimDataRow(doruceniDs.DetailDoruceni[0]);

            return doruceniDs.DetailDoruceni[0];
        }

        /// <summary>
        /// Opravení profilu doručení.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="datZmena">Datum poslední (aktuální) změny záznamu.</param>
        /// <param name="stat">
        /// Stav doručení:
        /// 0 - standardní příjem do dp;
        /// 1 - externí podatelna;
        /// 2 - vypraveno balíkem;
        /// 3 - označeno jako vypraveno;
        /// 4 - výpravna.
        /// </param>
        /// <param name="psc">poštovní směrovací číslo.</param>
        /// <param name="datOdes">datum odeslání doručení odesílatelem.</param>
        /// <param name="znackaOdes">označení odesílatele v kolonce zn.</param>
        /// <param name="datZeDne">datum podpisu doručení.</param>
        /// <param name="podCis">kód podatelského deníku nebo K8.</param>
        /// <param name="zpusobDor">
        /// Způsob doručení:
        /// 0 - pošta;
        /// 1 - ÚP;
        /// 2 - jiný ÚSC (předán na podatelnu jiného subjektu).
        /// </param>
        /// <param name="druhZas">
        /// Způsob zásilky:
        /// 0 - fyzická zásilka
        /// 1 - Datová zpráva
        /// </param>
        /// <param name="druhZasZach">
        /// Způsob zachování zásilky:
        /// 0 - zásilka a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 1 - zásilka je v elektronické podobě a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 2 - zásilka je v elektronické podobě a je k dispozici v papírové podobě - včetně všech příloh - z důvodu zachování zásilky byl původní papír nebo jeho kopie transformována do digitální podoby; 
        /// 3 - zásilka a přílohy jsou v elektronické podobě. Konverze se neprovádí.
        /// 100 - google doc.
        /// </param>
        /// <param name="pocListu">počet listů.</param>
        /// <param name="pocPriloh">počet příloh.</param>
        /// <param name="pocStran">počet stran.</param>
        /// <param name="pocKop">počet kopií.</param>
        /// <param name="pocListuPriloh">
        /// Počet listů všech příloh tak, 
        /// jak byly s ohledem na jejich obvyklý přístup přiřazeny k jednotlivým svazkům.
        /// </param>
        /// <param name="poznamkaPio">poznámka.</param>
        /// <param name="ixsEsu">index ESU, která provedla příjem do centrální evidence.</param>
        /// <param name="porZast">pořadové číslo zast ESU.</param>
        /// <param name="licZast">lic zastupující osoby.</param>
        /// <param name="zastTxt">textový řetězec s identifikací osoby, která předala dokument na podatelnu. Musí být vyplněn pro externí podatelnu</param>
        /// <param name="datPrijPod">uložené datum převzetí zásilky.</param>
        /// <param name="spZnackaOdes">výpravný identifikátor ve znaku odesílatele</param>
        /// <param name="zapisHist">Zapsat zalohu děje.</param>
        /// <returns>datum poslední změny záznamu.</returns>
        public GDateTime OpravProfilDoruceni(GString ixp, GDateTime datZmena, GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes,
            GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString pocListu, GInt32 pocPriloh,
            GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamkaPio, GString ixsEsu, GInt16 porZast, GString licZast, GString zastTxt,
            GDateTime datPrijPod, GString spZnackaOdes, bool zapisHist)
        {
            // Uses a new transaction and does not end a transaction opened by the caller.
            return OpravProfilDoruceni(ixp, datZmena, stat, psc, datOdes, znackaOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, pocListu, pocPriloh,
                pocStran, pocKop, pocListuPriloh, poznamkaPio, ixsEsu, porZast, licZast, zastTxt, datPrijPod, spZnackaOdes, zapisHist, true);
        }

        /// <summary>
        /// Opravení profilu doručení.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="datZmena">Datum poslední (aktuální) změny záznamu.</param>
        /// <param name="stat">
        /// Stav doručení:
        /// 0 - standardní příjem do dp;
        /// 1 - externí podatelna;
        /// 2 - vypraveno balíkem;
        /// 3 - označeno jako vypraveno;
        /// 4 - výpravna.
        /// </param>
        /// <param name="psc">poštovní směrovací číslo.</param>
        /// <param name="datOdes">datum odeslání doručení odesílatelem.</param>
        /// <param name="znackaOdes">označení odesílatele v kolonce zn.</param>
        /// <param name="datZeDne">datum podpisu doručení.</param>
        /// <param name="podCis">kód podatelského deníku nebo K8.</param>
        /// <param name="zpusobDor">
        /// Způsob doručení:
        /// 0 - pošta;
        /// 1 - ÚP;
        /// 2 - jiný ÚSC (předán na podatelnu jiného subjektu).
        /// </param>
        /// <param name="druhZas">
        /// Způsob zásilky:
        /// 0 - fyzická zásilka
        /// 1 - Datová zpráva
        /// </param>
        /// <param name="druhZasZach">
        /// Způsob zachování zásilky:
        /// 0 - zásilka a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 1 - zásilka je v elektronické podobě a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 2 - zásilka je v elektronické podobě a je k dispozici v papírové podobě - včetně všech příloh - z důvodu zachování zásilky byl původní papír nebo jeho kopie transformována do digitální podoby; 
        /// 3 - zásilka a přílohy jsou v elektronické podobě. Konverze se neprovádí.
        /// 100 - google doc.
        /// </param>
        /// <param name="pocListu">počet listů.</param>
        /// <param name="pocPriloh">počet příloh.</param>
        /// <param name="pocStran">počet stran.</param>
        /// <param name="pocKop">počet kopií.</param>
        /// <param name="pocListuPriloh">
        /// Počet listů všech příloh tak, 
        /// jak byly s ohledem na jejich obvyklý přístup přiřazeny k jednotlivým svazkům.
        /// </param>
        /// <param name="poznamkaPio">poznámka.</param>
        /// <param name="ixsEsu">index ESU, která provedla příjem do centrální evidence.</param>
        /// <param name="porZast">pořadové číslo zast ESU.</param>
        /// <param name="licZast">lic zastupující osoby.</param>
        /// <param name="zastTxt">textový řetězec s identifikací osoby, která předala dokument na podatelnu. Musí být vyplněn pro externí podatelnu</param>
        /// <param name="datPrijPod">uložené datum převzetí zásilky.</param>
        /// <param name="spZnackaOdes">výpravný identifikátor ve znaku odesílatele</param>
        /// <param name="zapisHist">Zapsat zalohu děje.</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        /// <returns>datum poslední změny záznamu.</returns>
        public GDateTime OpravProfilDoruceni(GString ixp, GDateTime datZmena, GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes,
            GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString pocListu, GInt32 pocPriloh,
            GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamkaPio, GString ixsEsu, GInt16 porZast, GString licZast, GString zastTxt,
            GDateTime datPrijPod, GString spZnackaOdes, bool zapisHist, bool newTransaction)
        {
            // endTransaction is false here, so when newTransaction is false the procedure is told
            // not to end the caller's transaction.
            return OpravProfilDoruceni(ixp, datZmena, stat, psc, datOdes, znackaOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, pocListu, pocPriloh,
                pocStran, pocKop, pocListuPriloh, poznamkaPio, ixsEsu, porZast, licZast, zastTxt, datPrijPod, spZnackaOdes, zapisHist, newTransaction, false);
        }


        /// <summary>
        /// Opravení profilu doručení.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="datZmena">Datum poslední (aktuální) změny záznamu.</param>
        /// <param name="stat">
        /// Stav doručení:
        /// 0 - standardní příjem do dp;
        /// 1 - externí podatelna;
        /// 2 - vypraveno balíkem;
        /// 3 - označeno jako vypraveno;
        /// 4 - výpravna.
        /// </param>
        /// <param name="psc">poštovní směrovací číslo.</param>
        /// <param name="datOdes">datum odeslání doručení odesílatelem.</param>
        /// <param name="znackaOdes">označení odesílatele v kolonce zn.</param>
        /// <param name="datZeDne">datum podpisu doručení.</param>
        /// <param name="podCis">kód podatelského deníku nebo K8.</param>
        /// <param name="zpusobDor">
        /// Způsob doručení:
        /// 0 - pošta;
        /// 1 - ÚP;
        /// 2 - jiný ÚSC (předán na podatelnu jiného subjektu).
        /// </param>
        /// <param name="druhZas">
        /// Způsob zásilky:
        /// 0 - fyzická zásilka
        /// 1 - Datová zpráva
        /// </param>
        /// <param name="druhZasZach">
        /// Způsob zachování zásilky:
        /// 0 - zásilka a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 1 - zásilka je v elektronické podobě a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 2 - zásilka je v elektronické podobě a je k dispozici v papírové podobě - včetně všech příloh - z důvodu zachování zásilky byl původní papír nebo jeho kopie transformována do digitální podoby; 
        /// 3 - zásilka a přílohy jsou v elektronické podobě. Konverze se neprovádí.
        /// 100 - google doc.
        /// </param>
        /// <param name="pocListu">počet listů.</param>
        /// <param name="pocPriloh">počet příloh.</param>
        /// <param name="pocStran">počet stran.</param>
        /// <param name="pocKop">počet kopií.</param>
        /// <param name="pocListuPriloh">
        /// Počet listů všech příloh tak, 
        /// jak byly s ohledem na jejich obvyklý přístup přiřazeny k jednotlivým svazkům.
        /// </param>
        /// <param name="poznamkaPio">poznámka.</param>
        /// <param name="ixsEsu">index ESU, která provedla příjem do centrální evidence.</param>
        /// <param name="porZast">pořadové číslo zast ESU.</param>
        /// <param name="licZast">lic zastupující osoby.</param>
        /// <param name="zastTxt">textový řetězec s identifikací osoby, která předala dokument na podatelnu. Musí být vyplněn pro externí podatelnu</param>
        /// <param name="datPrijPod">uložené datum převzetí zásilky.</param>
        /// <param name="spZnackaOdes">výpravný identifikátor ve znaku odesílatele</param>
        /// <param name="zapisHist">Zapsat zalohu děje.</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        /// <param name="endTransaction">Po provedení funkce se nastaví atribut o_neukoncT na 0 (ukončení transakce).</param>
        /// <returns>datum poslední změny záznamu.</returns>
        public GDateTime OpravProfilDoruceni(GString ixp, GDateTime datZmena, GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes,
            GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString pocListu, GInt32 pocPriloh,
            GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamkaPio, GString ixsEsu, GInt16 porZast, GString licZast, GString zastTxt,
            GDateTime datPrijPod, GString spZnackaOdes, bool zapisHist, bool newTransaction, bool endTransaction)
        {
            // The reset happens before the procedure object is created so that it is bound to the
            // fresh context's Database.
            if (newTransaction)
            {
                ReinitServerContext();
            }

          
            gspg_wfl_pio_opr_02 gspgPioOpr = new gspg_wfl_pio_opr_02(Database);
            
            try
            {
                
                // The second input is 1 when this call starts its own transaction or is asked to
                // end one, otherwise 0. For example, newTransaction=false and endTransaction=true
                // gives 1, which lets the last call in a caller's chain close the transaction.
                // datOdes and datZeDne are cast to GDate, so only their date part is passed.
                // zapisHist is passed as 1 or 0.
                gspgPioOpr.SetInParams(SessionInfo.LogPorCislo, new GInt16((newTransaction || endTransaction) ? (short)1 : (short)0), ixp, datZmena, stat,
                    psc, (GDate)datOdes, znackaOdes, (GDate)datZeDne, podCis, zpusobDor, druhZas, druhZasZach, pocListu, pocPriloh, pocStran, pocKop,
                    pocListuPriloh, poznamkaPio, ixsEsu, porZast, licZast, zastTxt, datPrijPod, spZnackaOdes, zapisHist ? new GInt16(1) : new GInt16(0));
                gspgPioOpr.Execute();
            }
            catch (GFatalSplException splE)
            {
                // A fatal procedure error keeps the procedure's local error text as the inner
                // message and reports the ixp.
                throw new GWflServerException(23401096, 23421033, new Exception(gspgPioOpr.o_lok_err, splE), new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException splNonF)
            {
                // A non-fatal procedure error carries the user-facing text from the procedure
                // instead of the ixp. It is still rethrown as a server exception here.
                throw new GWflServerException(23401097, 23400000, new Exception(gspgPioOpr.o_lok_err, splNonF), new string[] { splNonF.UserErrorText });
            }
            catch (Exception excp)
            {
                throw new GWflServerException(23401098, 23421033, excp, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                // The connection is closed only if this call opened it, even when the procedure
                // failed.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // The change date returned by the procedure is the value the caller must pass as
            // datZmena on its next update of the same record.
            return gspgPioOpr.o_dat_zmena;
        }

        /// <summary>
        /// Opravení profilu doručení pro Ginis.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="datZmena">Datum poslední (aktuální) změny záznamu.</param>
        /// <param name="stat">
        /// Stav doručení:
        /// 0 - standardní příjem do dp;
        /// 1 - externí podatelna;
        /// 2 - vypraveno balíkem;
        /// 3 - označeno jako vypraveno;
        /// 4 - výpravna.
        /// </param>
        /// <param name="psc">poštovní směrovací číslo.</param>
        /// <param name="datOdes">datum odeslání doručení odesílatelem.</param>
        /// <param name="znackaOdes">označení odesílatele v kolonce zn.</param>
        /// <param name="datZeDne">datum podpisu doručení.</param>
        /// <param name="podCis">kód podatelského deníku nebo K8.</param>
        /// <param name="zpusobDor">
        /// Způsob doručení:
        /// 0 - pošta;
        /// 1 - ÚP;
        /// 2 - jiný ÚSC (předán na podatelnu jiného subjektu).
        /// </param>
        /// <param name="druhZas">
        /// Způsob zásilky:
        /// 0 - fyzická zásilka
        /// 1 - Datová zpráva
        /// </param>
        /// <param name="druhZasZach">
        /// Způsob zachování zásilky:
        /// 0 - zásilka a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 1 - zásilka je v elektronické podobě a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 2 - zásilka je v elektronické podobě a je k dispozici v papírové podobě - včetně všech příloh - z důvodu zachování zásilky byl původní papír nebo jeho kopie transformována do digitální podoby; 
        /// 3 - zásilka a přílohy jsou v elektronické podobě. Konverze se neprovádí.
        /// 100 - google doc.
        /// </param>
        /// <param name="pocListu">počet listů.</param>
        /// <param name="pocPriloh">počet příloh.</param>
        /// <param name="pocStran">počet stran.</param>
        /// <param name="pocKop">počet kopií.</param>
        /// <param name="pocListuPriloh">
        /// Počet listů všech příloh tak, 
        /// jak byly s ohledem na jejich obvyklý přístup přiřazeny k jednotlivým svazkům.
        /// </param>
        /// <param name="poznamkaPio">poznámka.</param>
        /// <param name="ixsEsu">index ESU, která provedla příjem do centrální evidence.</param>
        /// <param name="porZast">pořadové číslo zast ESU.</param>
        /// <param name="licZast">lic zastupující osoby.</param>
        /// <param name="zastTxt">textový řetězec s identifikací osoby, která předala dokument na podatelnu. Musí být vyplněn pro externí podatelnu</param>
        /// <param name="datPrijPod">uložené datum převzetí zásilky.</param>
        /// <param name="spZnackaOdes">výpravný identifikátor ve znaku odesílatele</param>
        /// <param name="datDoruc">Datum doručení</param>
        /// <param name="zapisHist">Zapsat zalohu děje.</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        /// <returns>datum poslední změny záznamu.</returns>
        public GDateTime OpravProfilDoruceni2(GString ixp, GDateTime datZmena, GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes,
            GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString pocListu, GInt32 pocPriloh, GInt32 pocStran,
            GInt32 pocKop, GString pocListuPriloh, GString poznamkaPio, GString ixsEsu, GInt16 porZast, GString licZast, GString zastTxt,
            GDateTime datPrijPod, GString spZnackaOdes, GDateTime datDoruc, bool zapisHist, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            gspg_wfl_pio_opr_03 gspgPioOpr = new gspg_wfl_pio_opr_03(Database);
            
            try
            {
                // Unlike the endTransaction overload, the transaction flag depends on
                // newTransaction alone. The dates are passed without a cast to GDate, and datDoruc
                // is added as an extra input.
                gspgPioOpr.SetInParams(SessionInfo.LogPorCislo, new GInt16(newTransaction ? (short)1 : (short)0), ixp, datZmena, stat, psc,
                    datOdes, znackaOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh,
                    poznamkaPio, ixsEsu, porZast, licZast, zastTxt, datPrijPod, spZnackaOdes, datDoruc, zapisHist ? new GInt16(1) : new GInt16(0));
                gspgPioOpr.Execute();
            }
            catch (GFatalSplException splE)
            {
                throw new GWflServerException(21900387, 23421033, new Exception(gspgPioOpr.o_lok_err, splE), new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException splE)
            {
                // A non-fatal procedure error surfaces here as a GNonFatalException carrying the
                // user text, not as a server exception.
                throw new GNonFatalException(21900388, 23400000, new Exception(gspgPioOpr.o_lok_err, splE), splE.UserErrorText);
            }
            catch (Exception excp)
            {
                throw new GWflServerException(21900389, 23421033, excp, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return gspgPioOpr.o_dat_zmena;
        }

        /// <summary>
        /// Opravení profilu doručení pro Ginis.
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="datZmena">Datum poslední (aktuální) změny záznamu.</param>
        /// <param name="stat">
        /// Stav doručení:
        /// 0 - standardní příjem do dp;
        /// 1 - externí podatelna;
        /// 2 - vypraveno balíkem;
        /// 3 - označeno jako vypraveno;
        /// 4 - výpravna.
        /// </param>
        /// <param name="psc">poštovní směrovací číslo.</param>
        /// <param name="datOdes">datum odeslání doručení odesílatelem.</param>
        /// <param name="znackaOdes">označení odesílatele v kolonce zn.</param>
        /// <param name="datZeDne">datum podpisu doručení.</param>
        /// <param name="podCis">kód podatelského deníku nebo K8.</param>
        /// <param name="zpusobDor">
        /// Způsob doručení:
        /// 0 - pošta;
        /// 1 - ÚP;
        /// 2 - jiný ÚSC (předán na podatelnu jiného subjektu).
        /// </param>
        /// <param name="druhZas">
        /// Způsob zásilky:
        /// 0 - fyzická zásilka
        /// 1 - Datová zpráva
        /// </param>
        /// <param name="druhZasZach">
        /// Způsob zachování zásilky:
        /// 0 - zásilka a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 1 - zásilka je v elektronické podobě a všechny přílohy jsou k dispozici v papírové podobě - původní papír nebyl skartován; 
        /// 2 - zásilka je v elektronické podobě a je k dispozici v papírové podobě - včetně všech příloh - z důvodu zachování zásilky byl původní papír nebo jeho kopie transformována do digitální podoby; 
        /// 3 - zásilka a přílohy jsou v elektronické podobě. Konverze se neprovádí.
        /// 100 - google doc.
        /// </param>
        /// <param name="pocListu">počet listů.</param>
        /// <param name="pocPriloh">počet příloh.</param>
        /// <param name="pocStran">počet stran.</param>
        /// <param name="pocKop">počet kopií.</param>
        /// <param name="pocListuPriloh">
        /// Počet listů všech příloh tak, 
        /// jak byly s ohledem na jejich obvyklý přístup přiřazeny k jednotlivým svazkům.
        /// </param>
        /// <param name="poznamkaPio">poznámka.</param>
        /// <param name="ixsEsu">index ESU, která provedla příjem do centrální evidence.</param>
        /// <param name="porZast">pořadové číslo zast ESU.</param>
        /// <param name="licZast">lic zastupující osoby.</param>
        /// <param name="zastTxt">textový řetězec s identifikací osoby, která předala dokument na podatelnu. Musí být vyplněn pro externí podatelnu</param>
        /// <param name="datPrijPod">uložené datum převzetí zásilky.</param>
        /// <param name="spZnackaOdes">výpravný identifikátor ve znaku odesílatele</param>
        /// <param name="datDoruc">Datum doručení</param>
        /// <param name="zapisHist">Zapsat zalohu děje.</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        /// <returns>datum poslední změny záznamu.</returns>
        public GDateTime OpravProfilDoruceni4(GString ixp, GDateTime datZmena, GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes,
            GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString pocListu, GInt32 pocPriloh, GInt32 pocStran,
            GInt32 pocKop, GString pocListuPriloh, GString poznamkaPio, GString ixsEsu, GInt16 porZast, GString licZast, GString zastTxt,
            GDateTime datPrijPod, GString spZnackaOdes, GDateTime datDoruc, bool zapisHist, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // This takes the same inputs as OpravProfilDoruceni2 but runs the _04 procedure.
            gspg_wfl_pio_opr_04 gspgPioOpr = new gspg_wfl_pio_opr_04(Database);

            try
            {
                // The transaction flag is 1 only when this call opened the context.
                gspgPioOpr.SetInParams(SessionInfo.LogPorCislo, new GInt16(newTransaction ? (short)1 : (short)0), ixp, datZmena, stat, psc,
                    datOdes, znackaOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh,
                    poznamkaPio, ixsEsu, porZast, licZast, zastTxt, datPrijPod, spZnackaOdes, datDoruc, zapisHist ? new GInt16(1) : new GInt16(0));
                gspgPioOpr.Execute();
            }
            catch (GFatalSplException splE)
            {
                throw new GWflServerException(21900828, 23421033, new Exception(gspgPioOpr.o_lok_err, splE), new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException splE)
            {
                // A non-fatal error is passed on as GNonFatalException with the procedure's user
                // text, as in OpravProfilDoruceni2.
                throw new GNonFatalException(21900829, 23400000, new Exception(gspgPioOpr.o_lok_err, splE), splE.UserErrorText);
            }
            catch (Exception excp)
            {
                throw new GWflServerException(21900830, 23421033, excp, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return gspgPioOpr.o_dat_zmena;
        }

        /// <summary>
        /// Kontrola existence záznamu v evidenci doručení - WFLSPIO
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        public bool ExistujeZaznamVWflspio(GString ixp)
        {
            return ExistujeZaznamVWflspio(ixp, true);
        }

        /// <summary>
        /// Kontrola existence záznamu v evidenci doručení - WFLSPIO
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        public bool ExistujeZaznamVWflspio(GString ixp, bool newTransaction)
        {
            // A null or null-valued ixp is rejected before any database work.
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(23401609, "ixp");
            }
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The buffer only receives the selected ixp. The result is the boolean from
                // SelectImmediate, which reports whether a row was found.
                GString out_ixp = new GString(12);
                
                // Only wflspio is searched, so a record held in wflspioxx reports false.
                return Database.SQL.SelectImmediate("SELECT ixp FROM vas.wflspio " +
                                                     " WHERE " +
                                                     " ixp = ?", ixp, out_ixp);
            }
            catch (Exception excp)
            {
                throw new GWflServerException(23401608, 23400002, excp, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zjiskání identifikátoru el. podání pro dané doručení
        /// </summary>
        /// <param name="ixp">doručení</param>
        /// <param name="ixbEpod">identifikátor el. podání (kolonka se může nacházet v tabulkách WFLSPIO i WFLSPIOXX)</param>
        /// <param name="newTransaction">Zda se má funkce spustit v nové transakci.</param>
        public bool ExistujeSouborElPodani(GString ixp, out GString ixbEpod, bool newTransaction)
        {
            if (ixp == null || ixp.IsNull)
            {
                throw new GArgumentNullException(29500323, "ixp");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // ixbEpod is created before the first select so the second select can reuse it
                // when the first finds no row.
                ixbEpod = new GString(12);

                // wflspio is tried first and wflspioxx only when wflspio has no row for the ixp.
                bool existuje = Database.SQL.SelectImmediate("SELECT ixb_epod FROM vas.wflspio " +
                                                             " WHERE " +
                                                             " ixp = ?", ixp, ixbEpod);
                if (!existuje)
                {
                    existuje = Database.SQL.SelectImmediate("SELECT ixb_epod FROM vas.wflspioxx " +
                                                            " WHERE " +
                                                            " ixp = ?", ixp, ixbEpod);
                }

                // A row that exists but has an empty ixb_epod still counts as no submission. In
                // that case the method returns false while ixbEpod holds the empty value.
                return existuje && !ixbEpod.IsNullOrEmpty;
            }
            catch (Exception exc)
            {
                throw new GWflServerException(29500322, 29550099, exc, new[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací ixp podle IXB elektronického podání.
        /// </summary>
        /// <param name="ixb">IXB elektronického podání</param>
        public GString GetIxpDleIxbEpod(GString ixb)
        {
            return GetIxpDleIxbEpod(ixb, true);
        }

        /// <summary>
        /// Vrací ixp podle IXB elektronického podání.
        /// </summary>
        /// <param name="ixb">IXB elektronického podání</param>
        /// <param name="newTransaction">Seznam se zakládá na serveru s novou transakcí.</param>
        public GString GetIxpDleIxbEpod(GString ixb, bool newTransaction)
        {
            // ixp is created before the query and returned unchanged when no row matches, so a
            // missing submission gives this initial value rather than an exception.
            GString ixp = new GString(12, true);
            // Unlike the ixp checks above, an empty ixb is rejected as well as a null one.
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900462, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The SelectImmediate result is not used. Only wflspio is searched, not wflspioxx.
                Database.SQL.SelectImmediate("SELECT ixp " + 
                                             " FROM vas.wflspio WHERE ixb_epod=?", ixb, ixp);

                return ixp;

            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions pass through unwrapped so their user text reaches the
                // caller. Everything else is wrapped below.
                throw;
            }
            catch (Exception excp)
            {
                throw new GWflServerException(21900461, 23421304, excp, new string[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        

        /// <summary>
        /// Test jestli je rozebrane el podání (jestli už bylo použito).
        /// </summary>
        /// <param name="ixp">ixp doručení (ve wflspio).</param>
        [System.Obsolete("Nepouzivat. Pouzijte metodu s ixsUlo.")]
        public bool JeRozebraneElPodani(GString ixp)
        {
            return JeRozebraneElPodani(ixp, true);
        }

        /// <summary>
        /// Test jestli je rozebrane el podání (jestli už bylo použito).
        /// </summary>
        /// <param name="ixp">ixp doručení (ve wflspio).</param>
        /// <param name="newTransaction">Nová transakce.</param>
        [System.Obsolete("Nepouzivat. Pouzijte metodu s ixsUlo.")]
        public bool JeRozebraneElPodani(GString ixp, bool newTransaction)
        {

            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500584);
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The count is greater than 0 only when the record in wflspio has an ixb_epod that
                // still exists in wflsinb.
                int numoff = Database.SQL.SelectCount("SELECT COUNT(*) " +
                                                              "FROM vas.wflspio wflspio " +
                                                              " WHERE wflspio.ixp = ? " +
                                                              " AND wflspio.ixb_epod IS NOT NULL " +
                                                              " AND wflspio.ixb_epod IN (SELECT ixb FROM vas.wflsinb WHERE ixb = wflspio.ixb_epod)", ixp);
                return numoff > 0;
            }
            catch (Exception e)
            {
                // A failed count rolls back the current transaction, including one opened by the
                // caller.
                Database.Rollback();
                throw new GWflServerException(29500585, 23100108, e, new string[] { (string)ixp });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Test jestli je rozebraná příloha doručení (jestli už bylo použito).
        /// </summary>
        /// <param name="ixp">ixp doručení (ve wflspio).</param>
        /// <param name="ixsUlo">ixs_ulo přílohy doručení.</param>
        public bool JeRozebraneElPodani(GString ixp, GString ixsUlo)
        {
            return JeRozebraneElPodani(ixp, ixsUlo, true);
        }

        /// <summary>
        /// Test jestli je rozebraná příloha doručení (jestli už bylo použito).
        /// </summary>
        /// <param name="ixp">ixp doručení (ve wflspio).</param>
        /// <param name="ixsUlo">ixs_ulo přílohy doručení.</param>
        /// <param name="newTransaction">Nová transakce.</param>
        public bool JeRozebraneElPodani(GString ixp, GString ixsUlo, bool newTransaction)
        {
            // Both identifiers are required; each has its own error code so the caller can tell
            // which was missing.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100185);
            }
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100186);
            }
          
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // An attachment counts as already used when some attachment linked through wflhixb
                // to the record's submission has the same size, both hashes and both hash
                // algorithms. A matching file in another submission of the same ixp is not
                // matched, because only the submission stored in wflspio for this ixp is searched.
                int numoff = Database.SQL.SelectCount(" SELECT Count(*)" +
                                                          " FROM vas.wflsulo a, vas.wflsulo b " +
                                                          " WHERE a.ixs_ulo = ?"+
                                                          " AND  b.ixs_ulo in (SELECT h.ixs_ulo FROM vas.wflhixb h WHERE h.ixb in (SELECT c.ixb_epod FROM vas.wflspio c WHERE c.ixp = ?))"+
                                                          " AND  a.velikost = b.velikost" +
                                                          " AND a.soubor_h = b.soubor_h" +
                                                          " AND a.alg_h = b.alg_h" +
                                                          " AND  a.soubor_h2 = b.soubor_h2" +
                                                          " AND a.alg_h2 = b.alg_h2", ixsUlo, ixp);
                return numoff > 0;
            }
            catch (Exception e)
            {
                // On failure the current transaction is rolled back before wrapping the error,
                // even when the caller owns it.
                Database.Rollback();
                throw new GWflServerException(23100187, 23100108, e, new string[] { (string)ixp });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Nastaví datum převzetí doručení (zásilky)
        /// </summary>
        /// <param name="ixp">ixp doručení.</param>
        /// <param name="datPrijPod">datum převzetí doručení (zásilky)</param>
        /// <param name="newTransaction">Založit na serveru nový kontext.</param>
        public void ZmenitDatPrijPod(GString ixp, GDateTime datPrijPod, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500363);
            }
            // A null date is rejected, so this method never clears dat_prij_pod.
            if (datPrijPod == null || datPrijPod.IsNull)
            {
                throw new GArgumentNullException(29500364);
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                
                // Only wflspio is updated; a record held in wflspioxx is left unchanged, and a
                // missing ixp updates no row without raising an error.
                Database.SQL.Execute("UPDATE vas.wflspio " +
                                     "SET dat_prij_pod = ? " +
                                     "WHERE ixp = ?", datPrijPod, ixp);

                // The commit happens only in a transaction this call opened; otherwise the caller
                // must commit.
                if (newTransaction)
                {
			        Database.Commit();
                }
            }
            catch (Exception excp)
            {
                // Any failure rolls back, which also discards earlier uncommitted work in a
                // caller's transaction.
                Database.Rollback();
                throw new GWflServerException(29500365, 29550108, excp, new string[] { (string)ixp });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }


        }

        /// <summary>
        /// Metoda pro doplnění názvů sloupců do filtrů.
        /// </summary>
        /// <param name="filters">kolekce filtrů.</param>
        private void PrepareFilters(ref GWhereBuilder filters)
        {
            // Each filter's column name is set to the name of its ColWflspio value, so the enum
            // member names must match the wflspio column names.
            foreach (GWhere gw in filters)
            {
                switch ((ColWflspio)gw.FilterId)
                {
                    default: 
                        gw.Column = ((ColWflspio)gw.FilterId).ToString();
                        break;
                }
            
            }
        }
    }
}
