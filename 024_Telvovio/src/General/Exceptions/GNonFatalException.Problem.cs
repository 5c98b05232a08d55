namespace Telvovio.General {
    /// <summary>
    /// The problem report (RFC 7807) of a non-fatal exception: its type (appended to the
    /// registry address) and its title. Derived exceptions give their own.
    /// </summary>
    public partial class GNonFatalException {
        /// <summary>Short name of the problem type ("non-fatal-error").</summary>
        public virtual string ProblemType {
            get { return "non-fatal-error"; }
        }

        /// <summary>Title of the problem: the message for the user.</summary>
        public virtual string ProblemTitle {
            get { return ShortMessage; }
        }
    }
}
