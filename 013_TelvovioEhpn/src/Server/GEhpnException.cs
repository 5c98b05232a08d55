using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Error of an eHPN call (code, text number from the resources, arguments of the text).
    /// </summary>
    [Serializable]
    public class GEhpnException : GException
    {
        public GEhpnException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, parameters)
        {
        }

        public GEhpnException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, innerException, parameters)
        {
        }

        protected GEhpnException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The data of an eHPN request or answer are not valid.
    /// </summary>
    [Serializable]
    public class GEhpnDataException : GEhpnException
    {
        public GEhpnDataException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters) { }
        public GEhpnDataException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, innerException, parameters) { }
        protected GEhpnDataException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The eHPN service answered, but with an application error (its code and text).
    /// </summary>
    [Serializable]
    public class GEhpnCommException : GEhpnException
    {
        public GEhpnCommException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters) { }
        protected GEhpnCommException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Codes of the eHPN errors that the communicator names as constants.
    /// </summary>
    public static class GExceptionList
    {
        public const int x23790132 = 23790132;
        public const int x23790214 = 23790214;
    }
}
