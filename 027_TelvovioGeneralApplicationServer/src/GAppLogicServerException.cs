/*
 * Exception type for the runtime's own failures. The constructors pass the code, resource code and
 * parameters to GException together with the assembly that called the constructor.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Error of the application server runtime itself (WHERE building, table access helpers …), with
    /// its text among the runtime's resources.
    /// </summary>
    [Serializable, SecurityCritical]
    public class GAppLogicServerException : GException
    {
        /// <summary>
        /// NoInlining keeps this constructor as its own stack frame, so GetCallingAssembly returns
        /// the assembly whose code wrote new, not a frame into which the constructor was inlined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAppLogicServerException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAppLogicServerException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
        {
        }

        /// <summary>
        /// Deserialisation constructor, used when the exception is rebuilt from serialised data,
        /// for example after crossing a remoting boundary.
        /// </summary>
        protected GAppLogicServerException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
