namespace Telvovio.General {
    /// <summary>
    /// Message numbers of the exceptions, by name (eNNNNNNNN is NNNNNNNN).
    /// (Written for the database layer; members that other parts use may be added beside.)
    /// </summary>
    public static partial class GExceptions {
        public const int e21300035 = 21300035;
        public const int e21300038 = 21300038;
        public const int e21300069 = 21300069;
        public const int e21300106 = 21300106;
        public const int e21300117 = 21300117;
        public const int e21300202 = 21300202;
        public const int e23200046 = 23200046;
        public const int e24200060 = 24200060;
        public const int e24200089 = 24200089;
    }
}

namespace Telvovio.General {
    /// <summary>
    /// Message numbers by name and meaning (INT_number_NAME is the number).
    /// (Written for the database layer; members that other parts use may be added beside.)
    /// </summary>
    public static partial class SErrorCodes {
        /// <summary>A stored procedure reported a lock conflict: code, SQL error, ISAM error, text, lock detail.</summary>
        public const int INT_21300104_SP_ENGINE_LOCK_E = 21300104;
    }
}
