/*
 * Runs a caller's function on its own new thread, prepared with a per-thread copy of the server
 * context and released when the function ends. StartTask builds a one-off scheduler, which creates
 * the thread object by reflection from the base context. The constructor runs on the calling
 * thread and captures database globals there. The scheduler then starts an STA thread with a 1 MiB
 * stack and the caller's culture. That thread calls Initialize, signals the waiting caller, runs
 * the task and finally calls Release. A failure in Initialize is thrown again on the queuing
 * thread, and the task is then not run.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Threading;
using System.Threading.Tasks;

using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    [System.Security.SecurityCritical]
    public class GServerThread : IGObject
    {
        private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();
        private static Assembly ThisAssembly { get { return typeof(GServerThread).Assembly; } }
        
        /// <summary>
        /// Lower-case GUID in "D" form, unique per instance; it becomes the call-context thread id,
        /// the async id and the id passed to the context clone.
        /// </summary>
        private readonly string m_sThreadProcessId = string.Empty;
        protected string ThreadProcessId { get { return m_sThreadProcessId; } }
        private bool m_bIsInitialized = false;
        protected bool IsInitialized { get { return m_bIsInitialized; } }
        private readonly GServerContext m_oBaseServerContext = null;
        protected GServerContext BaseServerContext { get { return m_oBaseServerContext; } }
        private GServerContext m_oServerContext = null;
        /// <summary>
        /// Until Initialize assigns the clone, this lazily creates an empty context rather than
        /// returning the base context.
        /// </summary>
        protected GServerContext ServerContext { get { if (m_oServerContext == null) { m_oServerContext = new GServerContext(); } return m_oServerContext; } }
        /// <summary>
        /// Filled in the constructor on the creating thread and applied to the worker's cloned
        /// context in Initialize; null when nothing had to be captured.
        /// </summary>
        private gspg_get_gpc004 m_get = null;
        /// <summary>
        /// Static so that every instance on every worker thread serialises the one-time creation of
        /// the shared thread-local store.
        /// </summary>
        private static readonly object s_scopeStoreLock = new object();

        public GServerThread(GServerContext baseServerContext)
        {
            if (baseServerContext == null) { throw new GArgumentNullException(23200140); }

            m_sThreadProcessId = Guid.NewGuid().ToString("D").ToLower();
            m_oBaseServerContext = baseServerContext;

            CaptureDatabaseGlobals();
        }

        protected void CaptureDatabaseGlobals()
        {
            // Captures only when the base context has no gpc yet and its session is set and
            // differs from the default session's LogPorCislo.
            if (BaseServerContext.GetGpc() == null
                && BaseServerContext.GetSessionInfo() != null
                && BaseServerContext.GetSessionInfo().LogPorCislo != GSessionInfo.DefaultInstance.LogPorCislo)
            {
                m_get = BaseServerContext.InitDbContextGet();
            }
        }

        protected virtual void Initialize()
        {
            if (!m_bIsInitialized)
            {
                // The thread-local scope store is created once and shared; each worker thread has
                // its own slot in it, so scope data from a previous worker is not seen here.
                lock (s_scopeStoreLock)
                {
                    if (GAppLogicContext._threadLocalGGinisScope == null)
                    {
                        GAppLogicContext._threadLocalGGinisScope = new ThreadLocal<GGinisScopeData>(true);
                    }
                }

                GCallContext.Internal_SetThreadId(ThreadProcessId);

                // The clone must exist before InitDbContextClone below, which applies the captured
                // globals to the clone's database.
                m_oServerContext = BaseServerContext.Clone(ThreadProcessId);
                m_bIsInitialized = true;

                if (m_get != null)
                {
                    ServerContext.InitDbContextClone(ServerContext.InternalDatabase, m_get);
                }
            }
        }

        protected virtual void Release()
        {
            if (m_bIsInitialized)
            {
#pragma warning disable 0168
                // ReleasePool errors are discarded so that the thread id is still cleared and the
                // flag reset.
                try
                {
                    ((IGServerContext)ServerContext).ReleasePool();
                }
                catch (Exception e)
                {
                }
#pragma warning restore 0168
                GCallContext.Internal_SetThreadId(null);
                m_bIsInitialized = false;
            }
        }

        [System.Security.SecurityCritical]
        private class GServerThreadScheduler<TThread> : TaskScheduler where TThread : GServerThread
        {
            private string m_name;
            private TThread m_thread;

            public GServerThreadScheduler(string name, GServerContext sc)
            {
                this.m_name = name;
                // TThread needs a constructor taking a GServerContext. A null context is replaced
                // by a new empty one because the GServerThread constructor throws on null.
                m_thread = Activator.CreateInstance(typeof(TThread), new object[] { sc ?? new GServerContext() }) as TThread;
            }

            [System.Security.SecurityCritical]
            protected override void QueueTask(Task task)
            {
                // Set inside the worker lambda and read only after trigger.Wait returns, so the
                // caller sees the result of Initialize.
                ExceptionDispatchInfo ex = null;

                using (var trigger = new ManualResetEventSlim(false))
                {
                    var thread = new Thread(() =>
                    {
                        try
                        {
                            m_thread.Initialize();
                        }
                        catch (Exception e)
                        {
                            ex = ExceptionDispatchInfo.Capture(e);
                            return;
                        }
                        finally
                        {
                            // In finally so the caller's Wait also returns when Initialize throws.
                            trigger.Set();
                        }

                        try
                        {
                            TryExecuteTask(task);
                        }
                        finally
                        {
                            // Runs whether or not the task faulted; TryExecuteTask stores a task's
                            // exception in the task itself.
                            m_thread.Release();
                        }
                    }, 1048576);

                    thread.Name = m_name;
                    thread.TrySetApartmentState(ApartmentState.STA);
                    thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;

                    thread.Start();
                    // Blocks the queuing thread until Initialize finishes. The worker does not use
                    // the event after Set, so disposing it when the using block ends is fine.
                    trigger.Wait();

                    if (ex != null)
                    {
                        ex.Throw();
                    }
                }
            }

            [System.Security.SecurityCritical]
            protected override IEnumerable<Task> GetScheduledTasks()
            {
                throw new NotSupportedException();
            }

            [System.Security.SecurityCritical]
            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
            {
                // Returning false means a task never runs inline on a waiting thread, only on its
                // own prepared thread.
                return false;
            }

            internal void InitTask()
            {
                // Called as the first step of the task body on the worker thread, so the async id
                // matches that thread's process id.
                GCallContext.Internal_SetAsyncId(m_thread.ThreadProcessId);
            }
        }
        public static Task<TResult> StartTask<TResult>(Func<TResult> function, CancellationToken cancel = default(CancellationToken), string name = null, GServerContext sc = null)
        {
            return StartTask<GServerThread, TResult>(function, cancel, name, sc);
        }
        public static Task<TResult> StartTask<TThread, TResult>(Func<TResult> function, CancellationToken cancel = default(CancellationToken), string name = null, GServerContext sc = null) where TThread : GServerThread
        {
            // A new scheduler per call gives each task its own TThread instance and its own
            // thread.
            var sh = new GServerThreadScheduler<TThread>(name, sc);
            return Task.Factory.StartNew(() =>
            {
                sh.InitTask();
                // HideScheduler makes tasks started inside function use the default scheduler
                // instead of spawning further dedicated threads.
                return function();
            }, cancel, TaskCreationOptions.LongRunning | TaskCreationOptions.HideScheduler, sh);
        }
    }
}
