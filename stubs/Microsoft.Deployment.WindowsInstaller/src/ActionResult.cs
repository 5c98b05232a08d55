// Stand-in for Microsoft.Deployment.WindowsInstaller.ActionResult (WiX DTF): what a custom action returns.
namespace Microsoft.Deployment.WindowsInstaller
{
    public enum ActionResult
    {
        Success = 1,
        Failure = 3,
    }
}
