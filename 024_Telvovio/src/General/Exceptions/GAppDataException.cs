/*
 * Reports application-table data that break a table rule, as a GNonFatalException, so a handler
 * catching that type also receives it. Every constructor only forwards to the base. The code-based
 * ones pass the error code, the message resource code (the code itself when no separate one is
 * given), the assembly whose texts are used, an optional inner exception and the message
 * parameters. No constructor sets field_name; it stays null until the thrower assigns it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Data of an application table break a rule of the table (duplicate key, missing value ...).
    /// </summary>
    [Serializable]
    public class GAppDataException : GNonFatalException {
        public GAppDataException()
            : base() {
        }

        public GAppDataException(string message)
            : base(message) {
        }

        public GAppDataException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAppDataException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// NoInlining keeps this constructor a real call frame, so Assembly.GetCallingAssembly
        /// reports the assembly that wrote the throw. If it were inlined into a caller, it could
        /// report that caller's caller and take texts from the wrong assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAppDataException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// A call like (code, resourceCode, someException) binds here and not to the params
        /// overload above, because Exception fits better than object. The exception becomes the
        /// inner exception, not a message parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAppDataException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GAppDataException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GAppDataException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GAppDataException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GAppDataException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GAppDataException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GAppDataException(GException exception)
            : base(exception) {
        }

        protected GAppDataException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Name of the column at fault.</summary>
        public string field_name { get; set; }


    }
}
