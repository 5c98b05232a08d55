/*
 * Runs an app-logic method in the background and lets callers poll for it by id. StartAsyncTask
 * wraps the interface type, method name and arguments into a transport request and registers a job
 * record in the application's shared Jobs dictionary under a new GUID. It then starts a
 * long-running task that invokes the method and stores the response. QueryAsyncTask looks the job
 * up and returns the result only once the state is Complete.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Úlohy aplikačního serveru (025 GAsyncAppServerProvider): metoda logiky daného rozhraní běží
    /// na vlastním vlákně pod ticketem volajícího; úloha je v seznamu úloh aplikace
    /// (<see cref="GAbstractApplication.Jobs"/>) a jejím výsledkem je odpověď invokeru
    /// (<see cref="GAppServerTransportResponse"/>, chyba v exc).
    /// </summary>
    [SecuritySafeCritical]
    public class GAppTaskManager : IGAppTaskManager
    {
        [SecurityCritical]
        public string StartAsyncTask(Type appLogicTypeInterface, string methodName, object[] args)
        {
            // The type travels by assembly-qualified name, and null arguments become an empty
            // array, so the invoker never receives null inargs.
            var request = new GAppServerTransportRequest { type = appLogicTypeInterface.AssemblyQualifiedName, name = methodName, inargs = args ?? new object[0] };
            var job = new JobRuntimeInfo { JobID = Guid.NewGuid().ToString(), State = JobState.Queued, Started = DateTime.Now, Updated = DateTime.Now };
            var jobs = GAbstractApplication.Current.Jobs;
            // Jobs is shared by the whole application, so every access locks on the dictionary
            // itself. A GUID id keeps Add from meeting an existing key in practice.
            lock (jobs)
                jobs.Add(job.JobID, job);

            // LongRunning asks the scheduler for a dedicated thread instead of occupying a pool
            // thread for the whole call.
            Task.Factory.StartNew(() =>
            {
                job.State = JobState.Running;
                try
                {
                    job.Result = new GApgMethodInvoker(Array.Empty<ExtensionAttribute>()).InvokeMethod(request);
                }
                catch (Exception x)
                {
                    // neznámé rozhraní nebo metoda: invoker je hází mimo odpověď
                    job.ExceptionString = x.ToString();
                    job.Result = new GAppServerTransportResponse { exc = x };
                }
                // State becomes Complete only after Result and Updated are set, and QueryAsyncTask
                // reads the result only in that state.
                job.Updated = DateTime.Now;
                job.State = JobState.Complete;
            }, TaskCreationOptions.LongRunning);
            return job.JobID;
        }

        [SecurityCritical]
        public QueryAsyncTaskResult QueryAsyncTask(string jobID, string[] signalNames)
        {
            JobRuntimeInfo job;
            var jobs = GAbstractApplication.Current.Jobs;
            lock (jobs)
                jobs.TryGetValue(jobID ?? string.Empty, out job);
            if (job == null)
                return new QueryAsyncTaskResult { State = JobState.Unknown };

            var result = new QueryAsyncTaskResult { State = job.State, Started = job.Started };
            // Before completion only the state and start time are returned, with no result or
            // exception text.
            if (job.State == JobState.Complete)
            {
                result.ExceptionString = job.ExceptionString;
                result.Result = job.Result;
            }
            return result;
        }

        // Člen rozhraní, který žádný volající nevolá: odmítne.
        [SecurityCritical]
        public void SignalAsyncTask(string jobID, string signalName, object signalValue)
        {
            throw new GNotImplementedException();
        }
    }
}
