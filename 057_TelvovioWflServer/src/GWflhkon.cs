/*
 * Writes conversion history rows into vas.wflhkon, or builds a DTO for such a row. The plugin
 * number and its note are always taken from the last entry of the result's ConversionPlugins. When
 * that note is empty, the name of the matching ConverEngineTypeEnum member is used instead. Each
 * writer has a short overload that runs in its own transaction. The longer overload with
 * newTransaction false writes inside the caller's transaction and leaves commit, rollback and
 * disconnect to the caller.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
//using Telvovio.General.Interface; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;
using System.Linq;

namespace Telvovio.Wfl.Server {
    
    /// <summary>
    /// Server logic behind IGWflhkon.
    /// </summary>
    public class GWflhkon : GAppLogic, IGWflhkon {

        /// <summary>
        /// Copies a conversion result into a GWflhkonDto without writing anything. Unlike the
        /// writer overloads, it checks nothing first. With an empty ConversionPlugins,
        /// ElementAt(-1) throws.
        /// </summary>
        public GWflhkonDto NaplnitWflhkonDtoZWflConversionResultItem(GWflConversionResultItem konvResult) {
            GWflhkonDto wflhkonDto = new GWflhkonDto();
            // Position Count - 1 is the last entry in enumeration order. For example, with three
            // plugin entries, the keys and values at index 2 are used together.
            GInt16 konvPluginNum = (GInt16)konvResult.ConversionPlugins.Keys.ElementAt(konvResult.ConversionPlugins.Count - 1);
            GString konvPluginPozn = (GString)konvResult.ConversionPlugins.Values.ElementAt(konvResult.ConversionPlugins.Count - 1);
            // An empty note falls back to the enum name of the plugin number. A number with no
            // named member prints as its digits.
            if (konvPluginPozn.IsNullOrEmpty) {
                konvPluginPozn = ((Telvovio.ToPDF.Support.GConvertor.ConverEngineTypeEnum)konvPluginNum.BaseValue).ToString();
            }
            wflhkonDto.ixs_ulo_vysl = konvResult.IxsUloVysl;
            wflhkonDto.ixs_ulo = konvResult.IxsUloKonv;
            wflhkonDto.dat_konv = konvResult.KonvDate;
            wflhkonDto.konv_plugin = konvPluginNum;
            wflhkonDto.konv_plugin_pozn = konvPluginPozn;
            return wflhkonDto;
        }

        /// <summary>
        /// Shortcut that opens, commits and closes its own transaction.
        /// </summary>
        public void PridejZaznamDoHistorieKonverzi(GWflhkonDto wflhkonDto) {
            PridejZaznamDoHistorieKonverzi(wflhkonDto, true);
        }

        /// <summary>
        /// Each DTO field must be non-null. Otherwise a GArgumentNullException naming the field is
        /// thrown before any database work.
        /// </summary>
        public void PridejZaznamDoHistorieKonverzi(GWflhkonDto wflhkonDto, bool newTransaction) {
            if (wflhkonDto == null) {
                throw new GArgumentNullException("wflhkonDto");
            }
            if (wflhkonDto.konv_plugin == null) {
                throw new GArgumentNullException("wflhkonDto.konv_plugin");
            }
            if (wflhkonDto.konv_plugin_pozn == null) {
                throw new GArgumentNullException("wflhkonDto.konv_plugin_pozn");
            }
            if (wflhkonDto.ixs_ulo == null) {
                throw new GArgumentNullException("wflhkonDto.ixs_ulo");
            }
            if (wflhkonDto.ixs_ulo_vysl == null) {
                throw new GArgumentNullException("wflhkonDto.ixs_ulo_vysl");
            }
            if (wflhkonDto.dat_konv == null) {
                throw new GArgumentNullException("wflhkonDto.dat_konv");
            }

            try {
                // Only with newTransaction true does this method reinitialise, commit, roll back
                // and disconnect. With false, the insert joins whatever transaction the caller has
                // open.
                if (newTransaction) {
                    ReinitServerContext();
                }

                GInsertUpdateBuilder insertUpdate = new GInsertUpdateBuilder();

                insertUpdate.Add("ixs_ulo_vysl", wflhkonDto.ixs_ulo_vysl);
                insertUpdate.Add("ixs_ulo", wflhkonDto.ixs_ulo);
                insertUpdate.Add("dat_konv", wflhkonDto.dat_konv);
                insertUpdate.Add("konv_plugin", wflhkonDto.konv_plugin);
                insertUpdate.Add("konv_plugin_pozn", wflhkonDto.konv_plugin_pozn);
                // dat_zmena takes the database's own current time as a direct SQL expression, not
                // a bound value. zmenu_prov records the session's IxsZmp.
                insertUpdate.AddDirect("dat_zmena", base.Database.DBConst.Sysdate);
                insertUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);

                Database.SQL.Execute("INSERT INTO vas.wflhkon " + insertUpdate.Insert + " VALUES " + insertUpdate.Values, insertUpdate.InParams);

                if (newTransaction) {
                    Database.Commit();
                }
            } catch (Exception ex) {
                if (newTransaction) {
                    Database.Rollback();
                }

                // Every failure, including one in the insert, is wrapped as GWflServerException
                // 25300061, with the original message.
                throw new GWflServerException(25300061, 29550200, ex, ex.Message);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        public void PridejZaznamDoHistorieKonverzi(GWflConversionResultItem konvResult) {
            PridejZaznamDoHistorieKonverzi(konvResult, true);
        }

        /// <summary>
        /// Writes one history row straight from a conversion result. The argument checks throw.
        /// After them, two cases return quietly without writing: a failed conversion, and a
        /// database older than 372.3.17.
        /// </summary>
        public void PridejZaznamDoHistorieKonverzi(GWflConversionResultItem konvResult, bool newTransaction) {
            if (konvResult == null) {
                throw new GArgumentNullException("konvResult");
            }
            if (konvResult.ConversionPlugins == null || konvResult.ConversionPlugins.Count == 0) {
                throw new GArgumentNullException("ConversionPlugins");
            }
            if (konvResult.IxsUloKonv == null) {
                throw new GArgumentNullException("IxsUloKonv");
            }
            if (konvResult.IxsUloVysl == null) {
                throw new GArgumentNullException("IxsUloVysl");
            }
            if (konvResult.KonvDate == null) {
                throw new GArgumentNullException("KonvDate");
            }

            try {
                if (konvResult == null || !konvResult.Result) { // konverze neni vubec spustena, nebo se nezdarila
                    return;
                }

                // Both early returns happen before ReinitServerContext. With newTransaction true,
                // the finally block still calls CondDbDisconnect.
                if (!(base.ServerContext.TestMinDbVersion(372, 3, 17))) {
                    return;
                }

                if (newTransaction) {
                    ReinitServerContext();
                }

                // Same derivation as in NaplnitWflhkonDtoZWflConversionResultItem: the last plugin
                // entry, with the enum name used for an empty note.
                GInt16 konvPluginNum = (GInt16)konvResult.ConversionPlugins.Keys.ElementAt(konvResult.ConversionPlugins.Count - 1);
                GString konvPluginPozn = (GString)konvResult.ConversionPlugins.Values.ElementAt(konvResult.ConversionPlugins.Count - 1);
                if (konvPluginPozn.IsNullOrEmpty) {
                    konvPluginPozn = ((Telvovio.ToPDF.Support.GConvertor.ConverEngineTypeEnum)konvPluginNum.BaseValue).ToString();
                }

                GInsertUpdateBuilder insertUpdate = new GInsertUpdateBuilder();

                insertUpdate.Add("ixs_ulo_vysl", konvResult.IxsUloVysl);
                insertUpdate.Add("ixs_ulo", konvResult.IxsUloKonv);
                insertUpdate.Add("dat_konv", konvResult.KonvDate);
                insertUpdate.Add("konv_plugin", konvPluginNum);
                insertUpdate.Add("konv_plugin_pozn", konvPluginPozn);
                insertUpdate.AddDirect("dat_zmena", base.Database.DBConst.Sysdate);
                insertUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);

                Database.SQL.Execute("INSERT INTO vas.wflhkon " + insertUpdate.Insert + " VALUES " + insertUpdate.Values, insertUpdate.InParams);

                if (newTransaction) {
                    Database.Commit();
                }
            } catch (Exception ex) {
                if (newTransaction) {
                    Database.Rollback();
                }

                // Failures here use code 29500611, which separates this path from the DTO
                // overload's 25300061.
                throw new GWflServerException(29500611, 29550200, ex, ex.Message);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }
    }
}
