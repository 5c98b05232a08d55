using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Pool pro GAplicationProcess -> umoznuje pracovat s XY procesu seskupenymi v listu
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GProcessPool<T> : IDisposable
    {
        /// <summary>
        /// The lock is static, so it is shared by every pool with the same T.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        ///     Timer in charge of processes' lifetime maintainence
        /// </summary>
        private System.Timers.Timer m_ProcessLifeTimeCheckTimer;

        /// <summary>
        ///     Pool's capacity -> value set by assigner
        /// </summary>
        public int Capacity = 20;

        /// <summary>
        ///     Max unused process lifetime in seconds, after this limit has elapsed since the last usage the process is
        ///     automatically shut down -> value set by assigner
        /// </summary>
        public int MaxUnusedProcessLifetimeSec = 1800; //30mins

        /// <summary>
        ///     Max time in seconds to wait for an available process when the pool is full
        /// </summary>
        public int MaxAvailableProcessLookupTimeSec = 30;

        /// <summary>
        ///     Delegate used for process creation
        /// </summary>
        private readonly GetNewApplicationProcessDelegate NewProcessDelegate;

        /// <summary>
        ///     Delegate used for proper process exit
        /// </summary>
        private readonly DisposeApplicationProcessDelegate DisposeProcessDelegate;

        /// <summary>
        ///     Pool's process container
        /// </summary>
        private readonly List<GApplicationProcess<T>> m_Processes = new List<GApplicationProcess<T>>();

        /// <summary>
        /// Delegate used for creation of the process -> returns created process
        /// </summary>
        public delegate GApplicationProcess<T> GetNewApplicationProcessDelegate();

        /// <summary>
        /// Delegate used to disposed of the process
        /// </summary>
        /// <param name="proc"></param>
        public delegate void DisposeApplicationProcessDelegate(GApplicationProcess<T> proc, GDocConvLog log);

        public GProcessPool(GetNewApplicationProcessDelegate newProcessDel, DisposeApplicationProcessDelegate disposeProcessDel)
        {
            // Runs every 1000 ms, so an idle process can outlive MaxUnusedProcessLifetimeSec by up
            // to about one second.
            m_ProcessLifeTimeCheckTimer = new System.Timers.Timer(1000);
            m_ProcessLifeTimeCheckTimer.Elapsed += ProcessLifeTimeCheckTimer_Elapsed;
            m_ProcessLifeTimeCheckTimer.Start();
            NewProcessDelegate = newProcessDel;
            DisposeProcessDelegate = disposeProcessDel;
        }

        private void ProcessLifeTimeCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (Lock)
            {
                List<GApplicationProcess<T>> processesToDelete = new List<GApplicationProcess<T>>();
                foreach (GApplicationProcess<T> proc in Processes)
                {
                    if (proc.Process.HasExited)
                        processesToDelete.Add(proc);
                    else if (!proc.IsInUse)
                    {
                        // UnusedFrom is read with .Value, so every process that is not in use must
                        // have it set, or this throws inside the timer callback.
                        if (DateTime.Now.Subtract(proc.UnusedFrom.Value).TotalSeconds > MaxUnusedProcessLifetimeSec)
                            processesToDelete.Add(proc);
                    }
                }

                // Removal happens after the scan because changing the list while enumerating it
                // would throw.
                foreach (GApplicationProcess<T> proc in processesToDelete)
                {
                    Processes.Remove(proc);
                    // Disposal runs on a worker task so that shutting a process down does not hold
                    // the pool lock; each call gets its own log instance.
                    _ = Task.Run(() => DisposeProcessDelegate.Invoke(proc, new GDocConvLog()));
                }
            }
        }
        /// <summary>
        ///     List of processes in the pool
        /// </summary>
        private List<GApplicationProcess<T>> Processes
        {
            get
            {
                // The lock covers only the return of the reference; callers that enumerate or
                // change the list need their own lock.
                lock (Lock)
                    return m_Processes;
            }
        }

        /// <summary>
        /// Dispose the entire pool
        /// </summary>
        public void Dispose()
        {
            // The timer is stopped first, then every process is disposed and removed from the list.
            m_ProcessLifeTimeCheckTimer.Stop();
            m_ProcessLifeTimeCheckTimer.Dispose();
            lock (Lock)
            {
                foreach (var proc in Processes)
                    DisposeProcessDelegate.Invoke(proc, new GDocConvLog());
                Processes.Clear();
            }
        }

        /// <summary>
        /// Remove specific process from the process pool
        /// </summary>
        /// <param name="process"></param>
        public void RemoveProcess(GApplicationProcess<T> process)
        {
            lock (Lock)
                Processes.Remove(process);
        }

        /// <summary>
        /// Returns first available process from the pool
        /// </summary>
        /// <param name="ignoreUsage">if true, ignore whether process is being currently used</param>
        /// <returns></returns>
        public GApplicationProcess<T> GetProcess(bool ignoreUsage)
        {
            lock (Lock)
            {
                var availableProc = GetAvailableProcess(ignoreUsage);
                if (availableProc != null)
                    return availableProc;

                if (Processes.Count < Capacity)
                {
                    // The factory runs while the pool lock is held, so a slow process start blocks
                    // every other caller and the lifetime timer until it returns.
                    var newProc = NewProcessDelegate();
                    // New processes are marked as in use before they are added, so another caller
                    // cannot take them first.
                    newProc.IsInUse = true;
                    Processes.Add(newProc);
                    return newProc;
                }

                //pool is full -> wait for a process to become available
                var lookupStart = DateTime.Now;
                // With 500 ms sleeps and a 30 second limit the loop polls about 60 times before
                // giving up.
                do
                {
                    // The lock stays held during this wait, so no other caller can take or add a
                    // process; only processes already handed out can be released meanwhile.
                    Thread.Sleep(500);
                    availableProc = GetAvailableProcess(ignoreUsage);
                    if (availableProc != null)
                        break;
                } while (DateTime.Now.Subtract(lookupStart).TotalSeconds < MaxAvailableProcessLookupTimeSec);

                if (availableProc != null)
                    return availableProc;

                // Reached only when the pool is at Capacity and no process became free within
                // MaxAvailableProcessLookupTimeSec.
                throw new GException((int)GErrors.ERR_GET_PROCESS, (int)GErrorsDesc.ERR_NO_AVAILABLE_PROCESS);
            }
        }

        /// <summary>
        ///     Search for first available process in the Processes list and mark it as in use. Search can be made to ignore usage
        ///     flag
        /// </summary>
        /// <param name="ignoreUsage">search algorithm ignores usage flag -> can return process already in use</param>
        /// <returns></returns>
        private GApplicationProcess<T> GetAvailableProcess(bool ignoreUsage)
        {
            foreach (var Proc in Processes)
            {
                // With ignoreUsage a process already in use can be handed out again, so several
                // callers may share one process.
                if (ignoreUsage || !Proc.IsInUse)
                {
                    // Exited processes are skipped here and left for the timer to remove.
                    if (!Proc.Process.HasExited)
                    {
                        Proc.IsInUse = true;
                        return Proc;
                    }
                }
            }
            return null;
        }
    }
}
