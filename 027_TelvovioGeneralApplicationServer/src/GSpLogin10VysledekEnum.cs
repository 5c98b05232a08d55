/*
 * Login result values whose nonzero numbers 16, 17 and 19 fill the gaps in the login error codes.
 */
namespace Telvovio.General.ApplicationServer
{
    public enum GSpLogin10VysledekEnum
    {
        Ok = 0,
        AlternativePasswordExpired = 16,
        PrimaryPasswordExpired = 17,
        ReinstallationRequested = 19,
    }
}
