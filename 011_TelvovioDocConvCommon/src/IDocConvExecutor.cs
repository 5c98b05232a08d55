/*
 * Contract for a disposable conversion executor: it is set up, processes files and is shut down,
 * and it tracks executed files with their times.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Telvovio.DocConv.Common
{
    public interface IDocConvExecutor : IDisposable
    {
        void InitConverter();
        /// <summary>
        /// ProcParams is passed by ref so the executor's changes reach the caller, and log lines
        /// come back through out.
        /// </summary>
        void ProcessFile(ref GCommandParameters ProcParams, out List<string> logLines);
        void DoneConverter(bool killMyProcesses);
        ServiceModuleType ModuleType { get; set; }
        ConcurrentDictionary<string, DateTime> ExecutedFiles { get; set; }
        bool CanRunOnAnotherThread(GCommandParameters ProcParams);

        void TryKillMyProcesses();
    }
}
