/*
 * Defines two test tasks that block on an event until the test releases them. A helper starts a
 * server task through GAsyncTaskProvider, confirms it is Running, releases it and polls GetState
 * until it leaves Running. Tests check the result and the thread and process the task ran on, a
 * faulted run's exception, the stored record of a restarted stored task, and a BSON round trip of
 * a stored result.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>Adds two numbers once the test lets it go; a negative addend fails the task.</summary>
    public class GTestSoucetUloha : GAsyncTaskServer<GTestSoucetUloha.Vstup, int>
    {
        /// <summary>
        /// A and B are the JSON-visible input; the JsonIgnore fields are filled by the task, and
        /// the test reads them back from the input object it passed.
        /// </summary>
        public class Vstup
        {
            public int A, B;
            [JsonIgnore] public ManualResetEventSlim Pust = new ManualResetEventSlim();
            [JsonIgnore] public int Vlakno;
            [JsonIgnore] public string Proces;
        }

        public override bool IsCancellable => false;

        protected override int RunAsync(Vstup data, GAsyncProgressDto lastProgress)
        {
            // The wait is capped at 10 seconds, so an unreleased task still finishes.
            data.Pust.Wait(10000);
            data.Vlakno = Thread.CurrentThread.ManagedThreadId;
            // Records the user process id of the call context on the task's thread, which the test
            // compares with the session's.
            data.Proces = GCallContext.Internal_GetUserProcessId(false, false);
            // A negative B ends the task with this GException, and the Faulted test checks its
            // message.
            if (data.B < 0)
                throw new GException("záporný sčítanec");
            return data.A + data.B;
        }
    }

    /// <summary>A stored task that runs until the test lets it go.</summary>
    public class GTestUlozenaUloha : GAsyncTask<GTestUlozenaUloha.Vstup, int>
    {
        /// <summary>
        /// One static event is shared by every run of the stored task; once Set, it stays set.
        /// </summary>
        public static readonly ManualResetEventSlim Pust = new ManualResetEventSlim();

        public class Vstup
        {
            public int A;
        }

        public GTestUlozenaUloha() : base(true) { }

        public override bool IsCancellable => false;

        protected override int RunAsync(Vstup data, GAsyncProgressDto lastProgress)
        {
            Pust.Wait(10000);
            return data.A;
        }
    }

    /// <summary>
    /// A server task started through the task provider runs on a server thread of its own under a
    /// clone of the session's context; its state and result (or error) come back through GetState.
    /// </summary>
    [Collection("SystemConfiguration")]
    public class AsyncTaskServerTests
    {
        private static GAsyncResponseDto Start(IGAsyncTaskProvider provider, GTestSoucetUloha.Vstup input)
        {
            GAsyncResponseDto started = provider.Start(new GAsyncAppServerTaskDto(new GAsyncRequestDto(typeof(GTestSoucetUloha), input)));
            // The task is still blocked on Pust here, so Running is the only state it can report.
            Assert.Equal(GAsyncState.Running, provider.GetState(new GAsyncRequestDto { Id = started.Id }).State);
            input.Pust.Set();
            Stopwatch watch = Stopwatch.StartNew();
            GAsyncResponseDto state;
            // Polls every 20 ms until the state leaves Running or 30 seconds pass; on timeout, the
            // last Running state is returned and the callers' asserts fail.
            while ((state = provider.GetState(new GAsyncRequestDto { Id = started.Id })).State == GAsyncState.Running && watch.ElapsedMilliseconds < 30000)
                Thread.Sleep(20);
            return state;
        }

        [Fact]
        public void TaskRunsOnAServerThreadUnderItsOwnContextAndItsResultComesBack()
        {
            using (TestServerSession session = new TestServerSession())
            {
                IGAsyncTaskProvider provider = new GAsyncTaskProvider();
                GTestSoucetUloha.Vstup input = new GTestSoucetUloha.Vstup { A = 2, B = 3 };

                GAsyncResponseDto state = Start(provider, input);

                Assert.Equal(GAsyncState.RanToCompletion, state.State);
                Assert.Equal(5, state.Result);
                // The task ran on another thread than the test's.
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, input.Vlakno);
                Assert.False(string.IsNullOrEmpty(input.Proces));
                // The task's process id differs from the session's, which shows that it ran under
                // a context of its own.
                Assert.NotEqual(session.ProcessId, input.Proces);
                Assert.Equal(GAsyncTaskType.Server, provider.GetTaskInfo(typeof(GTestSoucetUloha).FullName).TaskType);
            }
        }

        [Fact]
        public void FailingTaskEndsFaultedWithItsException()
        {
            using (new TestServerSession())
            {
                IGAsyncTaskProvider provider = new GAsyncTaskProvider();

                GAsyncResponseDto state = Start(provider, new GTestSoucetUloha.Vstup { A = 2, B = -1 });

                Assert.Equal(GAsyncState.Faulted, state.State);
                Assert.Equal("záporný sčítanec", Assert.IsType<GException>(state.Exception).Message);
            }
        }

        [Fact]
        public void StoredTaskRestartedWhileItsFormerRunIsStillRegisteredKeepsItsRecord()
        {
            // The session's database gets the tables and rows the stored task's record and
            // numbering read.
            using (new TestServerSession(
                "CREATE TABLE vas.ginsast (ixs_fun VARCHAR(12), verze_task VARCHAR(254), verze_ast VARCHAR(254), trida VARCHAR(254), stav_ast SMALLINT, priz_odstr_vysl SMALLINT, priz_poz_storno SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), popis VARCHAR(254), ixs_lpc VARCHAR(12), ixs_ast VARCHAR(12), obsah_ctx_init BLOB, obsah_vstup BLOB, obsah_prubeh BLOB, obsah_vysledek BLOB)",
                "CREATE TABLE vas.ginslok (lic VARCHAR(4), rezim SMALLINT)",
                "CREATE TABLE vas.ginrast (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12))",
                "INSERT INTO vas.ginslok VALUES ('TLV1', 100)",
                "INSERT INTO vas.ginrast VALUES ('TLV1', 'AST', 0, NULL)"))
            {
                GAsyncTaskProvider provider = new GAsyncTaskProvider();
                // ContextInit is set on the task, and only its id is kept for the restart and
                // cleanup.
                string id = provider.Start(new GAsyncAppServerTaskDto(new GAsyncRequestDto(typeof(GTestUlozenaUloha), new GTestUlozenaUloha.Vstup { A = 7 })) { ContextInit = new GAsyncContextInitDto() }).Id;
                try
                {
                    // Starts the same id again while the first run is still blocked on Pust.
                    provider.Start(id);

                    GAsyncAppServerTaskDto stored = new GAsyncTaskDbLogic().Read(id);
                    // The record read back after the restart still holds aktivita 100, state
                    // Running and input A 7.
                    Assert.Equal(100, stored.Aktivita.BaseValue);
                    Assert.Equal(GAsyncState.Running, stored.TaskInfo.State);
                    Assert.Equal(7, Assert.IsType<GTestUlozenaUloha.Vstup>(stored.TaskInfo.CustomDto).A);
                }
                finally
                {
                    // Both cleanup and release run even when an assertion fails, so the blocked
                    // run does not hold a thread after the test.
                    provider.CleanUp(new GAsyncRequestDto { Id = id });
                    GTestUlozenaUloha.Pust.Set();
                }
            }
        }

        [Fact]
        public void StoredResultOfATaskIsReadBackAsTheTasksResultType()
        {
            // Serialize returns a Stream that is cast to MemoryStream, and its bytes are read back
            // with typeof(int) to get an int 5.
            using (System.IO.MemoryStream stored = (System.IO.MemoryStream)GBSONSerializer.Serialize(5))
            {
                Assert.Equal(5, Assert.IsType<int>(GBSONSerializer.Deserialize(stored.ToArray(), typeof(int))));
            }
        }
    }
}
