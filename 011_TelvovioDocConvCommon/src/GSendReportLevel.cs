/*
 * Report levels with implicit values, so Undefined is 3 rather than zero.
 */
namespace Telvovio.DocConv.Common
{
    public enum GSendReportLevel
    {
        FailedRequest,
        FailedPrimaryPlugin, // primary plugin has failed
        PluginCrash, // plugin has crashed
        Undefined,
    }
}
