/*
 * Base for request handlers. The static ProcessRequest entry points pick a request ID, build the
 * request, run the subclass's ProcessRequest, and always release the log scopes the handler
 * pushed. The ID comes from the x-telvovio-id header, otherwise from the current Activity,
 * otherwise from a new GUID. In the general path, failures are logged and answered with HTTP 500
 * whose body is the request ID; the ESL path hands the exception to the ESL adapter. The protocol
 * is read from the G-Proto header on first use and cached.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Telvovio.App.Server
{
    public abstract class GAppServerAbstractHandler
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        private Protocols? _Protocol;
        /// <summary>
        /// Started at construction; the first read of TotalSeconds stops it, so later reads return
        /// the same frozen duration.
        /// </summary>
        private readonly Stopwatch StartTime = Stopwatch.StartNew();
        /// <summary>
        /// Holds disposable log scopes pushed during processing; after every request,
        /// ReleaseNLogScopes pops and disposes them.
        /// </summary>
        public readonly Stack<IDisposable> LogScopeContexts = new Stack<IDisposable>(3);

        public double TotalSeconds
        {
            get
            {
                if (StartTime.IsRunning)
                {
                    StartTime.Stop();
                }
                return StartTime.Elapsed.TotalSeconds;
            }
        }

        public static void ProcessRequest(GAppServerAbstractHandler handler, Func<IGHandlerRequest> createRequest = null, bool ignoreThreadAbort = false)
        {
            string requestID = string.Empty;

            try
            {
                requestID = StartActivity(handler);
                // A custom factory may supply its own RequestID, which then replaces the one from
                // StartActivity for logging and for the handler.
                IGHandlerRequest request = createRequest != null ? createRequest() : new Request(requestID);
                requestID = request.RequestID;
                handler.RequestID = request.RequestID;

                handler.ProcessRequest(handler.HttpContextAdapter, ref request);
            }
            catch (Exception exc)
            {
                // With ignoreThreadAbort set, a thread abort ends the request silently, with no
                // log entry and no 500 response.
                if (exc is System.Threading.ThreadAbortException && ignoreThreadAbort)
                {
                    return;
                }

                Logger.Error(exc, $"Internal Server Error - {requestID}, handler: {handler?.ToString() ?? "NULL"}");

                if (handler != null)
                {
                    // The 500 body is the bare request ID bytes labelled as JSON, so a client can
                    // quote it when matching the error log.
                    handler.HttpContextAdapter.WriteResponseWithContentType("application/json", Encoding.UTF8.GetBytes(requestID),
														AdapterOption.Option("ResponseStatusCode", 500));
                }
            }
            finally
            {
                handler?.ReleaseNLogScopes();
            }
        }

        public static void ProcessRequestEsl(GAppServerAbstractHandler handler)
        {
            string requestID = string.Empty;

            try
            {
                requestID = StartActivity(handler);
                IGHandlerRequest request = new Request(requestID);
                requestID = request.RequestID;
                handler.RequestID = request.RequestID;
                handler.ProcessRequest(handler.HttpContextAdapter, ref request);
            }
            catch (Exception exc)
            {
                (handler.HttpContextAdapter as IGEslAdapter).WriteResponseProblem(exc);
            }
            finally
            {
                handler?.ReleaseNLogScopes();
            }
        }

        private static string StartActivity(GAppServerAbstractHandler handler)
        {
            IEnumerable<string> rqId = handler.HttpContextAdapter.GetRequestHeaderValues("x-telvovio-id");
            // When several values are sent, only the first header value is used.
            if (rqId != null && rqId.Any())
            {
                return rqId.FirstOrDefault();
            }

            return System.Diagnostics.Activity.Current?.Id ?? Guid.NewGuid().ToString();
        }

        private void ReleaseNLogScopes()
        {
            // Drained in LIFO order, so the innermost scope closes first.
            while (LogScopeContexts.Count > 0)
            {
                IDisposable ctx = LogScopeContexts.Pop();
                ctx.Dispose();
            }
        }

        protected GAppServerAbstractHandler(IGHttpContextAdapter httpContextAdapter, IGHandlerRequest request)
        {
            HttpContextAdapter = httpContextAdapter;
            RequestID = request.RequestID;
        }

        protected GAppServerAbstractHandler(IGHttpContextAdapter httpContextAdapter)
        {
            HttpContextAdapter = httpContextAdapter;
        }

        protected readonly IGHttpContextAdapter HttpContextAdapter;

        private readonly struct Request : IGHandlerRequest
        {
            public string RequestID { get; }

            internal Request(string requestID)
            {
                RequestID = requestID;
            }
        }

        protected abstract void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request);

        public string RequestID { get; private set; }

        public Protocols Protocol
        {
            get
            {
                // Parsed once per handler; the tag is added to the current Activity only on that
                // first read.
                if (_Protocol.HasValue == false)
                {
                    _Protocol = GetProtocol(HttpContextAdapter);

                    System.Diagnostics.Activity.Current?.AddTag("rpc.protocol", _Protocol);
                }
                return _Protocol.Value;
            }
        }

        private static Protocols GetProtocol(IGHttpContextAdapter adapter)
        {
            string protoRaw = adapter.GetRequestHeader("G-Proto") ?? throw new Exception("Cannot recognize input protocol by HTTP Content-Type header - missing headers");
            // Enum.Parse here is case-sensitive and throws on a value that names no Protocols
            // member.
            return (Protocols)Enum.Parse(typeof(Protocols), protoRaw);
        }
    }
}
