/*
 * Checks that the async task client, built over a user process on a local logic context, asks the
 * server to cancel and clear the persistent tasks of one relation with a single CancelClearAll
 * call. AsyncTaskLogic is registered in that context as the IGAsyncTaskProvider. Every other
 * provider method throws NotSupportedException, so any extra call the client made would fail the
 * test.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>Server side of the asynchronous tasks: keeps the filters of each clear call.</summary>
    public class AsyncTaskLogic : IGAsyncTaskProvider {
        /// <summary>
        /// Each CancelClearAll call appends its filter array unchanged, so the test can count the
        /// calls and inspect exactly what was sent.
        /// </summary>
        public List<GFilter<GAsyncTaskFilter>[]> CancelCleared = new List<GFilter<GAsyncTaskFilter>[]>();
        public GAsyncResponseDto Start(GAsyncAppServerTaskDto req) { throw new NotSupportedException(); }
        public GAsyncResponseDto GetState(GAsyncRequestDto req) { throw new NotSupportedException(); }
        public GAsyncResponseDto[] GetStates(GAsyncFilterDto[] currVersions, params GFilter<GAsyncTaskFilter>[] filter) { throw new NotSupportedException(); }
        public GAsyncResponseDto[] GetInactivePersistentTasks(params GFilter<GAsyncTaskFilter>[] filters) { throw new NotSupportedException(); }
        public GAsyncResponseDto CleanUp(GAsyncRequestDto req) { throw new NotSupportedException(); }
        public GAsyncResponseDto Cancel(GAsyncRequestDto req) { throw new NotSupportedException(); }
        public GAsyncTaskInfoDto GetTaskInfo(string taskType) { throw new NotSupportedException(); }
        public void ClearAll(GFilter<GAsyncTaskFilter>[] filter) { throw new NotSupportedException(); }
        public void CancelClearAll(GFilter<GAsyncTaskFilter>[] filter) { CancelCleared.Add(filter); }
    }

    public class AsyncTaskClientTests {
        [Fact]
        public void ClearRelationOnlyTasks_CancelsAndClearsThePersistentTasksOfTheRelationOnServer() {
            LogicAppContext context = new LogicAppContext();
            AsyncTaskLogic logic = new AsyncTaskLogic();
            // The key is the interface type, not the concrete class, because that interface is
            // what the client is expected to ask the context for.
            context.Logic[typeof(IGAsyncTaskProvider)] = logic;
            GAsyncTaskClient client = new GAsyncTaskClient(new RemoteUserProcess(context));

            client.ClearRelationOnlyTasks("spis-42");

            // Assert.Single both demands exactly one call and returns the filters of that call.
            GFilter<GAsyncTaskFilter>[] sent = Assert.Single(logic.CancelCleared);
            // Exactly two filters are expected: the relation id and the persistence type. The
            // persistence filter must include Persistent and leave out None, so tasks that are not
            // persistent are not touched.
            Assert.Equal(2, sent.Length);
            Assert.True(sent.Find(GAsyncTaskFilter.RelationId).ContainsValue((GString)"spis-42"));
            Assert.True(sent.Find(GAsyncTaskFilter.PersistenceType).ContainsValue((GInt16)GAsyncTaskPersistenceType.Persistent));
            Assert.False(sent.Find(GAsyncTaskFilter.PersistenceType).ContainsValue((GInt16)GAsyncTaskPersistenceType.None));
        }
    }
}
