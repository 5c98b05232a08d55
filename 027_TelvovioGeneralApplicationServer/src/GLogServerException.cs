/*
 * Declares an exception derived from GException that adds no members and only passes its
 * constructors through to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    [Serializable, SecurityCritical]
    public class GLogServerException : GException
    {
        /// <summary>
        /// Passes code, resourceCode and parameters to the GException constructor unchanged.
        /// </summary>
        public GLogServerException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters)
        { }

        /// <summary>
        /// Deserialization constructor; with no fields of its own, the base class restores all
        /// state.
        /// </summary>
        protected GLogServerException(SerializationInfo serializationInfo,
                                      StreamingContext streamingContext) : base(serializationInfo,
                                                                                streamingContext)
        { }
    }
}
