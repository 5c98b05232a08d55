/*
 * Signals an argument outside its allowed values, as a GException. Unlike its sibling classes it
 * has no single-string message constructor: a lone string is taken as an argument name and
 * formatted into a fixed text. The code-based constructors forward the code, resource code,
 * assembly, inner exception and parameters to the base, capturing the calling assembly under
 * NoInlining when none is given. Both name-taking constructors also store the name in ParamName.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// An argument of a call is outside the values it may take.
    /// </summary>
    [Serializable]
    public class GArgumentOutOfRangeException : GException {
        public GArgumentOutOfRangeException()
            : base() {
        }

        /// <summary>Exception for the argument named (as System.ArgumentOutOfRangeException takes it).</summary>
        public GArgumentOutOfRangeException(string paramName)
            : base(string.Format("Argument '{0}' je mimo povolený rozsah.", paramName)) {
            // The text has already been built by string.Format at this point. For paramName
            // "count", the name lands between the quotes at {0}. A null name formats as an empty
            // string there, and ParamName then stays null.
            ParamName = paramName;
        }

        public GArgumentOutOfRangeException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentOutOfRangeException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentOutOfRangeException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// A call like (code, resourceCode, someException) binds here, since Exception beats object
        /// in overload resolution. The exception is kept as the inner exception and is not treated
        /// as a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentOutOfRangeException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GArgumentOutOfRangeException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GArgumentOutOfRangeException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GArgumentOutOfRangeException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GArgumentOutOfRangeException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GArgumentOutOfRangeException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GArgumentOutOfRangeException(GException exception)
            : base(exception) {
        }

        protected GArgumentOutOfRangeException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Exception for the argument named.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentOutOfRangeException(int code, string paramName)
            : base(code, code, Assembly.GetCallingAssembly(), null, paramName) {
            // With (int code, string name), the code is also the resource code and the name is the
            // only message parameter. ParamName is set after the base has run, so the base cannot
            // read it.
            ParamName = paramName;
        }

        /// <summary>Name of the argument at fault.</summary>
        public string ParamName { get; set; }


    }
}
