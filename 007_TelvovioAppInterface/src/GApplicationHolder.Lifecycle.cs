using System.Diagnostics;
using Telvovio.App.Interface.Config;

namespace Telvovio.App.Interface
{
    public abstract partial class GApplicationHolder
    {
        /// <summary>
        /// Loads and starts the application of this holder (in its own domain for .NET Framework
        /// applications); returns whether it started. apgRevize is the host's revision, activity
        /// the trace of the start (may be null).
        /// </summary>
        public abstract bool Start(string apgRevize, Activity activity);

        /// <summary>
        /// Releases what Start created (unloads the domain unless the server runs in single-app
        /// mode) and clears the holder; returns whether it was released.
        /// </summary>
        public abstract bool Stop(AppServerConfig serverAppConfig);
    }
}
