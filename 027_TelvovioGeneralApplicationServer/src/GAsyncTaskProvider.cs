/*
 * Runs asynchronous tasks inside the server and keeps the live ones in a static dictionary keyed
 * by task id, which every provider instance in the process shares. Start builds a task from its
 * class name, checks where it may run, copies the task's own metadata into the request, and for
 * persistent tasks creates or updates a stored record before registering and starting the task.
 * Each task reports through OnChanged, which writes its state back to the store, clears finished
 * tasks that asked for it, and signals the notifier. Queries and cancellation look in memory first
 * and fall back to the stored records. A running silent record is reported as Inactive. Starting a
 * persistent task also makes sure a checker task runs for the current login profile.
 */
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Telvovio.General.ApplicationServer
{
    [System.Security.SecuritySafeCritical]
    public partial class GAsyncTaskProvider : GAppLogic, IGAsyncTaskProvider
    {
        private object m_oEvLock = new object();
        /// <summary>
        /// Supplies a fresh GUID string when the request carries no id; Start calls it only in that
        /// case, and for new persistent records the id returned by Store.Create replaces it.
        /// </summary>
        protected virtual GString GenerateTaskId()
        {
            return new GString(Guid.NewGuid().ToString());
        }
        private static NLog.Logger m_oLogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Restarts a task from its stored record; createNewRecord is false, so the existing record
        /// is neither created nor updated.
        /// </summary>
        public void Start(string id)
        {
            Start(Store.Read(id), false);
        }

        /// <summary>
        /// The order of steps matters: create and validate the task, fill TaskInfo, persist,
        /// subscribe to OnChanged, apply context, replace any live task with the same id, then
        /// start. The returned DTO is the request's own TaskInfo, now carrying the final id,
        /// metadata and progress.
        /// </summary>
        public GAsyncResponseDto Start(GAsyncAppServerTaskDto req, bool createNewRecord)
        {
            m_oLogger.Info("Task starting: '{0}', CustomDto: {1}", req.TaskInfo.ClassName, Newtonsoft.Json.JsonConvert.SerializeObject(req.TaskInfo.CustomDto));

            IGAsyncTask task = CreateTaskStatic(req.TaskInfo);

            // Passing false means only an attribute declared on the task class itself counts, not
            // one inherited from a base class.
            bool isAppServerOnly = task.GetType().GetCustomAttributes(typeof(GAsyncTaskAppServerOnlyAttribute),
                false).Length > 0;
            GAsyncTaskType taskType = GAsyncTaskUtils.GetTaskInfo(task.GetType()).TaskType;

            bool isUpdatePersistent = false;

            // An app-server-only task must also be declared with the AppServer task type, and it
            // may run only where the configuration reports an application server.
            if (taskType != GAsyncTaskType.AppServer && isAppServerOnly)
            {
                throw new GArgumentException(
                    31100002,
                    31150003,
                    req.TaskInfo.ClassName
                );
            }

            if (isAppServerOnly && !Configuration.RunningOnApplicationServer)
            {
                throw new GArgumentException(
                   31100001,
                   31150002,
                   req.TaskInfo.ClassName
                );
            }

            // Copied so that OnChanged can signal the notifier under this key.
            task.IxsFun = req.IxsFun;

            GString id = string.IsNullOrEmpty(req.TaskInfo.Id) ?
                GenerateTaskId() : req.TaskInfo.Id;

            // The metadata comes from the task instance, not the caller, so the stored record and
            // the returned DTO describe the actual task class.
            req.TaskInfo.Category = task.Category;
            req.TaskInfo.Description = task.Description;
            req.TaskInfo.IsPersistent = task.IsPersistent;
            req.TaskInfo.IsCancellable = task.IsCancellable;
            req.TaskInfo.InstanceId = InstanceId;

            if (req.ContextInit != null)
            {
                req.ContextInit.InstanceId = InstanceId;
            }

            // Records are written only for persistent tasks and only when asked. Aktivita defaults
            // to 100, the value GetInactivePersistentTasks filters on, so new records are
            // candidates for that query.
            if (task.IsPersistent && createNewRecord)
            {
                if (req.TaskInfo.Version == null)
                {
                    req.TaskInfo.Version = 0;
                }

                if (req.Aktivita == null)
                {
                    req.Aktivita = 100;
                }

                // Without an id the store creates the record and its returned id is used. With an
                // id the existing record is updated, and its stored ContextInit overwrites
                // whatever the request carried.
                if (string.IsNullOrEmpty(req.TaskInfo.Id))
                {
                    id = Store.Create(req);
                }
                else
                {
                    var store = Store;
                    var originalReq = store.Read(req.TaskInfo.Id);
                    req.ContextInit = originalReq.ContextInit;
                    store.Update(req);
                    isUpdatePersistent = true;

                    // Repeatable tasks resume from the progress saved in the previous record.
                    if ((task as IGAsyncTaskRepeatable) != null)
                    {
                        (task as IGAsyncTaskRepeatable).SetLastProgress(originalReq.TaskInfo.Progress);
                    }
                    
                }
            }

            // Subscribed before Start so that the first change already reaches OnChanged; CleanUp
            // removes this handler.
            task.OnChanged += OnChanged;

            if (req.ContextInit != null)
            {
                // An app-server task that accepts context always gets it. Other context tasks get
                // it only when an existing stored record was just updated, which means a restart
                // of a persisted task.
                if (task is IGAsyncAppServerTask && task as IGAsyncContextTask != null)
                {
                    (task as IGAsyncContextTask).SetContextParams(
                        req.ContextInit.ApplicationInfo,
                        req.ContextInit.LoginInfo,
                        req.ContextInit.Ticket);
                }
                else if (isUpdatePersistent && (task as IGAsyncContextTask) != null)
                {
                    (task as IGAsyncContextTask).SetContextParams(
                        req.ContextInit.ApplicationInfo,
                        req.ContextInit.LoginInfo,
                        req.ContextInit.Ticket);
                }
            }

            // Assigned after persistence because Store.Create may have produced the final id.
            req.TaskInfo.Id = task.Id = id;
            task.RelationId = req.TaskInfo.RelationId;

            // Dictionary.Add throws on a duplicate key, so any live task with this id must be
            // cancelled and removed before AddTask.
            IGAsyncTask oldTask = GetTask(id);

            if (oldTask != null)
            {
                // The stored record now belongs to the new task, so it is kept.
                CleanUp(oldTask, true, false);
            }

            AddTask(task);

            // A request already flagged by Cancel is registered but never started.
            if (!req.CancelRequested)
            {
                task.SetSyncDto(new GAsyncTaskSyncDto() { LastSync = GAsyncTaskHelper.CurrentTime });
                task.Start(req.TaskInfo.CustomDto);
            }

            if (task.IsPersistent)
            {
                CheckTaskChecker();
            }

            // Reported to the caller as the task's progress right after Start returns.
            req.TaskInfo.Progress = task.LastProgress;

            m_oLogger.Info("Task started: '{0}', id: '{1}'", req.TaskInfo.ClassName, req.TaskInfo.Id);

            return req.TaskInfo;
        }

        /// <summary>
        /// The stored record is read, its TaskInfo is replaced by the reported state, and it is
        /// written back. Then a ClearOnFinish task in a terminal state is cleaned up. CleanUp's
        /// default also deletes the record, so that update is short-lived.
        /// </summary>
        private void OnChanged(object sender, GAsyncResponseDto args)
        {
            IGAsyncTask task = sender as IGAsyncTask;

            if (task.IsPersistent)
            {
                var store = Store;
                var toUpdate = store.Read(task.Id);
                toUpdate.TaskInfo = args;
                store.Update(toUpdate);
            }

            if (task.ClearOnFinish)
            {
                if (task.State == GAsyncState.RanToCompletion ||
                    task.State == GAsyncState.Faulted ||
                    task.State == GAsyncState.Cancelled)
                {
                    CleanUp(task, false);
                }
            }

            if (m_oLogger.IsTraceEnabled)
            {
                m_oLogger.Trace($"OnChanged, id='{args.Id}', className='{args.ClassName}', state='{args.State}', args:{Environment.NewLine}{ Newtonsoft.Json.JsonConvert.SerializeObject(args, Newtonsoft.Json.Formatting.Indented)}");
            }

            if (args.State == GAsyncState.Faulted)
            {
                // Only the fault case is logged at error level; other states appear only in the
                // trace output above.
                m_oLogger.Error(task.Exception);
            }

            if (task.IxsFun != null && !task.IxsFun.IsBlank())
            {
                // Signals waiters registered under the task's IxsFun key after every change.
                GAsyncTaskNotifier.SignalEvent(task.IxsFun);
            }
        }

        public void Cancel(string id)
        {
            // The stored TaskInfo is passed as the request, so cancellation goes through the same
            // path as a client request.
            Cancel(Store.Read(id).TaskInfo);
        }


        /// <summary>
        /// When CustomDto arrives as an untyped JSON token, it is converted to the first generic
        /// argument of the task's direct base class. This requires that base class to be generic,
        /// or indexing the empty argument array throws.
        /// </summary>
        public static IGAsyncTask CreateTaskStatic(GAsyncRequestDto req)
        {
            IGAsyncTask task = GLocalInvoke.CreateInstance<IGAsyncTask>(req.ClassName);

            if (req.CustomDto != null && req.CustomDto is JToken)
            {
                Type genericArg = task.GetType().BaseType.GetGenericArguments()[0];
                req.CustomDto = (req.CustomDto as JToken).ToObject(genericArg);
            }
            return task;
        }

        /// <summary>
        /// Process-wide registry of live tasks; every read and write goes through m_oTaskLock.
        /// </summary>
        private static Dictionary<string, IGAsyncTask> m_oTasks = new Dictionary<string, IGAsyncTask>();
        private static object m_oTaskLock = new object();

        private static void AddTask(IGAsyncTask task)
        {
            lock (m_oTaskLock)
            {
                m_oTasks.Add(task.Id, task);
            }
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing.
        /// </summary>
        private static IGAsyncTask GetTask(GString id)
        {
            lock (m_oTaskLock)
            {
                if (!m_oTasks.ContainsKey(id))
                {
                    return null;
                }

                return m_oTasks[id];
            }
        }

        private static void RemoveTask(GString id)
        {
            lock (m_oTaskLock)
            {
                m_oTasks.Remove(id);
            }
        }

        /// <summary>
        /// Turns a live task into a response. When the task has an exception but no ExceptionInfo,
        /// one is built by wrapping the exception under a fixed code with the current application,
        /// configuration, login and session info.
        /// </summary>
        private static Func<IGAsyncTask, IGConfiguration, IGApplicationInfo, IGLoginInfo, IGSessionInfo, string, GAsyncResponseDto> m_oTaskResponseConverter =
            (t, c, ai, li, si, instanceId) =>
            {
                return new GAsyncResponseDto()
                {
                    Id = t.Id,
                    IxsFun = t.IxsFun,
                    InstanceId = instanceId,
                    ClassName = t.GetType().FullName,
                    Description = t.Description,
                    Progress = t.LastProgress,
                    Result = t.Result,
                    State = t.State,
                    Version = t.Version,
                    Exception = t.Exception,
                    ExceptionInfo = t.ExceptionInfo == null && t.Exception != null ? new GExceptionInfo(new GException(31150016, t.Exception), ai, c, li, si) : t.ExceptionInfo,
                    ClearOnFinish = t.ClearOnFinish,
                    LastChange = t.LastChange,
                    IsCancellable = t.IsCancellable,
                    IsPersistent = t.IsPersistent,
                    CanBeRepeated = t.IsPersistent
                };
            };


        private static string m_sInstanceId = null;
        private static object m_oInstanceIdLock = new object();
        /// <summary>
        /// Read lazily with double-checked locking and upper-cased. A null parameter leaves the
        /// field null, so it is read again on the next access.
        /// </summary>
        protected string InstanceId
        {
            get
            {
                if (m_sInstanceId == null)
                {
                    lock (m_oInstanceIdLock)
                    {
                        if (m_sInstanceId == null)
                        {
                            m_sInstanceId = ServerContext
                                .GetConfiguration()
                                .GetParameter(GApplicationCommon.InstanceId, string.Empty)?.ToUpper();
                        }
                    }
                }

                return m_sInstanceId;
            }
        }

        /// <summary>
        /// Each access creates a new store object, so methods that read and then update keep one
        /// instance in a local.
        /// </summary>
        protected IGAsyncTaskLogic Store
        {
            get
            {
                return GServerActivator.CreateServer<GAsyncTaskDbLogic>();
            }
        }
        #region IGAsyncTask

        /// <summary>
        /// Client entry point; it always creates or updates the stored record for persistent tasks.
        /// </summary>
        public GAsyncResponseDto Start(GAsyncAppServerTaskDto req)
        {
            return this.Start(req, true);
        }

        /// <summary>
        /// A live task answers from memory. Otherwise the stored record is used, and Version is
        /// bumped when it is reported Inactive so that version-comparing clients see a change. An
        /// id known to neither gives Disposed with Version -3.
        /// </summary>
        public GAsyncResponseDto GetState(GAsyncRequestDto req)
        {
            IGAsyncTask task = GetTask(req.Id);

            if (task != null)
            {
                return new GAsyncResponseDto(req)
                {
                    Progress = task?.LastProgress,
                    State = task.State,
                    Exception = task.Exception,
                    Result = task.Result,
                    Version = task.Version,
                    IsPersistent = task.IsPersistent,
                    IsCancellable = task.IsCancellable,
                    LastChange = task.LastChange
                };
            }

            GAsyncResponseDto response = null;

            //não encontrou em memória
            if (task == null)
            {
                response = Store.Read(
                    req.Id,
                    new GAsyncRequestLoadingOptionsDto() { LoadWithAppInfo = true }
                    )?.TaskInfo;
            }

            if (response != null)
            {
                response.State = this.IsInactive(response) ? GAsyncState.Inactive : response.State;
                if (response.State == GAsyncState.Inactive)
                {
                    response.Version++;
                }

                return response;
            }
            else
            {
                return new GAsyncResponseDto(req)
                {
                    State = GAsyncState.Disposed,
                    Version = -3
                };
            }
        }

        /// <summary>
        /// Stored records are read first. Then the in-memory tasks matching the filter get one
        /// shared sync timestamp and are converted. A stored record whose id matches a live task is
        /// replaced by the live conversion.
        /// </summary>
        public GAsyncResponseDto[] GetStates(GAsyncFilterDto[] currVersions, params GFilter<GAsyncTaskFilter>[] filter)
        {
            var currVersionsP = currVersions?.Where(v => v.IsPersistent)?.ToArray();

            GAsyncAppServerTaskDto[] fromDb = Store.Read(
                new GAsyncRequestLoadingOptionsDto() { CurrVersions = currVersionsP }, filter
            );

            List<GAsyncResponseDto> result = new List<GAsyncResponseDto>();

            //in memory
            var taskInfoFromMemory = this.SelectInMemoryTasks(filter);
            GAsyncTaskSyncDto syncDto = new GAsyncTaskSyncDto() { LastSync = GAsyncTaskHelper.CurrentTime };
            taskInfoFromMemory.ForEach(t => t.SetSyncDto(syncDto));

            result.AddRange(taskInfoFromMemory.Select(t => m_oTaskResponseConverter(t, Configuration, ApplicationInfo, LoginInfo, SessionInfo, InstanceId)));

            //persisted 
            foreach (var tm in fromDb)
            {
                var resp = tm.TaskInfo;
                if (!taskInfoFromMemory.Any(t => t.Id == resp.Id))
                {
                    result.Add(resp);
                }
                else
                {
                    var infoFromMemory = taskInfoFromMemory.Single(ti => ti.Id == resp.Id);
                    result.Add(m_oTaskResponseConverter(infoFromMemory, Configuration, ApplicationInfo, LoginInfo, SessionInfo, InstanceId));
                }
            }

            // Without currVersions everything is returned. Otherwise only changed entries are
            // kept: if the caller sent {A, version 5}, A is dropped while still at 5 and returned
            // at 6, and an id the caller did not send is always returned.
            if ((currVersions == null))
                return result.ToArray();

            List<GAsyncResponseDto> filteredResult = new List<GAsyncResponseDto>();

            foreach (GAsyncResponseDto fs in result)
            {
                GAsyncFilterDto[] searchedFilter = currVersions.Where(f => f.Id == fs.Id)
                    .ToArray();

                if (searchedFilter.Length == 0 || searchedFilter.Any(f => f.Version != fs.Version))
                {
                    filteredResult.Add(fs);
                }
            }

            return filteredResult.ToArray();
        }

        /// <summary>
        /// Adds filters for persistent records with Aktivita 100 and returns only those that
        /// IsInactive judges silent. Each is marked Inactive with Version bumped. It can be
        /// repeated only when its stored Phase equals the application's current phase.
        /// </summary>
        public GAsyncResponseDto[] GetInactivePersistentTasks(params GFilter<GAsyncTaskFilter>[] filters)
        {
            //ktere ukoly neskoncily, ale jsou persistentni
            filters = filters.Concat(new GFilter<GAsyncTaskFilter>[]{
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.IsPersistent, OperatorEnum.Equals, new GInt16(1)),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.Aktivita, OperatorEnum.Equals, new GInt16(100))
            }).ToArray();
            List<GAsyncResponseDto> result = new List<GAsyncResponseDto>();
            GAsyncAppServerTaskDto[] fromDb = Store.Read(new GAsyncRequestLoadingOptionsDto() { LoadWithAppInfo = true }, filters);
            
            string currPhase = ServerContext.GetApplicationInfo().Faze.BaseValueTrimmed;

            foreach (var tm in fromDb)
            {
                GAsyncResponseDto resp = tm.TaskInfo;
                if (IsInactive(resp))
                {
                    resp.CanBeRepeated = string.Compare(resp.Phase, currPhase) == 0;
                    resp.State = GAsyncState.Inactive;
                    resp.Version++;
                    result.Add(resp);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Version -2 marks a task not found in memory. An unknown task is assumed persistent so
        /// that the store is still checked. Flagging CancelRequested in the record makes a later
        /// Start(id) register the task without running it.
        /// </summary>
        public GAsyncResponseDto Cancel(GAsyncRequestDto req)
        {
            IGAsyncTask task = GetTask(req.Id);
            bool isPersistent = true;
            GAsyncState taskState = GAsyncState.Cancelled;
            GAsyncAppServerTaskDto db = null;

            GAsyncResponseDto result = new GAsyncResponseDto(req)
            {
                Version = -2,
                ClearOnFinish = req.ClearOnFinish
            };

            if (task != null)
            {
                task.ClearOnFinish = req.ClearOnFinish;

                result.Version = task.Version;
                isPersistent = task.IsPersistent;
                taskState = task.State;
            }

            if (isPersistent)
            {
                db = Store.Read(req.Id);
            }

            if (db != null)
            {
                db.CancelRequested = true;
                Store.Update(db);
            }

            if (task == null && db != null)
            {
                taskState = db.TaskInfo.State;
            }

            if (task != null)
            {
                task.Cancel();
            }

            // taskState was read before task.Cancel, so a task that was still running is not
            // cleared here. It is left to OnChanged, which clears it once a finished state is
            // reported, because ClearOnFinish was set above.
            if (req.ClearOnFinish && taskState > GAsyncState.Running)
            {
                if (task != null)
                {
                    this.CleanUp(task, false);
                }
                else if (db != null)
                {
                    this.CleanUp(req);
                }

                result.State = GAsyncState.Disposed;
            }

            return result;
        }

        /// <summary>
        /// For a live task, Version becomes the task's version plus one. Otherwise Version is -2
        /// and only the leftover stored record is deleted.
        /// </summary>
        public GAsyncResponseDto CleanUp(GAsyncRequestDto req)
        {
            IGAsyncTask task = GetTask(req.Id);

            GAsyncResponseDto result = new GAsyncResponseDto(req);

            result.Version = task == null ? -2 : CleanUp(task) + 1;
            result.State = GAsyncState.Disposed;

            //uklid, torzo v db
            if (task == null)
            {
                Store.Delete(req.Id);
            }

            return result;
        }

        /// <summary>
        /// Returns -1 for null and otherwise the task's version. The task is disposed, removed from
        /// the registry and unsubscribed.
        /// </summary>
        private
            int CleanUp(IGAsyncTask task, bool doCancel = false, bool removeFromStore = true)
        {
            if (task == null)
            {
                return -1;
            }

            if (doCancel)
            {
                task.Cancel();
            }
            task.Dispose();
            RemoveTask(task.Id);

            task.OnChanged -= OnChanged;

            // Start passes false here when replacing a task, as the record then belongs to the new
            // task; the other callers remove the record.
            if (removeFromStore)
            {
                if (task.IsPersistent)
                {
                    Store.Delete(task.Id);
                }
            }

            return task.Version;
        }

        public GAsyncTaskInfoDto GetTaskInfo(string taskType)
        {
            return GAsyncTaskUtils.GetTaskInfo(taskType);
        }

        /// <summary>
        /// Disposes the matching live tasks and deletes their stored records without cancelling
        /// them first.
        /// </summary>
        public void ClearAll(GFilter<GAsyncTaskFilter>[] filter)
        {
            foreach (IGAsyncTask t in this.SelectInMemoryTasks(filter))
            {
                this.CleanUp(t, false);
            }
        }

        /// <summary>
        /// Cancels the matching tasks and sets ClearOnFinish, so OnChanged clears each one when it
        /// reports a finished state.
        /// </summary>
        public void CancelClearAll(GFilter<GAsyncTaskFilter>[] filter)
        {
            foreach (IGAsyncTask t in this.SelectInMemoryTasks(filter))
            {
                t.ClearOnFinish = true;
                t.Cancel();
            }
        }
        #endregion

        /// <summary>
        /// Only Running records can be inactive. The last change is compared in UTC with a 10 s
        /// allowance: with a 30000 ms check interval, a task silent for 41 s is inactive and one
        /// silent for 39 s is not.
        /// </summary>
        protected bool IsInactive(GAsyncResponseDto ti)
        {
            if (ti.State != GAsyncState.Running)
            {
                return false;
            }

            DateTime nowUtc = GAsyncTaskHelper.CurrentTime;
            DateTime lastChange = ti.LastChange.Value.ToUniversalTime();

            double millisecondsSinceLastResponse = (nowUtc - lastChange).TotalMilliseconds;

            //10secs for time shift (task could update in async manner a bit later than delay)
            return (millisecondsSinceLastResponse > GAsyncTaskHelper.CheckInactivityIntervalMilliseconds + 10000);
        }

        /// <summary>
        /// Static, so the check-and-create in CheckTaskChecker is serialized across all provider
        /// instances.
        /// </summary>
        private static object m_taskCheckerLock = new object();

        /// <summary>
        /// Keeps one checker task per login profile under a fixed id prefix. A registered checker
        /// that is neither Running nor Created is disposed and dropped, then a new one is started
        /// for that profile with ClearOnFinish set and without a stored record.
        /// </summary>
        private void CheckTaskChecker()
        {
            string taskCheckerName = $"__taskchecker__{this.ServerContext.GetLoginInfo()?.Profile}";

            lock (m_taskCheckerLock)
            {
                var taskChecker = GetTask(taskCheckerName);

                if (taskChecker != null)
                {
                    if (taskChecker.State != GAsyncState.Running && taskChecker.State != GAsyncState.Created)
                    {
                        taskChecker.Dispose();
                        RemoveTask(taskCheckerName);
                        taskChecker = null;
                    }
                }
                
                //it does not seems to be there, lets create

                if (taskChecker == null)
                {
                    this.Start(new GAsyncAppServerTaskDto(
                        new GAsyncRequestDto()
                        {
                            Id = taskCheckerName,
                            ClassName = typeof(GCheckerAsyncTask).FullName,
                            CustomDto = new GCheckerAsyncTask.GCheckerInputDto()
                            {
                                DbProfile = this.ServerContext.GetLoginInfo()?.Profile
                            },
                            ClearOnFinish = true
                        }),
                        false
                    );
                }
            }
        }

        /// <summary>
        /// Collects the ids of persistent live tasks for the given profile and passes them to the
        /// store's Touch as an id filter. Nothing is sent when none are live.
        /// </summary>
        internal void TouchPersistentTasks(GString profile)
        {
            //nemame v pameti, nechytame se
            GString[] inAppServerMemory = this.SelectInMemoryTasks(new GFilter<GAsyncTaskFilter>[] {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.IsPersistent, OperatorEnum.Equals, new GInt16(1)),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.Profile, OperatorEnum.Equals, profile)
            })
                .Where(t => t.IsPersistent)
                .Select(t => new GString(t.Id))
                .ToArray();

            if(inAppServerMemory.Length == 0)
            {
                return;
            }

            var logic =  this.Store as GAsyncTaskDbLogic;
            logic.Touch(new GFilter<GAsyncTaskFilter>(
                GAsyncTaskFilter.Id, inAppServerMemory));
        }
    }
}
