using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.General {
    public partial class GNonFatalException {
        /// <summary>Code with a text already made for the user (057 GWflEle passes on a procedure's user error text).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNonFatalException(int code, string message)
            : base(code, Assembly.GetCallingAssembly(), message) {
        }
    }
}
