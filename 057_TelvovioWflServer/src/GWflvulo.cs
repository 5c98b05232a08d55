/*
 * Stores file properties in vas.wflvulo, one row per document version and property type, as a
 * value up to 254 characters. ZapsatVlastnostiSouboru writes a whole dictionary. It can first ask
 * ExistujeVlastnost whether each property exists, and then ZapsatVlastnostSouboru updates or
 * inserts accordingly. The inner calls pass newTransaction false, so the batch shares the outer
 * call's transaction.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using System;
using Telvovio.Support.DataMessage;

namespace Telvovio.Wfl.Server {

    /// <summary>
    /// Server logic for file properties. It relies on GWflServerBase for the connection and
    /// session.
    /// </summary>
    public class GWflvulo : GWflServerBase {
        GWflLog wflLog = new GWflLog();

        /// <summary>
        /// With kontrolaExistenceVla false, no lookup is made and every property is inserted as a
        /// new row.
        /// </summary>
        public void ZapsatVlastnostiSouboru(GString ixsUlo, Dictionary<WflcvulValues, string> vlastnosti, bool kontrolaExistenceVla, bool newTransaction) {
            try {
                if(newTransaction) {
                    ReinitServerContext();
                }

                foreach(KeyValuePair<WflcvulValues, string> vlastnost in vlastnosti) {
                    // InfoIdentity is dropped silently on databases older than 380.3.19. The other
                    // properties are still written.
                    if(vlastnost.Key == WflcvulValues.InfoIdentity && !ServerContext.TestMinDbVersion(380, 3, 19)) {
                        continue;
                    }
                    bool updt = false;
                    GString hodn = new GString(254);
                    if(kontrolaExistenceVla && ExistujeVlastnost(ixsUlo, new GInt16((int)vlastnost.Key), out hodn, false)) {
                        updt = true;
                    }

                    // The property's enum value becomes the vlastnost_ulo code.
                    ZapsatVlastnostSouboru(ixsUlo, new GInt16((int)vlastnost.Key), vlastnost.Value, updt, false);
                }

                if(newTransaction) {
                    Commit();
                }
            } catch(Exception) {
                if(newTransaction && Database.Connected) {
                    Rollback();
                }

                // Rethrown unchanged, because the inner methods already wrap their own errors.
                throw;
            } finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Inserts or updates one property row. A null or empty ixsUlo, or a missing type, throws
        /// GArgumentNullException before any database work.
        /// </summary>
        public void ZapsatVlastnostSouboru(GString ixsUlo, GInt16 typVlastnosti, GString hodnota, bool update, bool newTransaction) {
            if(ixsUlo == null || ixsUlo.IsNullOrEmpty) {
                throw new GArgumentNullException(29500688);
            }
            if(typVlastnosti == null || typVlastnosti.IsNull) {
                throw new GArgumentNullException(29500689);
            }

            try {
                if(newTransaction) {
                    ReinitServerContext();
                }

                GInsertUpdateBuilder insertupdate = new GInsertUpdateBuilder();

                insertupdate.Add("vlastnost_ulo", typVlastnosti);
                insertupdate.Add("hodnota_ulo", hodnota);
                insertupdate.AddDirect("dat_zmena", base.Database.DBConst.Sysdate);
                insertupdate.Add("zmenu_prov", SessionInfo.IxsZmp);

                // An update matches on ixs_ulo and vlastnost_ulo. If no such row exists, nothing
                // is written and nothing fails.
                if(update) {
                    GWhereBuilder whereupdate = new GWhereBuilder();
                    whereupdate.Add("ixs_ulo", OperatorEnum.Equals, ixsUlo);
                    whereupdate.Add("vlastnost_ulo", OperatorEnum.Equals, typVlastnosti);

                    Database.SQL.Execute("UPDATE vas.wflvulo SET " + insertupdate.UpdateSet + " WHERE " + whereupdate.Where, insertupdate.InParams);
                } else {
                    // ixs_ulo is added to the column list only for the insert, because an update
                    // uses it only as a key in the WHERE clause.
                    insertupdate.Add("ixs_ulo", ixsUlo);

                    Database.SQL.Execute("INSERT INTO vas.wflvulo " + insertupdate.Insert + " VALUES " + insertupdate.Values, insertupdate.InParams);
                }

                if(newTransaction) {
                    Commit();
                }
            } catch(Exception ex) {
                if(newTransaction) {
                    Rollback();
                }
                throw new GWflServerException(29500690, 29550235, ex, ixsUlo.BaseValueTrimmed, ex.Message);
            } finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// hodnota is preset to an empty 254-character buffer and receives the stored value when a
        /// row matches.
        /// </summary>
        public bool ExistujeVlastnost(GString ixsUlo, GInt16 typVlastnosti, out GString hodnota, bool newTransaction) {
            if(ixsUlo == null || ixsUlo.IsNullOrEmpty) {
                throw new GArgumentNullException(29500686);
            }
            hodnota = new GString(254);
            try {
                if(newTransaction) {
                    ReinitServerContext();
                }
                GString nalezenyIxs = new GString(254);
                // The trimmed key is bound. nalezenyIxs is read back only to tell whether a row
                // was found.
                Database.SQL.SelectImmediate(@"SELECT hodnota_ulo, ixs_ulo  FROM vas.wflvulo WHERE ixs_ulo = ? AND vlastnost_ulo = ? ", new GDbType[] { ixsUlo.Trimmed, typVlastnosti }, new GDbType[] { hodnota, nalezenyIxs });

                // A row counts as existing even when its value is empty.
                return !nalezenyIxs.IsNullOrEmpty;
            }
            catch(Exception ex) {
                throw new GWflServerException(29500687, 29550234, ex, ixsUlo.BaseValueTrimmed, ex.Message);
            }
            finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }
    }
}
