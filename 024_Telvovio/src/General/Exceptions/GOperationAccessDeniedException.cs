/*
 * Non-fatal exception for an operation the user has no right to. It has the usual GException
 * construction overloads plus three that name the field concerned. Those field overloads store the
 * name in FieldName after the base constructor has built the message. The first uses the name as
 * the only message parameter. The second accepts a ready message or prepares one from the name.
 * The third formats the resource message from separate parameters.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// The user has no right to the operation asked for.
    /// </summary>
    [Serializable]
    public class GOperationAccessDeniedException : GNonFatalException {
        /// <summary>The member (field) the denied access concerns; null when the thrower names none.</summary>
        public string Member { get; set; }

        public GOperationAccessDeniedException()
            : base() {
        }

        public GOperationAccessDeniedException(string message)
            : base(message) {
        }

        public GOperationAccessDeniedException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GOperationAccessDeniedException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// The code and the message code are given separately, with a null inner exception. Under
        /// NoInlining the caller's assembly supplies the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GOperationAccessDeniedException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GOperationAccessDeniedException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// The message code equals the code, and the text comes from the assembly given.
        /// </summary>
        public GOperationAccessDeniedException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GOperationAccessDeniedException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GOperationAccessDeniedException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GOperationAccessDeniedException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        /// <summary>
        /// For subclasses that bring the finished message, so no lookup by code is made.
        /// </summary>
        protected GOperationAccessDeniedException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GOperationAccessDeniedException(GException exception)
            : base(exception) {
        }

        protected GOperationAccessDeniedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Exception about the field named.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GOperationAccessDeniedException(int code, string fieldName)
            : base(code, code, Assembly.GetCallingAssembly(), null, fieldName) {
            // fieldName reaches the base as the params argument, so it becomes the one message
            // parameter. It is also stored, so it can be read from FieldName after the throw.
            FieldName = fieldName;
        }

        /// <summary>Exception about the field named, with the message given.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GOperationAccessDeniedException(int code, string fieldName, string message)
            : base(code, Assembly.GetCallingAssembly(), message ?? PrepareMessage(code, Assembly.GetCallingAssembly(), fieldName), null) {
            // A null message falls back to PrepareMessage with this code, the calling assembly and
            // the field name. A non-null message is used word for word. Both GetCallingAssembly
            // calls run in this constructor's own frame, which NoInlining keeps.
            FieldName = fieldName;
        }

        /// <summary>Exception about the field named, with the message of the resource code.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GOperationAccessDeniedException(int code, string fieldName, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
            // Here the field name is not a message parameter. The text is built only from
            // resourceCode and parameters, and the name is just stored.
            FieldName = fieldName;
        }

        /// <summary>Name of the field (column, property) at fault.</summary>
        public string FieldName { get; set; }


    }
}
