// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBBaseClasses: the component bases.
// RuntimeLicense is only kept: this stand-in has no licensing of its own.
using System;

namespace SBBaseClasses
{
    public class TSBControlBase : IDisposable
    {
        public string RuntimeLicense { get; set; }

        public virtual void Dispose()
        {
        }
    }

    public class TSBComponentBase : TSBControlBase
    {
    }
}
