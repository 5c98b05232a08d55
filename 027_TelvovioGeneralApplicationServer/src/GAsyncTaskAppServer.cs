/*
 * Base classes for long-running asynchronous server tasks that rebuild a server context on the
 * worker thread before running RunAsync. Create returns an unstarted task. The two-parameter form
 * fixes progress to GAsyncProgressDto.
 */
using System;
using System.Security;
using System.Threading.Tasks;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationServer
{
    public abstract class GAsyncTaskAppServer<TCustomData, TProgress, TResult> : GAsyncTaskServer<TCustomData, TProgress, TResult>, IGAsyncAppServerTask
        where TCustomData : class
        where TProgress : GAsyncProgressDto, new()
    {
        public GAsyncTaskAppServer(string category = null)
            : base(true, category)
        {
        }

        [SecuritySafeCritical]
        protected override Task<TResult> Create(TCustomData data)
        {
            // The task is returned unstarted, marked long-running and tied to the shared
            // cancellation token.
            return
                new Task<TResult>(
                    () =>
                    {
                        // Runs inside the task body. The thread id is built from this task's Id,
                        // so an Id of 5 gives "AsyncTask_5". ApplicationInfo, LoginInfo and Ticket
                        // are each converted from JSON to XML, and their first child nodes
                        // initialise the context.
                        GCallContext.Internal_SetThreadId("AsyncTask_" + this.Id);
                        GCustomServerContext context = new GCustomServerContext();
                        context.Init(JsonConvert.DeserializeXmlNode(ApplicationInfo).FirstChild, JsonConvert.DeserializeXmlNode(LoginInfo).FirstChild, JsonConvert.DeserializeXmlNode(Ticket).FirstChild);

                        // Resumes from LastProgress; the value RunAsync returns becomes the task's
                        // result.
                        return this.RunAsync(data, this.LastProgress);
                    }, CancellationToken.Token, TaskCreationOptions.LongRunning);
        }

        protected DateTime LastSync
        {
            [SecuritySafeCritical]
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Any read throws NotSupportedException.
        /// </summary>
        protected override bool IsTimeout
        {
            [SecuritySafeCritical]
            get
            {
                throw new NotSupportedException();
            }
        }
    }

    public abstract class GAsyncTaskAppServer<TCustomData, TResult> : GAsyncTaskAppServer<TCustomData, GAsyncProgressDto, TResult>
        where TCustomData : class
    {
        public GAsyncTaskAppServer(string category = null)
            : base(category)
        {
        }
    }
}
