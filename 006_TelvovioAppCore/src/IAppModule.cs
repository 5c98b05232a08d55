/*
 * Contract for a titled application module that can be started and stopped.
 */
using System;

namespace Telvovio.App.Core
{
    public interface IAppModule
    {
        String Title { get; }
        void Start();
        void Stop();
    }
}
