using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// A required argument of a call is null or empty.
    /// </summary>
    [Serializable]
    public class GArgumentNullException : GException {
        public GArgumentNullException()
            : base() {
        }

        /// <summary>Exception for the argument named (as System.ArgumentNullException takes it).</summary>
        public GArgumentNullException(string paramName)
            : base(string.Format("Argument '{0}' nesmí být prázdný.", paramName)) {
            ParamName = paramName;
        }

        public GArgumentNullException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>A code given as a uint error number (uint.Parse("…")).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(uint code)
            : base(unchecked((int)code), unchecked((int)code), Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>A code given as a long ((long)23400297), with the message's parameters.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(long code, params object[] parameters)
            : base(unchecked((int)code), unchecked((int)code), Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        // The calling assembly first (043 GBalikService: GSpiGlobal.ThisAssembly, code[, resource code]).
        public GArgumentNullException(Assembly assembly, int code, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GArgumentNullException(Assembly assembly, int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GArgumentNullException(Assembly assembly, int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        public GArgumentNullException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GArgumentNullException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GArgumentNullException(int exMessage, int moduleId, Assembly assembly, params object[] parameters)
            : base(exMessage, moduleId, assembly, null, parameters) {
        }

        public GArgumentNullException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GArgumentNullException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GArgumentNullException(GException exception)
            : base(exception) {
        }

        protected GArgumentNullException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Exception for the argument named.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(int code, string paramName)
            : base(code, code, Assembly.GetCallingAssembly(), null, paramName) {
            ParamName = paramName;
        }

        /// <summary>Exception for the arguments named, each as (message code, name, value); the first one's code is the
        /// code (057 GSpisovyZnakService), the names are the message's parameters.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentNullException(params (int code, string name, object value)[] arguments)
            : base(arguments[0].code, arguments[0].code, Assembly.GetCallingAssembly(), null, Array.ConvertAll(arguments, a => (object)a.name)) {
            ParamName = arguments[0].name;
        }

        /// <summary>Name of the argument at fault.</summary>
        public string ParamName { get; set; }


    }
}
