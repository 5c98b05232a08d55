/*
 * Login error codes kept as fixed numbers: 0 is Ok, and the rest are 14, 18 and 20 through 38.
 */
namespace Telvovio.General.ApplicationServer
{
    public enum GSpLogin10ErrCodeEnum
    {
        Ok = 0,
        /// <summary>
        /// Numbers 16, 17 and 19 are left out here and are used by GSpLogin10VysledekEnum, so the
        /// two enums share no nonzero value.
        /// </summary>
        NonTransactionDatabase = 14,
        InvalidOneShotTicket = 18,
        WrongVersion = 20,
        VersionIsTooLow = 21,
        DatabaseRenamed = 22,
        WrongSystemPasswords = 23,
        DatabaseIdle = 24,
        PhaseExpired = 25,
        UsedByAnotherUser = 26,
        InvalidUnixUser = 27,
        InvalidPermanentTicket = 28,
        PhaseLocked = 29,
        DatabaseLicenceExpired = 30,
        DatabaseLocked = 31,
        UnacceptableTimeChange = 32,
        AccessDenied = 33,
        WrongVersionSqlServer = 34,
        LicenceAcessDenied = 35,
        AccessNotSet = 36,
        AccessRemoved = 37,
        DatabaseLockAcessDenied = 38,
    }
}
