/*
 * Defines the states a version check can report, and a delegate that passes one of them on.
 * GFileInfoManager refuses requests in updateNeeded or unknownState.
 */
namespace Telvovio.Calletix.NativeClient
{
    public enum VersionStateEnum
    {
        actualVersion = 0,
        canUpdate = 1,
        updateNeeded = 2,
        oldWebApp = 3,
        unknownState = 4,
        // States the hosts 020/021 report and test for.
        notSupportedVersion = 5,
        StronglyRecommended = 6,
        Required = 7,
        SpecialError = 8
    }

    public delegate void VersionUpdateDelegate(VersionStateEnum state);

}
