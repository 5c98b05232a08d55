/*
 * Routes asynchronous task requests (start, state, clean-up, cancel) to a task provider chosen by
 * the task's type: either a provider object created by the user process, or an app-server provider
 * when one is present. Every single-task call first goes through PrepareRequest. PrepareRequest
 * resolves the task's type and input DTO type by class name, using a static cache shared by all
 * instances, and writes the type back onto the request before a provider is picked. GetStates
 * builds a state list from two filtered provider queries and removes duplicate Ids. It then
 * re-polls running tasks the caller knows about but the queries missed, and can override entries
 * with inactive persistent tasks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using System.Collections.Concurrent;
using Newtonsoft.Json.Linq;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// This class seamlessly provides asynchronous task management no matter
    /// where it actually takes place (client-side or remote server).
    /// </summary>
    public class GAsyncTaskClient : GAppLogicClient
    {
        /// <summary>
        /// Treats two responses as the same task when their Ids match ignoring case; GetStates uses
        /// it to drop duplicates between its two queries.
        /// </summary>
        private class GAsyncResponseDtoComparer : IEqualityComparer<GAsyncResponseDto>
        {
            /// <summary>
            /// The comparer holds no fields, so one shared instance serves every call.
            /// </summary>
            public static GAsyncResponseDtoComparer Instance = new GAsyncResponseDtoComparer();

            public bool Equals(GAsyncResponseDto x, GAsyncResponseDto y)
            {
                return string.Compare(x.Id, y.Id, StringComparison.OrdinalIgnoreCase) == 0;
            }

            public int GetHashCode(GAsyncResponseDto obj)
            {
                if (obj == null)
                    return 0;

                return obj.Id.GetHashCode();
            }
        }


        public GAsyncTaskClient(GUserProcess up) : base(up)
        {
        }


        private IGAsyncTaskProvider m_oProvider = null;

        /// <summary>
        /// This class provides client-side async task processing where
        /// the requested async task must supply an instance of the appropriate
        /// DTO class.
        /// </summary>
        private IGAsyncTaskProvider AppLogic
        {
            get
            {
                if (m_oProvider == null)
                {
                    // Created on first use and reused afterwards; the `as` cast leaves the field
                    // null if the created object does not implement the interface, and then
                    // creation is attempted again on the next access.
                    m_oProvider = UserProcess.CreateObject(typeof(IGAsyncTaskProvider)) as IGAsyncTaskProvider;
                }
                return m_oProvider;
            }
        }

        private IGAsyncTaskProvider m_oAppServerProvider = null;

        private IGAsyncTaskProvider AppServerProvider
        {
            get
            {
                if (m_oAppServerProvider == null)
                {
                    // The provider is built with a null constructor argument and receives the user
                    // process through its property afterwards, before it is cached.
                    GAsyncAppServerProvider appServerProvider = new GAsyncAppServerProvider(null);
                    appServerProvider.UserProcess = UserProcess;
                    m_oAppServerProvider = appServerProvider;
                }
                return m_oAppServerProvider;
            }

        }

        /// <summary>
        /// currVersions is the caller's last known state of each task and may be null; relationId
        /// limits only the persistent server-task query; checkInactivity adds a third lookup that
        /// can replace entries.
        /// </summary>
        public GAsyncResponseDto[] GetStates(GAsyncFilterDto[] currVersions, string relationId, bool checkInactivity = false)
        {
            List<GAsyncResponseDto> resp = new List<GAsyncResponseDto>();

            // First query: app-server tasks of the current session's IxsFun that are not persisted
            // and not in the RanToCompletion state.
            resp.AddRange(AppLogic.GetStates(currVersions, new GFilter<GAsyncTaskFilter>[]
            {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.Progress, (GInt16)100),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.IxsFun, UserProcess.SessionInfo.IxsFun),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.TaskType, new GInt16[]{ (GInt16)GAsyncTaskType.AppServer }),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.PersistenceType, (GInt16)GAsyncTaskPersistenceType.None),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.State, new GOperatorValue<GInt16>(OperatorEnum.Different, (GInt16)GAsyncState.RanToCompletion))
            }));

            // Second query: persistent server tasks tied to relationId, again excluding
            // RanToCompletion, with the same Progress filter value.
            resp.AddRange(AppLogic.GetStates(currVersions, new GFilter<GAsyncTaskFilter>[]
            {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.Progress, (GInt16)100),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.IxsFun, UserProcess.SessionInfo.IxsFun),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.TaskType, new GInt16[]{ (GInt16)GAsyncTaskType.Server }),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.State, new GOperatorValue<GInt16>(OperatorEnum.Different, (GInt16)GAsyncState.RanToCompletion)),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.RelationId, (GString)relationId),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.PersistenceType, (GInt16)GAsyncTaskPersistenceType.Persistent)
            }));


            // Distinct keeps the first occurrence, so when both queries return the same Id, the
            // entry from the app-server query is kept.
            resp = resp.Distinct(GAsyncResponseDtoComparer.Instance).ToList();

            if (currVersions != null)
            {
                foreach (GAsyncFilterDto curr in currVersions)
                {
                    // Completed tasks are excluded by the State filters above, so a task the
                    // caller still sees as Running would otherwise silently vanish; asking for its
                    // single state lets the caller see it leave Running.
                    if (curr.State == GAsyncState.Running && !resp.Any(i => (GString)i.Id == (GString)curr.Id))
                    {
                        GAsyncResponseDto tmpState = AppLogic.GetState(new GAsyncRequestDto(curr.Id));

                        // The state is added only when it differs from what the caller already
                        // holds, e.g. Running → RanToCompletion is reported, while Running →
                        // Running adds nothing.
                        if (tmpState.State != curr.State)
                        {
                            resp.Add(tmpState);
                        }
                    }
                }
            }

            if (checkInactivity)
            {
                // first get list of tasks that were killed.
                GAsyncResponseDto[] inactive = AppLogic.GetInactivePersistentTasks(new GFilter<GAsyncTaskFilter>[]
                {
                    new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.IxsFun, UserProcess.SessionInfo.IxsFun)
                });

                // now, replace any state of the same task with the inactive one.
                foreach (GAsyncResponseDto inactive1 in inactive)
                {
                    // Every entry with the same Id is removed before the inactive one is appended,
                    // so the inactive state wins and appears once, even if the task was not in the
                    // list before.
                    resp.RemoveAll((i) => (GString)i.Id == (GString)inactive1.Id);
                    resp.Add(inactive1);
                }
            }

            return resp.ToArray();
        }

        public void ClearAll()
        {
            // Clears tasks matched only by the current session's IxsFun, with no type, relation or
            // persistence limit.
            AppLogic.ClearAll(new GFilter<GAsyncTaskFilter>[]
            {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.IxsFun, UserProcess.SessionInfo.IxsFun)
            });
        }

        public void ClearRelationOnlyTasks(string relationId)
        {
            // Filters by relation and persistence but not by session, so it reaches persistent
            // tasks of that relation regardless of IxsFun.
            AppLogic.CancelClearAll(new GFilter<GAsyncTaskFilter>[]
            {
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.RelationId, (GString)relationId),
                new GFilter<GAsyncTaskFilter>(GAsyncTaskFilter.PersistenceType, (GInt16)GAsyncTaskPersistenceType.Persistent),
            });
        }


        /// <summary>
        /// Static, so task info fetched once by any instance on any thread is reused by all; keys
        /// are class names compared exactly, and no shown code removes entries.
        /// </summary>
        private static ConcurrentDictionary<string, GAsyncTaskInfoDto> m_sTaskInfoCache = new ConcurrentDictionary<string, GAsyncTaskInfoDto>();

        private IGAsyncTaskProvider GetProvider(GAsyncTaskType type)
        {
            switch (type)
            {
                case GAsyncTaskType.Server:
                    return AppLogic;
                case GAsyncTaskType.AppServer:
                    // App-server tasks fall back to the local provider when no app server is
                    // present, so callers need not check availability themselves.
                    return GAsyncAppServerProvider.IsAppServerPresented ? AppServerProvider : AppLogic;
                default:
                    // Any task type other than Server or AppServer has no provider.
                    throw new GNotImplementedException();
            }
        }

        public GAsyncResponseDto Start(GAsyncRequestDto req)
        {
            // update request, determine asynctask type
            PrepareRequest(req);

            // PrepareRequest must run first, because it sets req.TaskType, which selects the
            // provider; the request is sent wrapped together with the session, application and
            // login info and the ticket.
            return GetProvider(req.TaskType).Start(new GAsyncAppServerTaskDto(UserProcess.SessionInfo, UserProcess.ApplicationInfo, UserProcess.LoginInfo, UserProcess.Ticket, req));
        }

        /// <summary>
        /// Starts the asynchronous task of the given type, related to the current user process.
        /// </summary>
        /// <param name="asyncTaskType">One of the types that's registered as a valid asynchronous task provider.</param>
        /// <param name="customDto">Custom Dto instance with params for the asynchronous task. Null can be supplied if no such info is needed, the Dto will be selfcreated by the async task provider.</param>
        public GAsyncResponseDto Start(Type asyncTaskType, object customDto)
        {
            // The relation id is the user process id, so tasks started here match the relationId
            // filter in GetStates and ClearRelationOnlyTasks for the same process.
            return Start(new GAsyncRequestDto(asyncTaskType, customDto)
            {
                RelationId = (GString)GetRelationId(this.UserProcess)
            });
        }

        /// <summary>
        /// Starts the required task based on the typeName being passed in.
        /// </summary>
        /// <param name="asyncTaskType">Full name of the type implementing GAsyncTaskProviderAttribute</param>
        public GAsyncResponseDto Start(string asyncTaskType, object customDto)
        {
            return Start(new GAsyncRequestDto(asyncTaskType, customDto)
            {
                RelationId = (GString)GetRelationId(this.UserProcess)
            });
        }

        public GAsyncResponseDto GetState(GAsyncRequestDto req)
        {
            // Required before GetProvider, since the task type on the request comes from the task
            // info looked up here.
            PrepareRequest(req);

            return GetProvider(req.TaskType).GetState(req);
        }

        public GAsyncResponseDto CleanUp(GAsyncRequestDto req)
        {
            PrepareRequest(req);

            return GetProvider(req.TaskType).CleanUp(req);
        }


        public GAsyncResponseDto Cancel(GAsyncRequestDto req)
        {
            PrepareRequest(req);

            return GetProvider(req.TaskType).Cancel(req);
        }


        public static string GetRelationId(GUserProcess up)
        {
            return up.UserProcessId;
        }

        /// <summary>
        /// Replace the Type on the req object with the Type retrieved from the
        /// logic side.
        /// </summary>
        private void PrepareRequest(GAsyncRequestDto req)
        {
            GAsyncTaskInfoDto info;
            // Two threads can both miss and fetch the same info; TryAdd keeps the first value,
            // while each caller still uses the info it fetched itself.
            if (!m_sTaskInfoCache.TryGetValue(req.ClassName, out info))
            {
                info = AppLogic.GetTaskInfo(req.ClassName);
                m_sTaskInfoCache.TryAdd(req.ClassName, info);
            }

            req.TaskType = info.TaskType;

            // A custom DTO that arrives as raw JSON is converted into the task's declared input
            // DTO type, found by name; any other object is passed through unchanged.
            if (req.CustomDto is JToken)
            {
                Type taskInputType = GLocalInvoke.FindType(info.InputDtoType);

                req.CustomDto = ((JToken)req.CustomDto).ToObject(taskInputType);
            }
        }
    }
}
