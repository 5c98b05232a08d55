/*
 * Non-fatal exception for a value that failed the validation of its field. It has the same shape
 * as GOperationAccessDeniedException. The common overloads pass code, message code, assembly,
 * inner exception and parameters straight to GException. Three further overloads also record the
 * failing field in FieldName once the base has built the message.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// A value failed the validation of its field.
    /// </summary>
    [Serializable]
    public partial class GValidationException : GNonFatalException {
        public GValidationException()
            : base() {
        }

        public GValidationException(string message)
            : base(message) {
        }

        public GValidationException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// Lets one error code use a different message. The calling assembly, read under
        /// NoInlining, supplies the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// For callers that name the assembly holding the message themselves. The code and the
        /// message code are the same.
        /// </summary>
        public GValidationException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GValidationException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GValidationException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GValidationException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        /// <summary>
        /// For subclasses whose message is already formatted. The code and assembly are passed with
        /// it.
        /// </summary>
        protected GValidationException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GValidationException(GException exception)
            : base(exception) {
        }

        protected GValidationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Exception about the field named.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, string fieldName)
            : base(code, code, Assembly.GetCallingAssembly(), null, fieldName) {
            // The field name is both the one message parameter and the stored FieldName. A null
            // name still gives a one-element parameter array, because a string does not convert to
            // object[].
            FieldName = fieldName;
        }

        /// <summary>Exception about the field named, with the message given.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, string fieldName, string message)
            : base(code, Assembly.GetCallingAssembly(), message ?? PrepareMessage(code, Assembly.GetCallingAssembly(), fieldName), null) {
            // PrepareMessage makes the text from the code, the calling assembly and the field
            // name, and only when message is null. Otherwise the given message is kept.
            FieldName = fieldName;
        }

        /// <summary>Exception about the field named, with the message of the resource code.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GValidationException(int code, string fieldName, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
            // The message parameters are independent of fieldName, which ends up only in
            // FieldName.
            FieldName = fieldName;
        }

        /// <summary>Name of the field (column, property) at fault.</summary>
        public string FieldName { get; set; }


    }
}
