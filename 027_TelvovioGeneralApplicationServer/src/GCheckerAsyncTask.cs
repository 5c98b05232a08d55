/*
 * Cancellable server async task that keeps touching the persistent tasks of the given database
 * profile until it is cancelled. After each round it sleeps for the inactivity-check interval, and
 * it returns true once cancellation is seen.
 */
using Telvovio.General.ApplicationInterface;
using System.Threading;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// AsyncTaskChecker
    /// </summary>
    public class GCheckerAsyncTask : GAsyncTaskServer<GCheckerAsyncTask.GCheckerInputDto, bool>
    {
        public GCheckerAsyncTask() : base(false, "AsyncDiagnostics") { }


        public override bool IsCancellable => true;


        protected override bool RunAsync(GCheckerInputDto data, GAsyncProgressDto lastProgress)
        {

            while (!CancellationToken.IsCancellationRequested)
            {
                new GAsyncTaskProvider().TouchPersistentTasks(data.DbProfile);
                // Cancellation is checked only between rounds, so stopping can take up to one full
                // interval.
                Thread.Sleep(GAsyncTaskHelper.CheckInactivityIntervalMilliseconds);
            }

            return true;
        }

        public class GCheckerInputDto : IGDto
        {
            public GString DbProfile { get; set; }
        }
    }
}
