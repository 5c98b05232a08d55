using System;

namespace Telvovio.General {
    /// <summary>
    /// A date-time value that has the database's current time (SYSDATE, CURRENT) written in its
    /// place instead of a bound value.
    /// </summary>
    public interface IGDbTypeDateTime : IGDbType {
        /// <summary>True for the marker of the current time.</summary>
        bool IsCurrent { get; }
    }

    /// <summary>
    /// "Now" of the database: the SQL builders write the database's current time for it, so
    /// a change time comes from the server clock. In memory it holds the local time it was
    /// made at.
    /// </summary>
    [Serializable]
    public class GDateTimeCurrent : GDateTime, IGDbTypeDateTime {
        public GDateTimeCurrent() : base(DateTime.Now) {
        }

        public bool IsCurrent {
            get { return true; }
        }
    }

    /// <summary>Today of the database, written as its current date.</summary>
    [Serializable]
    public class GDateCurrent : GDate, IGDbTypeDateTime {
        public GDateCurrent() : base(DateTime.Today) {
        }

        public bool IsCurrent {
            get { return true; }
        }
    }
}
