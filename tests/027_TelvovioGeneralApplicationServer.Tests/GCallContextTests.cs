/*
 * Checks which id GCallContext reports as the current user process. A request binds a remoting id;
 * a worker may bind a thread id, which wins unless the second argument asks for the remoting id.
 * Each test clears both ids in finally because they are ambient state that would leak into later
 * tests on the same thread.
 */
using System.Threading.Tasks;
using Telvovio.General;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    // GCallContext tells the server context which user process the running call belongs to.
    public class GCallContextTests
    {
        [Fact]
        public void WorkerThreadIdWinsOverTheRequestTicketUntilUnbound()
        {
            try
            {
                GCallContext.Internal_SetRemotingId("ticket-1");
                Assert.Equal("ticket-1", GCallContext.Internal_GetUserProcessId(true, false));

                GCallContext.Internal_SetThreadId("AsyncTask_7");
                Assert.Equal("AsyncTask_7", GCallContext.Internal_GetUserProcessId(true, false));
                // With true as the second argument the remoting id is returned even while a thread
                // id is bound.
                Assert.Equal("ticket-1", GCallContext.Internal_GetUserProcessId(true, true));

                GCallContext.Internal_SetThreadId(null);
                Assert.Equal("ticket-1", GCallContext.Internal_GetUserProcessId(true, false));
            }
            finally
            {
                GCallContext.Internal_SetThreadId(null);
                GCallContext.Internal_SetRemotingId(null);
            }
        }

        [Fact]
        public void RequestTicketFlowsIntoTasksStartedByTheCall()
        {
            try
            {
                GCallContext.Internal_SetRemotingId("ticket-2");
                // Task.Run reads the id on a pool thread, so the remoting id must flow with the
                // execution context to be seen there.
                string seen = Task.Run(() => GCallContext.Internal_GetUserProcessId(false, false)).Result;
                Assert.Equal("ticket-2", seen);
            }
            finally
            {
                GCallContext.Internal_SetRemotingId(null);
            }
        }

        [Fact]
        public void NoBoundIdIsEmptyOrRefused()
        {
            GCallContext.Internal_SetRemotingId(null);
            Assert.Equal(string.Empty, GCallContext.Internal_GetUserProcessId(false, false));
            // With true as the first argument and no id bound, the call throws instead of
            // returning an empty string.
            Assert.Throws<GArgumentNullException>(() => GCallContext.Internal_GetUserProcessId(true, false));
        }
    }
}
