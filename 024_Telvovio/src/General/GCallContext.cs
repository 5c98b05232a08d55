using System;
using System.Runtime.Remoting.Messaging;
using System.Threading;

namespace Telvovio.General {
    /// <summary>
    /// Which user process the running call belongs to. A request binds its ticket (the user process
    /// id) to the logical call context under <see cref="SerializationName"/>; a server worker thread
    /// binds its own process id to the thread, and a task body to its async flow. The thread id
    /// wins over the async id, the async id over the request's id.
    /// </summary>
    public static class GCallContext {
        /// <summary>Name of the logical call-context slot that holds the request's user process id.</summary>
        public const string SerializationName = "GCallContext.UserProcessId";

        [ThreadStatic]
        private static string t_sThreadId;

        private static readonly AsyncLocal<string> s_oAsyncId = new AsyncLocal<string>();

        /// <summary>Binds the request's user process id to the logical call context (null unbinds it).</summary>
        public static void Internal_SetRemotingId(string userProcessId) {
            if (userProcessId == null)
                CallContext.FreeNamedDataSlot(SerializationName);
            else
                CallContext.LogicalSetData(SerializationName, userProcessId);
        }

        /// <summary>Binds a worker's process id to the current thread (null unbinds it).</summary>
        public static void Internal_SetThreadId(string threadProcessId) {
            t_sThreadId = threadProcessId;
        }

        /// <summary>Binds a worker's process id to the current async flow (null unbinds it).</summary>
        public static void Internal_SetAsyncId(string threadProcessId) {
            s_oAsyncId.Value = threadProcessId;
        }

        /// <summary>
        /// The user process id of the running call; string.Empty when none is bound, or a
        /// GArgumentNullException when <paramref name="throwExceptions"/> is set.
        /// <paramref name="remotingOnly"/> reads only the request's id, passing over worker ids.
        /// </summary>
        public static string Internal_GetUserProcessId(bool throwExceptions, bool remotingOnly) {
            string id = remotingOnly ? null : t_sThreadId;
            if (string.IsNullOrEmpty(id) && !remotingOnly)
                id = s_oAsyncId.Value;
            if (string.IsNullOrEmpty(id))
                id = CallContext.LogicalGetData(SerializationName) as string;
            if (string.IsNullOrEmpty(id)) {
                if (throwExceptions)
                    throw new GArgumentNullException(SerializationName);
                return string.Empty;
            }
            return id;
        }
    }
}
