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
}
