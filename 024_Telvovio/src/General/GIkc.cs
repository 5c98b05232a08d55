using System;
using System.Threading;

namespace Telvovio.General {
    /// <summary>
    /// Key of one run's rows in the work tables (ekotucl, wfltpre …): each new instance is a number not given
    /// before in this process (time-based start, then counting up), used as a GInt64 column value.
    /// </summary>
    [Serializable]
    public sealed class GIkc {
        private static long s_last = DateTime.UtcNow.Ticks;
        private readonly long m_value;

        public GIkc() {
            m_value = Interlocked.Increment(ref s_last);
        }

        public long Value {
            get { return m_value; }
        }

        public static implicit operator GInt64(GIkc ikc) {
            return ikc == null ? new GInt64() : new GInt64(ikc.m_value);
        }
    }
}
