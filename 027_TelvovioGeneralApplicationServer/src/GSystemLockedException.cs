using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// The database refused to refresh the user's session (the system is locked for the user). Raised
    /// by the session refresh and passed on unchanged by the connection checks that call it, so that
    /// it is not wrapped into a general connection error.
    /// </summary>
    [Serializable, SecurityCritical]
    public class GSystemLockedException : GException
    {
        public GSystemLockedException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, parameters)
        {
        }

        protected GSystemLockedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
