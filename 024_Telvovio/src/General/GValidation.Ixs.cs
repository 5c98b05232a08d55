namespace Telvovio.General {
    public static partial class GValidation {
        /// <summary>
        /// A row identifier (ixs): GDbType.cIxp characters, each a digit or an upper-case letter
        /// (the base-36 digits that GIxsUtils generates).
        /// </summary>
        public static bool ValidateIxs(string ixs) {
            if (ixs == null || ixs.Length != GDbType.cIxp) {
                return false;
            }
            foreach (char c in ixs) {
                if (!(c >= '0' && c <= '9') && !(c >= 'A' && c <= 'Z')) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>A document identifier (PID, the ixp of a document): the form of a row identifier.</summary>
        public static bool ValidatePid(string pid) {
            return ValidateIxs(pid);
        }

        /// <summary>0 for a valid row identifier (ValidateIxs), a positive value for an invalid one.</summary>
        public static int CheckIxs(string ixs) {
            return ValidateIxs(ixs) ? 0 : 1;
        }

        /// <summary>0 for a valid document identifier (ValidatePid), a positive value for an invalid one.</summary>
        public static int CheckPid(string pid) {
            return ValidatePid(pid) ? 0 : 1;
        }
    }
}
