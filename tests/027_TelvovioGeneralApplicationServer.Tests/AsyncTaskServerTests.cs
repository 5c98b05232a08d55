/*
 * Runs a server async task through GAsyncTaskProvider and checks what the task observed while it
 * ran. GTestSoucetUloha blocks on its input's Pust event, so the Start helper can see the Running
 * state before releasing it. The task then records its thread id and user process id into the
 * input object, and the tests compare these with the caller's. Start polls GetState until the
 * state leaves Running, and the tests check the completed or faulted outcome.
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
        public class Vstup
        {
            /// <summary>
            /// The addends; the task returns their sum, so A = 2 and B = 3 give 5.
            /// </summary>
            public int A, B;
            /// <summary>
            /// The JsonIgnore fields carry only the test's handshake and observations; only A and B
            /// take part in JSON serialization.
            /// </summary>
            [JsonIgnore] public ManualResetEventSlim Pust = new ManualResetEventSlim();
            [JsonIgnore] public int Vlakno;
            [JsonIgnore] public string Proces;
        }

        public override bool IsCancellable => false;

        protected override int RunAsync(Vstup data, GAsyncProgressDto lastProgress)
        {
            // The 10 s limit lets the task continue even if nobody sets Pust; the result of Wait
            // is ignored.
            data.Pust.Wait(10000);
            data.Vlakno = Thread.CurrentThread.ManagedThreadId;
            data.Proces = GCallContext.Internal_GetUserProcessId(false, false);
            // A negative B makes the task throw, which the provider reports as Faulted with this
            // GException.
            if (data.B < 0)
                throw new GException("záporný sčítanec");
            return data.A + data.B;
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
            // This check holds only because the task is still blocked on Pust; setting Pust before
            // it would make the check race with completion.
            Assert.Equal(GAsyncState.Running, provider.GetState(new GAsyncRequestDto { Id = started.Id }).State);
            // Pust is set only after the Running check, so the task can finish only from this
            // point on.
            input.Pust.Set();
            Stopwatch watch = Stopwatch.StartNew();
            GAsyncResponseDto state;
            // Polls every 20 ms for at most 30 s; the state returned may still be Running if the
            // limit ran out.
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
                // The recorded thread differs from the test's own, so the task did not run inline
                // on the caller.
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, input.Vlakno);
                Assert.False(string.IsNullOrEmpty(input.Proces));
                // The task's process id is non-empty and differs from the session's, so the task
                // ran under a context of its own.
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
        public void StoredResultOfATaskIsReadBackAsTheTasksResultType()
        {
            // The int 5 is stored with GBSONSerializer and read back with int as the target type;
            // the test requires an int, not another boxed type.
            using (System.IO.MemoryStream stored = (System.IO.MemoryStream)GBSONSerializer.Serialize(5))
            {
                Assert.Equal(5, Assert.IsType<int>(GBSONSerializer.Deserialize(stored.ToArray(), typeof(int))));
            }
        }
    }
}
