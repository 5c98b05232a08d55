// Stand-in for Microsoft.Deployment.WindowsInstaller.CustomActionAttribute (WiX DTF): marks a method as a
// custom action entry point.
using System;

namespace Microsoft.Deployment.WindowsInstaller
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }
}
