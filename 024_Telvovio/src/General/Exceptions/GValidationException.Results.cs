using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.General {
    /// <summary>
    /// The validation messages an exception carries (the failed rules of a DTO).
    /// </summary>
    public partial class GValidationException {
        private List<GValidationResult> m_oResults = new List<GValidationResult>();

        /// <summary>
        /// Exception of the failed validations given; the message of the code (calling assembly)
        /// gets the messages joined as its argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, IEnumerable<GValidationResult> results)
            : base(code, code, Assembly.GetCallingAssembly(), null, JoinMessages(results)) {
            if (results != null) {
                m_oResults.AddRange(results);
            }
        }

        /// <summary>Exception of the failed validations given one by one.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, params GValidationResult[] results)
            : base(code, code, Assembly.GetCallingAssembly(), null, JoinMessages(results)) {
            if (results != null) {
                m_oResults.AddRange(results);
            }
        }

        /// <summary>The failed validations (empty when the exception names only a field).</summary>
        public List<GValidationResult> Results {
            get { return m_oResults ?? (m_oResults = new List<GValidationResult>()); }
        }

        public override string ProblemType {
            get { return "validation-error"; }
        }

        private static string JoinMessages(IEnumerable<GValidationResult> results) {
            if (results == null) {
                return string.Empty;
            }
            List<string> texts = new List<string>();
            foreach (GValidationResult result in results) {
                if (result != null) {
                    texts.Add(result.ToString());
                }
            }
            return string.Join("; ", texts.ToArray());
        }
    }
}
