/*
 * Drives an async task end to end through a module application context. Each test gets the task
 * manager as application logic, starts a method of the activated IGEcho logic by interface type
 * and method name, and polls with WaitForCompletion until the job reports Complete. The job's
 * Result is then a transport response whose retval or exc carries the invoker's outcome.
 */
using System.Diagnostics;
using System.Threading;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// 025 GAsyncAppServerProvider's job: the provider asks the application server for
    /// IGAppTaskManager (GetAppLogic), starts a method of a logic on it and polls the job until it is
    /// Complete; the invoker's response is the result, a failure travels in its exc.
    /// </summary>
    [Collection("DispatchSite")]
    public class AppTaskManagerTests : IClassFixture<GDispatchSite>
    {
        private readonly GDispatchSite m_Site;

        public AppTaskManagerTests(GDispatchSite site) => m_Site = site;

        /// <summary>
        /// Polls every 50 ms and stops after 20 s. It returns the last queried state even when that
        /// is not Complete, so a hung job fails the assertions that follow instead of blocking the
        /// run.
        /// </summary>
        private static QueryAsyncTaskResult WaitForCompletion(IGAppTaskManager manager, string jobId)
        {
            Stopwatch watch = Stopwatch.StartNew();
            QueryAsyncTaskResult state;
            while ((state = manager.QueryAsyncTask(jobId, null)).State != JobState.Complete && watch.ElapsedMilliseconds < 20000)
                Thread.Sleep(50);
            return state;
        }

        [Fact]
        public void AStartedTaskRunsTheLogicsMethodOnTheServerAndItsResponseComesBack()
        {
            using (var appContext = new GModAppContext(m_Site.Url + "apg.ashx#Mod"))
            {
                IGAppTaskManager manager = appContext.GetAppLogic<IGAppTaskManager>();
                string jobId = manager.StartAsyncTask(typeof(IGEcho), "Echo", new object[] { "x" });

                var response = Assert.IsType<GAppServerTransportResponse>(WaitForCompletion(manager, jobId).Result);
                Assert.Null(response.exc);
                Assert.Equal("GEcho:x", response.retval);
                // An id the manager never issued reads as Unknown; no exception is thrown.
                Assert.Equal(JobState.Unknown, manager.QueryAsyncTask("no-such-job", null).State);
            }
        }

        [Fact]
        public void ATaskOfAnUnknownMethodCompletesWithTheInvokersRefusal()
        {
            using (var appContext = new GModAppContext(m_Site.Url + "apg.ashx#Mod"))
            {
                IGAppTaskManager manager = appContext.GetAppLogic<IGAppTaskManager>();
                // Starting with a method name IGEcho lacks still returns a job id, so the refusal
                // only shows in the completed job's response.
                string jobId = manager.StartAsyncTask(typeof(IGEcho), "Shout", new object[] { "x" });

                var response = Assert.IsType<GAppServerTransportResponse>(WaitForCompletion(manager, jobId).Result);
                Assert.Contains("Cannot find requested method: [Shout]", response.exc.Message);
            }
        }
    }
}
