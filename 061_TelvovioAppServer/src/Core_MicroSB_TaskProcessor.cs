/*
 * Handles task events from the MicroSB bus by running them at once on the calling thread. OnEvent
 * accepts only Core_MicroSB_TaskEvent. ProcessEvent records a JobRuntimeInfo in the
 * application-wide Jobs dictionary, keyed by the event ID, and runs the task only if that ID is
 * not already there. RunEvent invokes the task and records its result or exception on the job
 * record.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using System;

namespace Telvovio.App.Server
{
    public partial class Core_MicroSB_TaskProcessor : IAppModule, ICore_MicroSB_Module
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Exceptions are logged and stored in ExceptionString rather than thrown. On failure
        /// Result is left unset, but State still becomes Complete.
        /// </summary>
        private void RunEvent(Core_MicroSB_TaskEvent taskEvent, ref JobRuntimeInfo jobInfo)
        {
            try
            {
                jobInfo.Result = InvokeByTaskEvent(taskEvent);
            }
            catch (Exception x)
            {
                LOG.Error(x, "RunEvent ");
                jobInfo.ExceptionString = x.ToString();
            }
            jobInfo.State = JobState.Complete;
            jobInfo.Updated = DateTime.Now;
        }

        string IAppModule.Title => "Async task processor module";

        void IAppModule.Start()
        {
        }

        void IAppModule.Stop()
        {
        }

        private JobRuntimeInfo ProcessEvent(Core_MicroSB_TaskEvent taskEvent)
        {
            JobRuntimeInfo ker = new JobRuntimeInfo()
            {
                JobID = taskEvent.ID.ToString(),
                State = JobState.Queued,
                Started = DateTime.Now,
                Updated = DateTime.Now
            };

            bool addedToQueue = false;

            // Locking the shared dictionary makes the contains-check and the Add one step for
            // every thread that locks the same object.
            lock (GAbstractApplication.Current.Jobs)
            {
                if (!GAbstractApplication.Current.Jobs.ContainsKey(ker.JobID))
                {
                    GAbstractApplication.Current.Jobs.Add(ker.JobID, ker);
                    addedToQueue = true;
                }
            }

            // For a duplicate ID the task is not run. The returned record is the new Queued one,
            // not the stored one, so its Result keeps its default.
            if (addedToQueue)
            {
                RunEvent(taskEvent, ref ker);
                taskEvent.Result = ker.Result;
            }
            return ker;
        }

        Core_MicroSB_EventResult ICore_MicroSB_Module.OnEvent(CoreMicroSB_Event newEvent)
        {
            if (newEvent is Core_MicroSB_TaskEvent taskEvent)
            {
                // Any task event counts as handled, even when it failed or was a duplicate; the
                // result is then the default Result.
                return Core_MicroSB_EventResult.HandledWithResult(ProcessEvent(taskEvent).Result);
            }

            return Core_MicroSB_EventResult.NotHandled;
        }
    }
}
