/*
 * Serves one application-server call: it checks the ticket header, parses the input stream,
 * invokes the target application's method, and writes either the result with its output streams or
 * a plain-text status response. ProcessRequest resolves the ticket to an application holder and
 * ticket, pushes logging scope properties onto the handler's LogScopeContexts, and then hands off
 * to HandleAppServerRequest. That method chains stream parsing, invoker creation, invocation,
 * response writing and archiving of the request and response files. Any exception in that chain is
 * logged and turned into an Error status response carrying the exception message, and the method
 * then returns null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;
using NLog;

namespace Telvovio.General.ApplicationServer
{
    public sealed class GApgHandler : GAppServerAbstractHandler
    {
        public GApgHandler(IGHttpContextAdapter httpContextAdapter) : base(httpContextAdapter) { }

        protected override void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request)
        {
            Activity.Current?.AddTag("rpc.protocol", Protocol);

            // The ticket header selects both the application and the caller's ticket; a ticket the
            // manager doesn't recognise yields null from FindByTicketId.
            string ticketID = adapter.GetRequestHeader("x-telvovio-ticket");
            Tuple<GApplicationHolder, GAppServerTicket> appTicketHolders = GApgApplication.Current.TicketManager.FindByTicketId(ticketID);
            // A rejected call is logged to the SIEM logger and answered with ApplicationNotFound
            // before any scope properties are pushed, so nothing is added to LogScopeContexts for
            // it.
            if (appTicketHolders == null)
            {
                var error = $"Invalid ticket: [{ticketID}]";
                Activity.Current?.SetStatus(ActivityStatusCode.Error);
                GLogManager.SIEM.Error(error);
                WriteStatusResponse(adapter, request, ResponseStatusCodes.ApplicationNotFound, error);
                return;
            }
            
            // The scope is pushed onto the handler's LogScopeContexts and not disposed here, so
            // module, method name and request id stay on the log entries written later in this
            // request.
            LogScopeContexts.Push(ScopeContext.PushProperties(new[]
            {
                new KeyValuePair<string, object>("module", appTicketHolders.Item1.ApplicationName),
                new KeyValuePair<string, object>("method_name", adapter.GetRequestHeader("x-telvovio-method")),
                new KeyValuePair<string, object>("request_id", request.RequestID)
            }));

            HandleAppServerRequest(adapter, appTicketHolders.Item1, appTicketHolders.Item2, this, request);
        }

        private static InvokeMethodOutput HandleAppServerRequest(IGHttpContextAdapter adapter, GApplicationHolder appHolder,
            GAppServerTicket ticket, GAppServerAbstractHandler handler, IGHandlerRequest request)
        {
            try
            {
                // The body is parsed once into protocol, form data and stream names; the Files of
                // the resulting InvokeMethodInput2 go to the invoker's BeforeInvoke extension, and
                // its BinaryRequest becomes the method input.
                var parsedStream = new GStreamedFileProcessor(appHolder.ApplicationName, request.RequestID)
                    .ParseStream(adapter.GetInputStream());

                var getInput = new InvokeMethodInput2(parsedStream.Protocol, parsedStream.FormData, parsedStream.StreamNames);

                handler.LogScopeContexts.Push(ScopeContext.PushProperties(new[]
                {
                    new KeyValuePair<string, object>("app_name", appHolder.ApplicationName),
                    new KeyValuePair<string, object>("protocol", getInput.Protocol)
                }));

                var invoker = GetMethodInvoker(appHolder, request, getInput, ticket);

                // The method receives the handler's own Protocol, while the logging scope above
                // records the protocol parsed from the stream.
                var getOutput = invoker.InvokeMethod(new InvokeMethodInput()
                {
                    BinaryRequest = getInput.BinaryRequest,
                    LogRequest = appHolder.ApplicationConfig.LogRequests,
                    LogResponse = appHolder.ApplicationConfig.LogResponses,
                    Protocol = handler.Protocol,
                });

                string[] outputStreams = GetOutputStreams(invoker);

                // A null ExceptionText means success: the result is streamed with the request id
                // and protocol headers, and the transport streams are disposed when this block
                // ends.
                if (getOutput.ExceptionText == null)
                {
                    Activity.Current?.SetStatus(ActivityStatusCode.Ok);
                    using var transportStreams = GTransportStreams.Create(outputStreams);
                    
                    adapter.WriteResponseWithStreams(getOutput, transportStreams,
                        AdapterOption.Header("x-telvovio-id", request.RequestID),
                        AdapterOption.Header("G-Proto", "JSON_2_0")
                    );

                    // Both branches log the call duration to the CALLS logger, at Info level on
                    // success and Error level on failure.
                    CALLS_LOG.Info("{totalSeconds}", handler.TotalSeconds);

                }
                else
                {
                    CALLS_LOG.Error("{totalSeconds}", handler.TotalSeconds);
                }

                // Archiving runs for successful and failed calls alike, after a success response
                // has been written but before an error response is written.
                GFileArchiver.StoreRequestResponseFiles(appHolder, adapter, request, handler, getOutput);

                if (getOutput.ExceptionText != null)
                {
                    Activity.Current?.SetStatus(ActivityStatusCode.Error);
                    Logger.Error("[{appName}] Dispatch error: {exceptionText}", appHolder.ApplicationName, getOutput.ExceptionText);
                    // Only protocols accepted by CanWriteExceptionResponse receive the exception
                    // text; other protocols get a fixed generic message.
                    if (CanWriteExceptionResponse(handler))
                    {
                        WriteStatusResponse(adapter, request, ResponseStatusCodes.Error, getOutput.ExceptionText);
                    }
                    else
                    {
                        WriteStatusResponse(adapter, request, ResponseStatusCodes.Error, "Object [Serializable] error");
                    }
                }

                return getOutput;
            }
            catch (Exception exc)
            {
                Activity.Current?.SetStatus(ActivityStatusCode.Error);
                Logger.Error(exc, "[{requestId}]", request.RequestID);
                WriteStatusResponse(adapter, request, ResponseStatusCodes.Error, exc.Message);
            }

            return null;
        }

        private static string[] GetOutputStreams(IMethodInvoker methodInvoker)
        {
            // Only invokers that implement IMethodInvoker2 can report output streams, through
            // their AfterInvoke extension; if that result is not a string array, the cast yields
            // null. Plain invokers give an empty array.
            return methodInvoker is IMethodInvoker2 methodInvoker2
                ? methodInvoker2.ExecuteExtension("AfterInvoke", null) as string[]
                : Array.Empty<string>();
        }

        private static bool CanWriteExceptionResponse(GAppServerAbstractHandler handler)
        {
            // For example, a JSON2_0 handler returns true, so its client sees the real exception
            // text.
            switch (handler.Protocol)
            {
                case Protocols.GPNG:
                case Protocols.JSON2_0:
                    return true;
                default:
                    return false;
            }
        }

        private static IMethodInvoker GetMethodInvoker(GApplicationHolder applicationHolder, IGHandlerRequest request, InvokeMethodInput2 methodInput, GAppServerTicket ticket)
        {
            // The invoker receives the ticket's claims, the request id and the uploaded files as
            // extension attributes. An application that does not implement IApplication2 throws,
            // and the catch in HandleAppServerRequest turns that into an Error status response.
            if (applicationHolder.Application is IApplication2 application)
            {
                return application.GetMethodInvoker2(new ExtensionAttribute("Ticket", ticket.TransferClaims()),
                    new ExtensionAttribute("SetRequestId", request.RequestID),
                    new ExtensionAttribute("BeforeInvoke", methodInput.Files));
            }

            throw new GNotImplementedException(24700001);
        }

        private static void WriteStatusResponse(IGHttpContextAdapter adapter, IGHandlerRequest request, ResponseStatusCodes responseStatusCode, string msg)
        {
            // A status response is UTF-8 plain text that carries the numeric status code and the
            // request id, with TrySkipIisCustomErrors passed as an adapter option.
            adapter.WriteResponseWithContentType("text/plain", Encoding.UTF8.GetBytes(msg),
                AdapterOption.Option("TrySkipIisCustomErrors", true),
                AdapterOption.Option("ResponseStatusCode", (int) responseStatusCode),
                AdapterOption.Header("x-telvovio-id", request.RequestID)
            );
        }

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        /// <summary>
        /// Call durations go to a separate CALLS logger, apart from this class's own logger.
        /// </summary>
        private static readonly IGLogger CALLS_LOG = GLogManager.GetLogger("CALLS");
    }
}
