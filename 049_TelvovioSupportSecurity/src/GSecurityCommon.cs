/*
 * Holds shared security helpers: a one-time initialisation of the SB libraries, and a mapping
 * between integer hash-algorithm identifiers and HashAlgEnum.
 */
namespace Telvovio.Support.Security
{
    public class GSecurityCommon
    {
        #region enum
        public enum HashAlgEnum
        {
            Unknown = 0,
            SHA1 = 28929,
            MD5 = 28930,
            MD2 = 28931,
            SHA256 = 28932,
            SHA384 = 28933,
            SHA512 = 28934,
            RIPEMD160 = 28937
        }
        #endregion

        #region SBB initiallisation
        private static bool bSbbIsInitialised = false;
        /// <summary>
        /// Sets both license keys and initialises the PDF and PDF security modules only on the
        /// first call. The static flag turns later calls into no-ops, so callers such as the GCRL
        /// constructors can call this every time.
        /// </summary>
        public static void SbbInitialise()
        {
            if (!bSbbIsInitialised)
            {
                //clients key
                SBUtils.__Global.SetLicenseKey("<SBB_LICENSE_KEY_1>");

                //our key
               SBUtils.__Global.SetLicenseKey("<SBB_LICENSE_KEY_2>");

                SBPDF.__Global.Initialize();
                SBPDFSecurity.__Global.Initialize();
            }
            bSbbIsInitialised = true;
        }
        #endregion
        
        #region
        /// <summary>
        /// Returns the member whose value equals the number; for example, 28932 gives SHA256. Any
        /// other value, such as 0 or 28935, gives Unknown.
        /// </summary>
        public static HashAlgEnum GetHashAlgoritm(int aHashAlgNum)
        {
            if (aHashAlgNum == (int)HashAlgEnum.SHA1) return HashAlgEnum.SHA1;
            if (aHashAlgNum == (int)HashAlgEnum.MD5) return HashAlgEnum.MD5;
            if (aHashAlgNum == (int)HashAlgEnum.MD2) return HashAlgEnum.MD2;
            if (aHashAlgNum == (int)HashAlgEnum.SHA256) return HashAlgEnum.SHA256;
            if (aHashAlgNum == (int)HashAlgEnum.SHA384) return HashAlgEnum.SHA384;
            if (aHashAlgNum == (int)HashAlgEnum.SHA512) return HashAlgEnum.SHA512;
            if (aHashAlgNum == (int)HashAlgEnum.RIPEMD160) return HashAlgEnum.RIPEMD160;
            return HashAlgEnum.Unknown;
        }

        /// <summary>
        /// Reverses GetHashAlgoritm for defined members, and Unknown gives 0.
        /// </summary>
        public static int GetHashAlgoritmValue(HashAlgEnum aHashAlgEnum)
        {
            return (int)aHashAlgEnum;
        }
        #endregion
    }
}
