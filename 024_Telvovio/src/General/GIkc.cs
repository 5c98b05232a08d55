using System;
using System.Threading;

namespace Telvovio.General {
    /// <summary>
    /// Key of one run's rows in the work tables (ekotucl, wfltpre …): each new instance is a number not given
    /// before in this process (time-based start, then counting up), a GInt64 column value (callers test IsNull and pass it among IGDbType parameters).
    /// </summary>
    [Serializable]
    public sealed class GIkc : GInt64 {
        private static long s_last = DateTime.UtcNow.Ticks;

        public GIkc() : base(Interlocked.Increment(ref s_last)) {
        }
    }
}
