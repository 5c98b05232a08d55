/*
 * Contract for an application started with a string configuration map and stopped later. It hands
 * out its method invoker, configuration and modules, and runs string-based actions.
 */
using System.Collections.Generic;

namespace Telvovio.App.Core
{
    public interface IApplication
    {
        void Start(Dictionary<string, string> applicationConfigSet);
        void Stop();

        IMethodInvoker GetMethodInvoker();
        Dictionary<string, string> GetConfiguration();
        List<IAppModule> GetModules();
        string[] DoAction(params string[] args);
    }
}
