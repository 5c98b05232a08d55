/*
 * Base class for transport-specific app server handlers, generic over the transport type T, with
 * two flows. HandleAppServerRequest resolves the target application from the request's ticket, or
 * takes the first holder in single-app mode. It then reads the binary request and invokes the
 * method through the application's invoker, with optional IMethodInvoker2 hooks. It writes the
 * response or an error status and can log request and response bodies to per-request JSON files.
 * HandleTicketsRequest issues or closes tickets for a named application. Subclasses supply the
 * transport details through the abstract members, and RequestId and TransportProvider are per-call
 * state read by the later steps.
 */
using System;
using Telvovio.General;
using Telvovio.App.Core;
using Newtonsoft.Json;
using System.IO;
using System.Collections.Generic;
using Telvovio.App.Interface;

namespace Telvovio.App.Server
{
    public abstract class GAppServerAbstractHandler<T>
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        protected static string JSON_CONTENT_TYPE = "application/json";

        /// <summary>
        /// Resolved once per handler instance, when the instance is constructed.
        /// </summary>
        private readonly IGAppServerTicketManager TicketManager = GComponentCatalog.Mediate<IGAppServerTicketManager>();

        protected T TransportProvider { get; set; }

        /// <summary>
        /// Both properties are set first because TicketID, the log file names and subclass members
        /// may read them. The invocation output is returned on the normal path. Null is returned
        /// for an unknown ticket or an exception, after a status response has been written.
        /// </summary>
        protected InvokeMethodOutput HandleAppServerRequest(T transportProvider, string requestId)
        {
            RequestId = requestId;
            TransportProvider = transportProvider;

            GApplicationHolder applicationHolder;
            InvokeMethodOutput lastOutput;

            try
            {
                // Exceptions from the lookup or from HandleRequestIn all end in the catch below as
                // status Error with the exception message.
                applicationHolder = FindApplicationHolder(TicketID);
                if (applicationHolder != null)
                {
                    lastOutput = HandleRequestIn(applicationHolder);
                    return lastOutput;
                }
                else
                {
                    string msg = ($"Invalid ticket: [{TicketID}]");
                    LOG.Error(msg);
                    WriteStatusResponse(ResponseStatusCodes.ApplicationNotFound, msg);
                }

            }
            catch (Exception x)
            {
                LOG.Error(x, "[{requestId}]", RequestId);
                WriteStatusResponse(ResponseStatusCodes.Error, x.Message);
            }

            return null;
        }

        private GApplicationHolder FindApplicationHolder(string ticketID)
        {
            if (AppServerContext.ServerAppConfig.SingleAppMode)
            {
                // The ticket is ignored here. An empty holder list would throw, and the catch in
                // HandleAppServerRequest would report it as Error.
                return AppServerContext.ApplicationHolders[0];
            }
            return TicketManager.FindApplicationHolderByTicketId(ticketID);
        }

        /// <summary>
        /// Steps run in order: read the request, call the SetRequestId and BeforeInvoke hooks (the
        /// latter with the request files), invoke, then call AfterInvoke for output file names. The
        /// response is written only if there was no exception text, bodies are logged if
        /// configured, and on an exception an error status is written.
        /// </summary>
        private InvokeMethodOutput HandleRequestIn(GApplicationHolder applicationHolder)
        {
            DateTime timeStart = DateTime.Now;
            InternalRequest request = ReadBinaryRequest(applicationHolder);
            IMethodInvoker methodInvoker = applicationHolder.Application.GetMethodInvoker();

            IMethodInvoker2 methodInvoker2 = methodInvoker as IMethodInvoker2;
            if (methodInvoker2 != null)
            {
                methodInvoker2.ExecuteExtension("SetRequestId", RequestId);
                methodInvoker2.ExecuteExtension("BeforeInvoke", request.Files);
            }
            InvokeMethodOutput lastOutput = methodInvoker.InvokeMethod(new InvokeMethodInput()
            {
                BinaryRequest = request.BinaryRequest,
                LogRequest = applicationHolder.ApplicationConfig.LogRequests,
                LogResponse = applicationHolder.ApplicationConfig.LogResponses,
                Protocol = Protocol
            });

            // Without IMethodInvoker2 this is an empty array. Otherwise the AfterInvoke result is
            // cast with "as", giving null if it is not a string array.
            string[] outputFileNames = methodInvoker2 == null ? Array.Empty<string>() : (methodInvoker2.ExecuteExtension("AfterInvoke", null) as string[]);

            // The normal response and the timing trace happen only without exception text; the
            // logging below runs in both cases.
            if (lastOutput.ExceptionText == null)
            {
                WriteAppServerResponse(lastOutput, outputFileNames);
                TraceMethodCall(timeStart, lastOutput, applicationHolder);
            }

            if (applicationHolder.ApplicationConfig.LogRequests)
            {
                LogIO(true, applicationHolder, lastOutput.TextRequest);
            }

            if (applicationHolder.ApplicationConfig.LogResponses)
            {
                LogIO(false, applicationHolder, lastOutput.TextResponse);
            }

            if (lastOutput.ExceptionText != null)
            {
                LogDispatchError(lastOutput, applicationHolder.ApplicationName);
                // Exception text reaches the client only for the binary HTTP protocols; other
                // protocols get the generic message.
                if (lastOutput.ExceptionText != null && CanWriteExceptionResponse)
                {
                    WriteStatusResponse(ResponseStatusCodes.Error, lastOutput.ExceptionText);
                }
                else
                {
                    WriteStatusResponse(ResponseStatusCodes.Error, $"Object [Serializable] error");
                }
            }

            return lastOutput;
        }

        private bool CanWriteExceptionResponse
        {
            get
            {
                switch (Protocol)
                {
                    case Protocols.HTTP_BINARY:
                    case Protocols.HTTP_BINARY_RAW:
                        return true;
                    default:
                        return false;
                }
            }
        }

        protected void TraceMethodCall(DateTime timeStart, InvokeMethodOutput invokeMethodOutput, GApplicationHolder appRec)
        {
            // Elapsed time comes from the tick difference; 1,500,000 ticks gives 0.15 seconds. A
            // null MethodName is logged as "???".
            LOG.Trace("{methodName}: {totalSeconds}", invokeMethodOutput.MethodName ?? "???", new TimeSpan(DateTime.Now.Ticks - timeStart.Ticks).TotalSeconds);
        }

        protected void LogDispatchError(InvokeMethodOutput methodOutput, string appName)
        {
            LOG.Error("[{appName}] Dispatch error: {exceptionText}", appName, methodOutput.ExceptionText);
        }

        #region Logging

        /// <summary>
        /// Virtual so that subclasses can choose another directory; the default is the
        /// application's configured LogDir.
        /// </summary>
        protected virtual string GetLogRootDir(GApplicationHolder appHolder)
        {
            return appHolder.ApplicationConfig.LogDir;
        }

        /// <summary>
        /// Checked on every log write, so a directory deleted at run time is created again.
        /// </summary>
        private string EnsureLogFileRoot(GApplicationHolder appHolder)
        {
            string rootDir = GetLogRootDir(appHolder);
            if (!Directory.Exists(rootDir))
            {
                Directory.CreateDirectory(rootDir);
            }
            return rootDir;
        }

        private string GetLogFileName(GApplicationHolder appHolder, bool request)
        {
            // With RequestId "abc", the request body goes to Request_abc.json and the response
            // body to Response_abc.json, under the log root.
            return Path.Combine(EnsureLogFileRoot(appHolder), (request ? "Request" : "Response") + "_" + RequestId + ".json");
        }

        private void LogIO(bool isRequest, GApplicationHolder appHolder, string body)
        {
            // Path building, directory creation and writing are all inside the try, so a logging
            // failure is only logged and never breaks request handling.
            try
            {
                File.WriteAllText(GetLogFileName(appHolder, isRequest), body);
            }
            catch (Exception x)
            {
                LOG.Error(x, "Cannot log {requestId}", RequestId);
            }
        }

        #endregion

        #region Tickets

        /// <summary>
        /// If deserialization yields null, status Error is written and null returned. Actions other
        /// than Get and Close leave response null, and that null is still passed to
        /// WriteTicketResponse.
        /// </summary>
        protected TicketResponse HandleTicketsRequest()
        {
            TicketRequest request = DeserializeTicketRequest();
            if (request == null)
            {
                WriteStatusResponse(ResponseStatusCodes.Error, "Wrong ticket request");
                return null;
            }

            TicketResponse response = null;
            switch (request.Action)
            {
                case TicketRequest.TicketRequestActions.Get:
                    response = GetTicket(request);
                    break;
                case TicketRequest.TicketRequestActions.Close:
                    response = CloseTicket(request);
                    break;
            }
            WriteTicketResponse(response);
            return response;
        }

        /// <summary>
        /// Returns null when no application matches the name. An unknown ticket gives
        /// InvalidTicket. In secure mode an unauthenticated caller gets AccessDenied. Otherwise the
        /// ticket is removed from the holder and Ok is returned with no ticket ID.
        /// </summary>
        private TicketResponse CloseTicket(TicketRequest request)
        {
            TicketResponse response = null;
            // string.Compare with two arguments is culture-sensitive and case-sensitive, so names
            // must match in case.
            GApplicationHolder ah = AppServerContext.ApplicationHolders.Find((GApplicationHolder hand) => string.Compare(hand.ApplicationName, request.ApplicationName) == 0);
            if (ah == null)
            {
                return null;
            }

            GAppServerTicket ticket = ah.Tickets.Find((GAppServerTicket t) => t.TicketID == request.Ticket);
            if (ticket == null)
            {
                response = new TicketResponse()
                {
                    State = TicketResponse.TicketResponseStates.InvalidTicket,
                    TicketID = null
                };
            }
            else
            {
                if (ah.ApplicationConfig.TicketSecureMode && !IsAuthenticated && !IsAuthenticated)
                {
                    return new TicketResponse()
                    {
                        State = TicketResponse.TicketResponseStates.AccessDenied,
                        TicketID = null
                    };
                }
                ah.Tickets.Remove(ticket);
                response = new TicketResponse()
                {
                    State = TicketResponse.TicketResponseStates.Ok,
                    TicketID = null
                };
            }
            return response;
        }

        /// <summary>
        /// An unknown application gives InvalidTicket. A ticket is created first, but it is added
        /// to the holder's list only when secure mode is off or the caller is authenticated; the Ok
        /// response carries its ID.
        /// </summary>
        private TicketResponse GetTicket(TicketRequest request)
        {
            GApplicationHolder ah = AppServerContext.ApplicationHolders.Find((GApplicationHolder hand) => string.Compare(hand.ApplicationName, request.ApplicationName) == 0);
            if (ah == null)
            {
                return new TicketResponse()
                {
                    TicketID = null,
                    State = TicketResponse.TicketResponseStates.InvalidTicket
                };
            }
            TicketResponse response = null;
            GAppServerTicket ticket = TicketManager.CreateTicket(ah);
            if (ah == null)
            {
                LOG.Error("Unknown application: [{appName}] cannot get ticket", request.ApplicationName);
                response = new TicketResponse()
                {
                    State = TicketResponse.TicketResponseStates.InvalidTicket,
                    TicketID = null
                };
            }
            else
            {
                if (ah.ApplicationConfig.TicketSecureMode && !IsAuthenticated)
                {
                    return new TicketResponse()
                    {
                        State = TicketResponse.TicketResponseStates.AccessDenied,
                        TicketID = null
                    };
                }
                ah.Tickets.Add(ticket);
                response = new TicketResponse()
                {
                    State = TicketResponse.TicketResponseStates.Ok,
                    TicketID = ticket.TicketID
                };
            }
            return response;
        }

        #endregion

        /// <summary>
        /// The values match HTTP status numbers 401 and 500; subclasses receive them through
        /// WriteStatusResponse.
        /// </summary>
        protected enum ResponseStatusCodes
        {
            ApplicationNotFound = 401,
            Error = 500
        }

        public enum RequestTypes
        {
            Request,
            Ticket
        }

        /// <summary>
        /// Stays empty until HandleAppServerRequest sets it; the ticket flow never sets it.
        /// </summary>
        protected string RequestId { get; set; } = "";

        protected abstract RequestTypes RequestType { get; }

        protected abstract string TicketID { get; }

        protected abstract IGAppServerContext AppServerContext { get; }

        protected abstract bool IsAuthenticated { get; }

        protected abstract Protocols Protocol { get; }

        protected abstract void WriteStatusResponse(ResponseStatusCodes responseStatusCode, string msg);

        protected abstract void ProcessPlatformRequest(T httpContext, string requestID);

        protected abstract InternalRequest ReadBinaryRequest(GApplicationHolder applicationHolder);

        protected abstract void WriteAppServerResponse(InvokeMethodOutput invokeMethodOutput, string[] outputStreams);

        protected abstract void WriteTicketResponse(TicketResponse response);

        protected abstract TicketRequest DeserializeTicketRequest();

        /// <summary>
        /// Holds the request body, the file names passed to the BeforeInvoke hook (null by default)
        /// and a protocol. HandleRequestIn uses the handler's own Protocol property when invoking,
        /// not this field.
        /// </summary>
        protected class InternalRequest
        {
            public readonly byte[] BinaryRequest;
            public readonly string[] Files;
            public readonly Protocols Protocol;

            public InternalRequest(Protocols protocol, byte[] binaryRequest, string[] files = null)
            {
                this.Protocol = protocol;
                this.BinaryRequest = binaryRequest;
                this.Files = files;
            }
        }


    }
}
