/*
 * Records PDF validation results in vas.wflhval and answers whether a document version has been
 * validated. The list overload of VlozitZaznamOValidaci turns each executed result into one row
 * through the single-row overload. That overload in turn pushes the timestamp forward in 2-second
 * steps with CheckDatValidace until no identical key remains. Results from Kontroler_Klauzul are
 * stored differently from other plugins. Their val_plugin holds the plugin version number and
 * their note is "DKS". IsValidatedByValidator relies on that marker to find them again.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.General.Interface; // namespace declared by no part
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Utility; // namespace declared by no part
using Telvovio.ToPDF.Support;
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Server logic for validation history.
    /// </summary>
    public class GWflhval : GAppLogic {
        /// <summary>
        /// Zapíše informace z výsledků do databáze
        /// </summary>
        /// <param name="ixsUlo">element identifikující verzi dokumentu</param>
        /// <param name="result">list obsahující informace validačních procesů</param>
        public void VlozitZaznamOValidaci(GString ixsUlo, List<PdfValidationResult> result, bool newTransaction) {
            // Inner inserts pass newTransaction false, so all rows from one call are committed or
            // rolled back together when this call owns the transaction.
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                GDateTime lastDate = GDateTime.Null;
                GWflLog log = new GWflLog();

                // gin_ele_pdfvalt defaults to 0. A value of 2 stores only Kontroler_Klauzul
                // version "4". A value of 3 stores every version except "1". Any other value
                // stores all versions.
                int pdfvalt = Configuration.GetDatabaseParameter("gin_ele_pdfvalt", 0);

                // Results whose ValidationExecuted is false produce no row.
                foreach(PdfValidationResult item in result) {
                    if(item.ValidationExecuted) {
                        lastDate = GDatabaseDateTime.Now; //musim si pamatovat datum zvlast
                        GDateTime ddd = GDateTime.Null;
                        // The lookup key matches the val_plugin value that will be inserted: the
                        // version number for Kontroler_Klauzul and the enum value for other
                        // plugins.
                        if(item.Plugin == PdfValidationPlugin.Kontroler_Klauzul) {
                            ddd = GetLastDate(ixsUlo, (GInt16)Convert.ToInt16(item.PluginVersion), false);
                        }else {
                            ddd = GetLastDate(ixsUlo, (GInt16)(short)item.Plugin, false);
                        }

                        // The check uses an absolute difference. For example, if the stored
                        // maximum is 10:00:00 and now is 10:00:01, the difference of 1 second is
                        // below 2, so the row is dated 10:00:03.
                        if(!ddd.IsNull) {
                            // pokud exituje zaznam s timto datumem, posunu to o dve vteriny, kde jsou 2 verze pdfvalt
                            if(Math.Abs((lastDate.BaseValue - ddd.BaseValue).TotalSeconds) < 2) {
                                lastDate = lastDate.AddSeconds(2);
                            }
                        }
                        log.Log("inserted date: " + lastDate.BaseValue.ToString("yyyy-MM-dd HH:mm:ss ff"));
                        if(item.Plugin == PdfValidationPlugin.Kontroler_Klauzul) {
                            // The pdfvalt filter runs after the timestamp is computed. A skipped
                            // version therefore only costs a lookup and a log entry.
                            if(pdfvalt == 2 && item.PluginVersion != 4.ToString()) {
                                continue;
                            }
                            if(pdfvalt == 3 && item.PluginVersion == 1.ToString()) {
                                continue;
                            }
                            // StringResult is cut to 999 characters. A 1500-character result, for
                            // example, keeps its first 999.
                            VlozitZaznamOValidaci(ixsUlo, new GDateTime(lastDate), new GInt16(item.Result ? 1 : 0), 
                                new GInt16(Convert.ToInt16(item.PluginVersion)), // pro kontroler klauzul se zapisuje verze nastrojute validace
                                new GString("DKS"), 
                                new GString(item.StringResult.Length > 999 ? item.StringResult.Substring(0, 999) : item.StringResult), false);

                        }else {
                            VlozitZaznamOValidaci(ixsUlo, new GDateTime(lastDate), new GInt16(item.Result ? 1 : 0), new GInt16((short)item.Plugin), new GString(item.PluginVersion),
                                new GString(item.StringResult.Length > 999 ? item.StringResult.Substring(0, 999) : item.StringResult), false);
                        }
                    }
                }

                if(newTransaction) {
                    // The commit is reached only after every result has been inserted.
                    Commit();
                }
            }
            catch(GException ex) {
                // The rollback is skipped when the connection is already gone. A GException is
                // rethrown with its ShortMessage and any other exception with its Message, both as
                // GNonFatalException.
                if(newTransaction && Database.Connected) {
                    Database.Rollback();
                }

                throw new GNonFatalException(29500701, 29550219, ex, ex.ShortMessage);
            }
            catch(Exception ex) {
                if(newTransaction && Database.Connected) {
                    Rollback();
                }

                throw new GNonFatalException(29500646, 29550219, ex, ex.Message);
            }
            finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci datum posledni zmeny z tabulky
        /// </summary>
        /// <param name="ixsUlo">element identifikující verzi dokumentu</param>
        /// <param name="valPlugin">typ validací</param>
        private GDateTime GetLastDate(GString ixsUlo, GInt16 valPlugin, bool newTransaction) {
            // Returns the newest dat_validace for one document version and plugin key. When no row
            // matches, SQL MAX yields NULL, and the caller reads that as no earlier validation.
            if(ixsUlo == null || ixsUlo.IsNullOrEmpty) {
                throw new GArgumentNullException(29500707);
            }
            GDateTime lastDate = new GDateTime();
            try {
                if(newTransaction) {
                    ReinitServerContext();
                }
                // The trimmed ixsUlo is bound, so trailing spaces in the key do not affect the
                // match.
                Database.SQL.SelectImmediate("SELECT MAX(dat_validace) FROM vas.wflhval WHERE ixs_ulo = ? AND val_plugin = ? ", new GDbType[] { ixsUlo.Trimmed, valPlugin }, new GDbType[] { lastDate });
                return lastDate;
            }
            catch(Exception ex) {
                throw new GWflServerException(29500708, 29550247, ex, ixsUlo.BaseValueTrimmed);
            }
            finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zjisti, zda existuje zaznam o validaci dokumentu danym typem validace
        /// </summary>
        /// <param name="ixsUlo">element identifikující verzi dokumentu</param>
        /// <param name="plugin">typ validace</param>
        /// <param name="result">PDF soubor, s elektronickým podpisem (true)  bez elektronického podpisu (false)</param>
        /// <param name="handleConnection">
        /// v true metoda obstarava spojeni k databazi.<br/>
        /// v false o pripojeni se metoda nestara.<br/>
        /// </param>
        /// <returns>pokud pdf soubor obsahuje zaznam o validaci, vrati true</returns>
        public bool IsValidatedByValidator(GString ixsUlo, PdfValidationPlugin plugin, bool handleConnection, out bool result) {
            // The return value is true when any validation row exists. The out value result is
            // true only when the highest vysl_valid is 1. For example, rows 0 and 1 give true and
            // true, only 0 gives true and false, and no rows give false and false.
            if(ixsUlo == null || ixsUlo.IsNullOrEmpty) {
                throw new GArgumentNullException(29500761);
            }
            GInt16 vyslValid = new GInt16();
            result = false;
            try {
                if(handleConnection) {
                    ReinitServerContext();
                }
                if(plugin == PdfValidationPlugin.Kontroler_Klauzul) {
                    // Kontroler_Klauzul results are stored under the plugin version code and marked "DKS".
                    Database.SQL.SelectImmediate("SELECT MAX(vysl_valid) FROM vas.wflhval WHERE ixs_ulo = ? AND val_plugin_pozn = ? ", new GDbType[] { ixsUlo.Trimmed, new GString("DKS") }, new GDbType[] { vyslValid });
                } else {
                    Database.SQL.SelectImmediate("SELECT MAX(vysl_valid) FROM vas.wflhval WHERE ixs_ulo = ? AND val_plugin = ? ", new GDbType[] { ixsUlo.Trimmed, new GInt16((int)plugin) }, new GDbType[] { vyslValid });
                }

                if(!vyslValid.IsNull && vyslValid == new GInt16(1)) {
                    result = true;
                }
                return !vyslValid.IsNull;
            }
            catch(Exception ex) {
                throw new GWflServerException(29500760, 29550295, ex, ixsUlo.BaseValueTrimmed, ex.Message);
            }
            finally {
                if(handleConnection) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vloží jeden záznam o validaci
        /// </summary>
        public void VlozitZaznamOValidaci(GString ixsUlo, GDateTime datValidace, GInt16 vysledek, GInt16 konvPlugin, GString konvPluginPozn, GString poznamka, bool newTransaction) {
            // Inserts one validation row. Plugin codes above 6 need database version 388.4.38 or
            // newer; on an older database the call only writes a log entry and returns.
            try {
                if(konvPlugin > new GInt16(6)) {
                    if(!(ServerContext.TestMinDbVersion(388, 4, 38))) {
                        new GWflLog().Log("nespravna verze databaze pro zapis validace pomoci CESYP");
                        return;
                    }
                }

                if(newTransaction) {
                    ReinitServerContext();
                }

                // The timestamp may come back later than datValidace if the same document, time
                // and plugin already exist.
                GDateTime datTmp = CheckDatValidace(datValidace, ixsUlo, konvPlugin);

                GInsertUpdateBuilder insertUpdate = new GInsertUpdateBuilder();

                insertUpdate.Add("ixs_ulo", ixsUlo);
                insertUpdate.Add("dat_validace", datTmp);
                insertUpdate.Add("vysl_valid", vysledek);
                insertUpdate.Add("val_plugin", konvPlugin);
                insertUpdate.Add("val_plugin_pozn", konvPluginPozn);
                // Of the columns, only poznamka is added through AddNotNull.
                insertUpdate.AddNotNull("poznamka", poznamka);
                insertUpdate.AddDirect("dat_zmena", base.Database.DBConst.Sysdate);
                insertUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);

                Database.SQL.Execute("INSERT INTO vas.wflhval " + insertUpdate.Insert + " VALUES " + insertUpdate.Values, insertUpdate.InParams);

                if(newTransaction) {
                    Database.Commit();
                }
            } catch(Exception ex) {
                if(newTransaction) {
                    Database.Rollback();
                }

                // Any failure is wrapped as GWflServerException 29500612. The rollback happens
                // only when this call owns the transaction.
                throw new GWflServerException(29500612, 29550201, ex);
            } finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Steps forward 2 seconds at a time until no row with the same ixs_ulo, dat_validace and
        /// val_plugin exists. For example, with rows at 10:00:00 and 10:00:02, a request for
        /// 10:00:00 returns 10:00:04. This test needs an exact match, unlike the 2-second window
        /// applied by the list overload.
        /// </summary>
        private GDateTime CheckDatValidace(GDateTime datValidace, GString ixsUlo, GInt16 konvPlugin) {
            GDateTime datTmp = datValidace;
            while(Database.SQL.SelectCount("SELECT COUNT (*) FROM vas.wflhval WHERE ixs_ulo = ? AND dat_validace = ? AND val_plugin = ?", new GDbType[] { ixsUlo, datTmp, konvPlugin }) > GInt32.Zero) {
                datTmp = datTmp.AddSeconds(2); //pokud exituje zaznam s timto datumem, posunu to o dve vteriny
            }
            return datTmp;
        }
    }
}
