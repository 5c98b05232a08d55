using Telvovio.App.Core;

namespace Telvovio.App.Server
{
    public sealed partial class GApgApplication
    {
        /// <summary>
        /// The host's own application serves no calls: requests go to the hosted applications'
        /// invokers (their holders), so it has none.
        /// </summary>
        public override IMethodInvoker GetMethodInvoker()
        {
            return null;
        }

        /// <summary>Set once the host has loaded its applications; cleared by Stop.</summary>
        public bool Running { get; set; }
    }
}
