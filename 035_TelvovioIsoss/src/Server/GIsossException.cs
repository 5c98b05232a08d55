using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// Error of an ISOSS call (code, text number from the resources, arguments of the text).
    /// </summary>
    [Serializable]
    public abstract class GIsossException : GException
    {
        protected GIsossException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, innerException, parameters)
        {
        }

        protected GIsossException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The call could not be made or the register answered with a fault.
    /// </summary>
    [Serializable]
    public class GIsossServerException : GIsossException
    {
        public GIsossServerException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, null, parameters) { }
        public GIsossServerException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, innerException, parameters) { }
        public GIsossServerException(eResult code, eMessage resourceCode, params object[] parameters) : this((int)code, (int)resourceCode, parameters) { }
        public GIsossServerException(eResult code, eMessage resourceCode, Exception innerException, params object[] parameters) : this((int)code, (int)resourceCode, innerException, parameters) { }
        protected GIsossServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The data of the call or of the answer are not valid.
    /// </summary>
    [Serializable]
    public class GIsossDataException : GIsossException
    {
        public GIsossDataException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, null, parameters) { }
        public GIsossDataException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, innerException, parameters) { }
        public GIsossDataException(eResult code, eMessage resourceCode, params object[] parameters) : this((int)code, (int)resourceCode, parameters) { }
        protected GIsossDataException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Error codes of the ISOSS calls (AI1, BI11, BI13: call failed, logging failed, simulated error, wrong answer type).
    /// </summary>
    public enum eResult
    {
        ISOSSSB1_1 = 23790076,
        ISOSSSB1_2 = 23790077,
        ISOSSSB1_5 = 23790078,
        ISOSSSB1_6 = 23790079,
        ISOSSSBI11_1 = 23790080,
        ISOSSSBI11_2 = 23790081,
        ISOSSSBI11_5 = 23790082,
        ISOSSSBI11_6 = 23790083,
        ISOSSSBI13_1 = 23790084,
        ISOSSSBI13_2 = 23790085,
        ISOSSSBI13_5 = 23790070,
        ISOSSSBI13_6 = 23790071
    }

    /// <summary>
    /// Text numbers of the ISOSS errors (the numbers the other calls pass for the same texts).
    /// </summary>
    public enum eMessage
    {
        ISOSSMO_5 = 24450004,
        ISOSSMO_6 = 24450073,
        GEN_2 = 24450199,
        GEN_314 = 24450314
    }
}
