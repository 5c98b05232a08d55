/*
 * Persists asynchronous tasks as rows of the vas.ginsast table: Create inserts the scalar columns
 * and then writes the init context and the input DTO as BSON blobs, Read turns rows and blobs back
 * into GAsyncAppServerTaskDto objects, Update stores the new state with progress and result, Touch
 * refreshes dat_zmena, and Delete clears a task's blobs and rewrites its aktivita and stav_ast
 * columns. Create and both Delete overloads work on the logic's own Database and only commit when
 * asked to open their own transaction, which the explicit interface members always do. Read,
 * Update and Touch instead take a separate connection from GetDbCache, and Update and Touch commit
 * on it themselves. The popis and ixs_lpc columns are written, selected and mapped only when
 * ServerContext.TestMinDbVersion(525, 2, 11) holds.
 */
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    public class GAsyncTaskDbLogic : GAppLogic, ELDENIAServerGenerator482, IGAsyncTaskLogic
    {
        /// <summary>Verze zdrojového kodu logiky</summary>
        private const int m_cnVerzeLogiky = 0;

        /// <summary>
        /// Calls arriving through IGAsyncTaskLogic pass true, so each one runs in its own
        /// transaction that is committed, rolled back and disconnected here rather than by the
        /// caller.
        /// </summary>
        [SecuritySafeCritical]
        string IGAsyncTaskLogic.Create(GAsyncAppServerTaskDto req)
        {
            return Create(req, true);
        }

        /// <summary>
        /// Vytvoření nové instance úlohy
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [SecuritySafeCritical]
        public string Create(GAsyncAppServerTaskDto req, bool newTransaction = false)
        {
            // With newTransaction false, the insert joins whatever transaction the caller already
            // holds, and the caller must commit or roll it back.
            try
            {
                if (newTransaction)
                {
                    // The server context is reinitialised only for a standalone transaction,
                    // before any database work starts.
                    ReinitServerContext();
                }
                
                // The id returned is the ixs_ast generated for the new row, and the caller passes
                // it to Read or Update later.
                string out_resultId = Trans_Commit_Create(req);
                
                if (newTransaction)
                {
                    // Committing here makes the row and both blobs written by Trans_Commit_Create
                    // visible together.
                    Commit();
                }
                return out_resultId;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                // GException is rethrown unchanged, and the rollback runs first only when this
                // method owns the transaction.
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                // Any other exception is rolled back the same way, but it is passed through
                // GetUnexpectedException before being thrown.
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // This runs on success and on failure alike, so a standalone call always
                    // releases its connection.
                    CondDbDisconnect();
                }
            }
        }

        [SecuritySafeCritical]
        void IGAsyncTaskLogic.Delete(GFilter<GAsyncTaskFilter>[] filter)
        {
            // As with Create, the interface path forces an own transaction around the update.
            Delete(filter, true);
        }

        /// <summary>
        /// Master delete
        /// </summary>
        /// <param name="filter"></param>
        [SecuritySafeCritical]
        public void Delete(GFilter<GAsyncTaskFilter>[] filter, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                
                // The filters are turned into a WHERE clause and an UPDATE, so a filter matching
                // several tasks affects all of them in one statement.
                Trans_Commit_Delete(filter);
                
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

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [SecuritySafeCritical]
        void IGAsyncTaskLogic.Delete(string id)
        {
            Delete(id, true);
        }

        /// <summary>
        /// Smaže async. úlohu s daným id.
        /// </summary>
        /// <param name="id"></param>
        [SecuritySafeCritical]
        public void Delete(string id, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                
                // Trans_Commit_Delete(string) builds an Id filter and calls Delete(filter) with
                // newTransaction left false, so the update stays inside the transaction opened
                // here.
                Trans_Commit_Delete(id);
                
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

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [SecuritySafeCritical]
        private string Trans_Commit_Create(GAsyncAppServerTaskDto req)
        {
            // Both payloads are serialised to BSON streams before the insert, and each is written
            // with its own UPDATE once the row exists.
            System.IO.Stream ctxInitSerialized = Serialize(req.ContextInit);
            System.IO.Stream argSerialized = Serialize(req.TaskInfo.CustomDto);
            GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
            ins.Add("ixs_fun", req.IxsFun);
            // Every new row starts with verze_task 0 and verze_ast 0. Read only returns rows where
            // verze_ast is 0.
            ins.Add("verze_task", new GInt32(0));
            ins.Add("verze_ast", new GInt32(0));
            ins.Add("trida", req.TaskInfo.ClassName);
            ins.Add("stav_ast", new GInt16((short)req.TaskInfo.State));
            ins.Add("priz_odstr_vysl", new GInt16(req.TaskInfo.ClearOnFinish ? 1 : 0));
            ins.Add("priz_poz_storno", new GInt16(req.CancelRequested ? 1 : 0));
            // A new row gets aktivita 100. Trans_Commit_Delete later overwrites it with 900.
            ins.Add("aktivita", new GInt16(100));
            ins.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            // zmenu_prov gets the same ixs_fun value as the ixs_fun column.
            ins.Add("zmenu_prov", req.IxsFun);
            // On an older schema the popis and ixs_lpc columns are not written at all, so
            // TaskInfo.Description and the session's IxsLpc are dropped.
            if (ServerContext.TestMinDbVersion(525, 2, 11))
            {
                ins.Add("popis", new GString(req.TaskInfo.Description));
                ins.Add("ixs_lpc", SessionInfo.IxsLpc);
            }
            // The key comes from the ginrast generator without a commit, so it is used only inside
            // the current transaction.
            GString out_resultId = GenerateIxx_NoCommit("ginrast");
            ins.Add("ixs_ast", out_resultId);
            ins.RunInsert(Database, "ginsast");
            // The blobs are written after RunInsert because the UPDATE needs the row with this
            // ixs_ast to exist already.
            Database.SQL.UpdateBlob("UPDATE vas.ginsast SET obsah_ctx_init = ? WHERE ixs_ast = ?", ctxInitSerialized, (GString)out_resultId);
            Database.SQL.UpdateBlob("UPDATE vas.ginsast SET obsah_vstup = ? WHERE ixs_ast = ?", argSerialized, (GString)out_resultId);
            ctxInitSerialized.Dispose();
            argSerialized.Dispose();
            return (string)out_resultId;
        }

        /// <summary>
        /// Returns a single task by id. Both zero rows and more than one row give null, so the
        /// caller cannot tell "missing" from "ambiguous".
        /// </summary>
        [SecuritySafeCritical]
        public GAsyncAppServerTaskDto Read(string id, GAsyncRequestLoadingOptionsDto lo = null)
        {
            GFilter<GAsyncTaskFilter>[] filter = new GFilter<GAsyncTaskFilter>[]
            {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.Id, new GString(id))
            };
            GAsyncAppServerTaskDto[] result = Read(lo, filter);
            if (result.Count() != 1)
            {
                return null;
            }
            return result[0];
        }

        [SecuritySafeCritical]
        public GAsyncAppServerTaskDto[] Read(GAsyncRequestLoadingOptionsDto lo, params GFilter<GAsyncTaskFilter>[] filter)
        {
            Log.Log(GLogLevel.Debug, "Read: prepare command - start", Array.Empty<object>());
            // The same version check decides below whether popis and ixs_lpc are selected and
            // whether RowToDto reads popis.
            bool is5250211Compatible = ServerContext.TestMinDbVersion(525, 2, 11);
            // Without loading options, no rows are skipped as unchanged and the application info
            // is not parsed.
            GAsyncFilterDto[] currVersions = lo?.CurrVersions;
            bool loadWithAppInfo = lo?.LoadWithAppInfo ?? false;
            GSelectBuilder data = new GSelectBuilder()
                .Add("ixs_ast", null, null, false, null)
                .Add("ixs_fun", null, null, false, null)
                .Add("verze_task", null, null, false, null)
                .Add("verze_ast", null, null, false, null)
                .Add("trida", null, null, false, null)
                .Add("stav_ast", null, null, false, null)
                .Add("priz_odstr_vysl", null, null, false, null)
                .Add("priz_poz_storno", null, null, false, null)
                .Add("aktivita", null, null, false, null)
                .Add("dat_zmena", null, null, false, null)
                .Add("zmenu_prov", null, null, false, null)
                .From("vas.ginsast", null, null);
            if (is5250211Compatible)
            {
                data.Add("popis", null, null, false, null).Add("ixs_lpc", null, null, false, null);
            }
            GWhereBuilder where = new GWhereBuilder();
            GDataTable dataTable;
            List<GAsyncAppServerTaskDto> returnValue;
            int nRowCount;
            // Filters are ANDed into one WHERE clause. An unsupported filter id throws
            // GNotImplementedException before the database is touched.
            foreach (GFilter<GAsyncTaskFilter> f in filter)
            {
                switch (f.FilterId)
                {
                    default:
                        throw new GNotImplementedException();
                    // These two ids add no condition, because their values come from the loading
                    // options instead.
                    case GAsyncTaskFilter.CurrVersions:
                    case GAsyncTaskFilter.LoadWithAppInfo:
                        break;
                    case GAsyncTaskFilter.Aktivita:
                        where.Add("aktivita", (IGFilter)f);
                        break;
                    case GAsyncTaskFilter.Id:
                        where.Add("ixs_ast", (IGFilter)f);
                        break;
                    case GAsyncTaskFilter.IxsFun:
                        where.Add("ixs_fun", (IGFilter)f);
                        break;
                    case GAsyncTaskFilter.ClearOnFinish:
                        where.Add("priz_odstr_vysl", (IGFilter)f);
                        break;
                    // State is the only filter added with its operator and value taken apart,
                    // rather than passed as an IGFilter.
                    case GAsyncTaskFilter.State:
                        where.Add("stav_ast", f.Operator, f.Value);
                        break;
                }
            }
            where.Add("verze_ast = ?", new IGDbType[] { new GInt16(0) });
            // When the caller sends the versions it already holds, the query is also limited to
            // those ids. For example, sending ids A and B returns at most tasks A and B.
            if (currVersions != null && currVersions.Length != 0)
            {
                List<GString> local = new List<GString>();
                foreach (GAsyncFilterDto item in currVersions)
                {
                    // Entries with a blank Id are left out of the id list but are still used by
                    // the version comparison below.
                    if (!item.Id.IsBlank(true))
                    {
                        local.Add(item.Id);
                    }
                }
                GBaseFilter<GString> filterIds = new GBaseFilter<GString>(local.ToArray());
                where.Add("ixs_ast", (IGBaseFilter)filterIds);
            }
            data.Where(where);
            dataTable = new GDataTable();
            returnValue = new List<GAsyncAppServerTaskDto>();
            Log.Log(GLogLevel.Debug, "Read: prepare command - done", Array.Empty<object>());
            Log.Log(GLogLevel.Debug, "Read: prepare command execution - start", Array.Empty<object>());
            nRowCount = 0;
            // Every SELECT, including the blob reads in the loop, runs on the one connection from
            // this cache, which is disposed after the loop.
            using (GDbCache cache = GetDbCache("Read stavu async. ulohy"))
            {
                GDatabase db = cache.RawDatabase;
                db.SQL.FillDataTable((DataTable)dataTable, (string)data.ToSql(false), data.WhereValues);
                foreach (DataRow row in ((DataTable)dataTable).Rows)
                {
                    GString ixsAst = (GString)row["ixs_ast"].ToString();
                    GInt32 verzeTask = GInt32.Parse(row["verze_task"]);
                    // SingleOrDefault throws InvalidOperationException if CurrVersions holds the
                    // same Id twice.
                    GAsyncFilterDto currAsFilter = currVersions?.SingleOrDefault((GAsyncFilterDto v) => v.Id == ixsAst);
                    // A row is skipped when the caller already has its version. For example, if
                    // the caller sent Id A with Version 3 and the row for A still has verze_task
                    // 3, A is left out of the result, while verze_task 4 returns A.
                    if (currAsFilter != null && currAsFilter.Version == verzeTask)
                    {
                        continue;
                    }
                    GAsyncAppServerTaskDto newDto = RowToDto(row, is5250211Compatible);
                    // Each blob is read with its own query by ixs_ast, so a task costs one SELECT
                    // here plus three more below when its class is found.
                    byte[] bCtx = db.SQL.SelectBlob("SELECT obsah_ctx_init FROM ginsast WHERE ixs_ast = ?", (IGDbType)ixsAst);
                    try
                    {
                        newDto.ContextInit = Deserialize(bCtx, typeof(GAsyncContextInitDto)) as GAsyncContextInitDto;
                    }
                    catch (GException ex)
                    {
                        // A context that cannot be deserialised does not stop the read. The task
                        // is returned as Faulted, with the error recorded, and later on the null
                        // ContextInit leaves InstanceId empty.
                        newDto.TaskInfo.Exception = new GException(31100015, 31150012, ex);
                        newDto.TaskInfo.ExceptionInfo = new GExceptionInfo(ex);
                        newDto.TaskInfo.State = GAsyncState.Faulted;
                    }
                    newDto.TaskInfo.InstanceId = (GString)newDto.ContextInit?.InstanceId;
                    // If ApplicationInfo cannot be parsed, the empty catch leaves Phase unset and
                    // the task is still returned.
                    if (loadWithAppInfo && newDto.ContextInit?.ApplicationInfo != null)
                    {
                        try
                        {
                            GApplicationInfo appInfo = new GApplicationInfo();
                            ((IGApplicationInfo)appInfo).ParseXml(JsonConvert.DeserializeXmlNode(newDto.ContextInit?.ApplicationInfo).FirstChild);
                            newDto.TaskInfo.Phase = appInfo.Faze.BaseValueTrimmed;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Input, progress and result are loaded only when the context loaded without
                    // error and the stored class name resolves to a type. Otherwise these three
                    // stay unset, and an unresolved class keeps its stored state.
                    if (newDto.TaskInfo.Exception == null && GLocalInvoke.FindType((string)newDto.TaskInfo.ClassName) != null)
                    {
                        byte[] bArg = db.SQL.SelectBlob("SELECT obsah_vstup FROM ginsast WHERE ixs_ast = ?", (IGDbType)ixsAst);
                        byte[] bProgress = db.SQL.SelectBlob("SELECT obsah_prubeh FROM ginsast WHERE ixs_ast = ?", (IGDbType)ixsAst);
                        byte[] bResult = db.SQL.SelectBlob("SELECT obsah_vysledek FROM ginsast WHERE ixs_ast = ?", (IGDbType)ixsAst);
                        try
                        {
                            // The task's metadata provides the types that the three blobs are
                            // deserialised into.
                            GAsyncTaskMetaInfo taskMetaInfo = GAsyncTaskUtils.GetTaskMetaInfo((string)newDto.TaskInfo.ClassName);
                            try
                            {
                                newDto.TaskInfo.CustomDto = Deserialize(bArg, taskMetaInfo.CustomDtoType);
                            }
                            catch (Exception argEx)
                            {
                                // Each blob failure is wrapped in its own exception codes and
                                // caught below. A failing input blob therefore stops progress and
                                // result from being read at all.
                                throw new GException(31100016, 31150013, argEx);
                            }
                            try
                            {
                                newDto.TaskInfo.Progress = Deserialize(bProgress, taskMetaInfo.ProgressType) as GAsyncProgressDto;
                            }
                            catch (Exception progressEx)
                            {
                                throw new GException(31100017, 31150014, progressEx);
                            }
                            try
                            {
                                newDto.TaskInfo.Result = Deserialize(bResult, taskMetaInfo.ResultType);
                            }
                            catch (Exception resultEx)
                            {
                                throw new GException(31100018, 31150015, resultEx);
                            }
                        }
                        catch (GException taskEx)
                        {
                            // The task is reported as Faulted here, even if the stored state
                            // column says otherwise.
                            newDto.TaskInfo.Exception = taskEx;
                            newDto.TaskInfo.ExceptionInfo = new GExceptionInfo(taskEx);
                            newDto.TaskInfo.State = GAsyncState.Faulted;
                        }
                    }
                    returnValue.Add(newDto);
                }
                // This counts every fetched row, including those skipped as unchanged, so the
                // logged count can be larger than the returned array.
                nRowCount = ((DataTable)dataTable).Rows.Count;
            }
            Log.Log(GLogLevel.Debug, "Read: command executed. Record count {0}.", nRowCount);
            return returnValue.ToArray();
        }

        [SecuritySafeCritical]
        public GAsyncAppServerTaskDto Update(GAsyncAppServerTaskDto req)
        {
            // The streams are declared outside the using block so that they can be disposed after
            // the commit.
            Stream progSerialized = null;
            Stream resSerialized = null;
            // Update works on its own connection and commits it, so it does not join a transaction
            // opened by Create or Delete.
            using (GDbCache cache = GetDbCache("Update stavu async. ulohy"))
            {
                GDatabase db = cache.RawDatabase;
                try
                {
                    GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
                    // verze_task is written as given. The caller must raise TaskInfo.Version, or
                    // readers comparing CurrVersions will treat the task as unchanged.
                    upd.Add("verze_task", req.TaskInfo.Version);
                    upd.Add("stav_ast", new GInt16((short)req.TaskInfo.State));
                    upd.Add("priz_odstr_vysl", new GInt16(req.TaskInfo.ClearOnFinish ? 1 : 0));
                    upd.Add("priz_poz_storno", new GInt16(req.CancelRequested ? 1 : 0));
                    upd.AddDirect("dat_zmena", db.DBConst.Sysdate);
                    upd.Add("aktivita", req.Aktivita);
                    upd.AddKey("ixs_ast", req.TaskInfo.Id);
                    upd.RunUpdate(db, "ginsast");
                    // A null Progress or Result leaves the stored blob as it was, so only non-null
                    // parts are replaced.
                    if (req.TaskInfo.Progress != null)
                    {
                        progSerialized = Serialize(req.TaskInfo.Progress);
                        db.SQL.UpdateBlob("UPDATE vas.ginsast SET obsah_prubeh = ? WHERE ixs_ast = ?", progSerialized, (GString)req.TaskInfo.Id);
                    }
                    if (req.TaskInfo.Result != null)
                    {
                        resSerialized = Serialize(req.TaskInfo.Result);
                        db.SQL.UpdateBlob("UPDATE vas.ginsast SET obsah_vysledek = ? WHERE ixs_ast = ?", resSerialized, (GString)req.TaskInfo.Id);
                    }
                    // The row update and both blob writes are committed together, and any failure
                    // rolls all of them back and rethrows.
                    db.Commit();
                }
                catch (Exception)
                {
                    db.Rollback();
                    throw;
                }
            }
            if (progSerialized != null)
            {
                progSerialized.Dispose();
            }
            if (resSerialized != null)
            {
                resSerialized.Dispose();
            }
            // The request object is returned as it came in. Values set by the database, such as
            // dat_zmena, are not read back.
            return req;
        }

        /// <summary>
        /// Aktualizuje pole <code>dat_zmena</code> pro zadanou async úlohu.
        /// </summary>
        /// <param name="filter"></param>
        [SecuritySafeCritical]
        public void Touch(params GFilter<GAsyncTaskFilter>[] filter)
        {
            GWhereBuilder where = new GWhereBuilder();
            // Only Id, IxsFun and ClearOnFinish are accepted, and any other filter id throws
            // before the connection is opened.
            foreach (GFilter<GAsyncTaskFilter> a in filter)
            {
                switch (a.FilterId)
                {
                    default:
                        throw new GNotImplementedException();
                    case GAsyncTaskFilter.Id:
                        where.Add("ixs_ast", (IGFilter)a);
                        continue;
                    case GAsyncTaskFilter.IxsFun:
                        where.Add("ixs_fun", (IGFilter)a);
                        continue;
                    case GAsyncTaskFilter.ClearOnFinish:
                        where.Add("priz_odstr_vysl", (IGFilter)a);
                        continue;
                }
            }
            using (GDbCache cache = GetDbCache("Touch async. ulohy"))
            {
                GDatabase db = cache.RawDatabase;
                try
                {
                    GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
                    // Only dat_zmena is changed, on every row matched by the combined filters.
                    upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                    upd.RunUpdateWhere(db, "ginsast", where);
                    db.Commit();
                }
                catch (Exception)
                {
                    db.Rollback();
                }
            }
        }

        /// <summary>
        /// Trans >> Commit metoda. Označí async. úlohy vyhovující filtru jako smazané a vymaže jejich obsah.
        /// </summary>
        /// <param name="filter"></param>
        [SecuritySafeCritical]
        private void Trans_Commit_Delete(params GFilter<GAsyncTaskFilter>[] filter)
        {
            // Accepts the same three filter kinds as Touch. Any other filter id throws
            // GNotImplementedException.
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<GAsyncTaskFilter> a in filter)
            {
                switch (a.FilterId)
                {
                    default:
                        throw new GNotImplementedException();
                    case GAsyncTaskFilter.Id:
                        wb.Add("ixs_ast", (IGFilter)a);
                        continue;
                    case GAsyncTaskFilter.IxsFun:
                        wb.Add("ixs_fun", (IGFilter)a);
                        continue;
                    case GAsyncTaskFilter.ClearOnFinish:
                        wb.Add("priz_odstr_vysl", (IGFilter)a);
                        continue;
                }
            }
            GInsertUpdateBuilder ub = new GInsertUpdateBuilder();
            // The rows are not removed. They keep their keys, get aktivita 900 and stav_ast 5, and
            // lose all four blobs.
            ub.Add("aktivita", new GInt16(900));
            ub.Add("stav_ast", new GInt16((short)5));
            ub.Add("obsah_ctx_init", GBlob.Null);
            ub.Add("obsah_vstup", GBlob.Null);
            ub.Add("obsah_prubeh", GBlob.Null);
            ub.Add("obsah_vysledek", GBlob.Null);
            ub.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            // This runs on the logic's Database without committing, so the caller's transaction
            // decides whether the change is kept.
            ub.RunUpdateWhere(Database, "ginsast", wb);
        }

        /// <summary>
        /// Trans >> Commit metoda. Smaže zadanou async. úlohu.
        /// </summary>
        /// <param name="id"></param>
        [SecuritySafeCritical]
        public void Trans_Commit_Delete(string id)
        {
            GFilter<GAsyncTaskFilter>[] filter = new GFilter<GAsyncTaskFilter>[]
            {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.Id, new GString(id))
            };
            // This resolves to the public Delete with newTransaction false, which routes to the
            // private filter overload and opens no transaction of its own.
            Delete(filter);
        }

        /// <summary>
        /// Serializace do BSON
        /// </summary>
        [SecuritySafeCritical]
        private static Stream Serialize(object o)
        {
            // GBSONSerializer is used for every blob column in this class, both when writing and
            // when reading.
            return GBSONSerializer.Serialize(o);
        }

        [SecuritySafeCritical]
        private static object Deserialize(byte[] bytes, Type toType)
        {
            // An empty or corrupt blob makes the caller's try block mark the task as Faulted.
            return GBSONSerializer.Deserialize(bytes, toType);
        }

        [SecuritySafeCritical]
        private static GAsyncAppServerTaskDto RowToDto(DataRow row, bool is5250211Compatible)
        {
            // The one dat_zmena value fills both LastChange and LastUpdated.
            GDateTime lastUpdate = GDateTime.Parse(row["dat_zmena"]);
            string ixsFun = row["ixs_fun"].ToString();
            // Convert.ToBoolean maps a nonzero flag column to true. Description is read only on a
            // compatible schema, and ContextInit and InstanceId are filled afterwards by Read.
            GAsyncAppServerTaskDto returnValue = new GAsyncAppServerTaskDto
            {
                IxsFun = (GString)ixsFun,
                TaskInfo = new GAsyncResponseDto
                {
                    Id = (GString)row["ixs_ast"].ToString(),
                    IxsFun = (GString)ixsFun,
                    ClassName = (GString)row["trida"].ToString(),
                    State = (GAsyncState)Convert.ToInt16(row["stav_ast"]),
                    Version = (GInt32)Convert.ToInt32(row["verze_task"]),
                    ClearOnFinish = Convert.ToBoolean(row["priz_odstr_vysl"]),
                    Description = is5250211Compatible ? row["popis"]?.ToString() : null,
                    LastChange = lastUpdate,
                    IsPersistent = true
                },
                CancelRequested = Convert.ToBoolean(row["priz_poz_storno"]),
                LastUpdated = lastUpdate,
                Aktivita = GInt16.Parse(row["aktivita"])
            };
            return returnValue;
        }
    }
}
