/*
 * Serves HTTP requests that issue or close tickets for hosted applications and answers with a
 * JSON-serialized TicketResponse. A request is read either from a JSON POST body or from
 * GET/DELETE query values "app" and "ticket". It is then dispatched by its action to GetTicket or
 * CloseTicket. Both look up the application in the application holders shared on
 * GApgApplication.Current. New tickets come from its ticket manager, and closed ones are removed
 * from the holder's Tickets list.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.App.Server
{
    public sealed class GAppServerTicketsHandler : GAppServerAbstractHandler
    {
        public GAppServerTicketsHandler(IGHttpContextAdapter httpContextAdapter) : base(httpContextAdapter)
        {
        }

        protected override void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request)
        {
            var appRequest = ReadRequest(adapter);
            // An empty or literal null POST body deserializes to null and gets this 500 reply,
            // while unsupported methods or a bad app query throw from ReadRequest instead.
            if (appRequest == null)
            {
                adapter.WriteResponseWithContentType("text/plain", Encoding.UTF8.GetBytes($"Wrong ticket request - {request.RequestID}")
                        , AdapterOption.Option("TrySkipIisCustomErrors", true)
                        , AdapterOption.Option("ResponseStatusCode", 500)
                        , AdapterOption.Header("x-telvovio-id", request.RequestID));
                return;
            }

            // An action other than Get or Close leaves this null, and SerializeObject then writes
            // the JSON text null.
            TicketResponse appResponse = null;
            switch (appRequest.Action)
            {
                case TicketRequest.TicketRequestActions.Get:
                    appResponse = GetTicket(adapter, appRequest);
                    break;
                case TicketRequest.TicketRequestActions.Close:
                    appResponse = CloseTicket(adapter, appRequest);
                    break;
            }

            var jsonResponse = JsonConvert.SerializeObject(appResponse);
            var encodedResponse = Encoding.UTF8.GetBytes(jsonResponse);
            adapter.WriteResponseWithContentType("application/json", encodedResponse);
        }

        private static TicketRequest ReadRequest(IGHttpContextAdapter adapter)
        {
            if (adapter.RequestMethod == "POST")
            {
                // The body carries the whole request as JSON, including Action and
                // RequestedProtocol.
                return JsonConvert.DeserializeObject<TicketRequest>(new StreamReader(adapter.GetInputStream()).ReadToEnd());
            }

            TicketRequest.TicketRequestActions action;

            switch (adapter.RequestMethod)
            {
                case "GET":
                    action = TicketRequest.TicketRequestActions.Get;
                    break;
                case "DELETE":
                    action = TicketRequest.TicketRequestActions.Close;
                    break;
                default:
                    throw new ArgumentException($"Method[{adapter.RequestMethod}] is not supported");
            }

            // Single throws unless the app query yields exactly one value, while a missing ticket
            // value becomes null.
            return new TicketRequest
            {
                Action = action,
                ApplicationName = adapter.GetRequestQuery("app").Single(),
                Ticket = adapter.GetRequestQuery("ticket")?.FirstOrDefault(),
                RequestedProtocol =  Protocols.Http,
            };
        }

        private static TicketResponse GetTicket(IGHttpContextAdapter adapter, TicketRequest request)
        {
            Logger.Trace("GetTicket for application: {applicationName}", request.ApplicationName ?? "NULL");

            var appHolder = GetAppHolderByRequest(request);
            if (appHolder == null)
            {
                GLogManager.SIEM.Error("Unknown application: [{appName}] cannot get ticket", request.ApplicationName);
                return new TicketResponse
                {
                    TicketID = null,
                    State = TicketResponse.TicketResponseStates.InvalidTicket
                };
            }

            // The ticket is tagged with the browser id, the logged-in flag and the type "APG", and
            // bool.Parse throws if the UserLoggedIn metadata is not "True" or "False" text.
            var ticket = GApgApplication.Current.TicketManager.CreateApgTicket(appHolder
                , new ExtensionAttribute("idb", adapter.GetMetadata(HttpMetadata.BrowserId)),
                    new ExtensionAttribute("aut", bool.Parse(adapter.GetMetadata(HttpMetadata.UserLoggedIn))),
                    new ExtensionAttribute("typ", "APG"));

            // In ticket secure mode an unauthenticated caller gets AccessDenied with no ticket id.
            if (appHolder.ApplicationConfig.TicketSecureMode && !adapter.IsAuthenticated)
            {
                return new TicketResponse
                {
                    State = TicketResponse.TicketResponseStates.AccessDenied,
                    TicketID = null
                };
            }

            return new TicketResponse
            {
                State = TicketResponse.TicketResponseStates.Ok,
                TicketID = ticket.TicketID
            };
        }

        private static TicketResponse CloseTicket(IGHttpContextAdapter adapter, TicketRequest request)
        {
            var appHolder = GetAppHolderByRequest(request);

            if (appHolder == null)
            {
                Logger.Error("Ticket: {TicketID} cannot be removed - no application", request.Ticket);
                // Returning null here makes ProcessRequest write a JSON null body, unlike the
                // InvalidTicket reply for an unknown ticket.
                return null;
            }

            // Find returns the first ticket whose id equals the requested one, and a null
            // requested ticket can only match a ticket with a null id.
            var ticket = appHolder.Tickets
                .Find(t => t.TicketID == request.Ticket);

            if (ticket == null)
            {
                Logger.Error("Ticket: {TicketID} cannot be removed - not found", request.Ticket);

                return new TicketResponse()
                {
                    State = TicketResponse.TicketResponseStates.InvalidTicket,
                    TicketID = null
                };
            }

            // The ticket is looked up before the authentication check, so an unauthenticated
            // request for an unknown ticket gets InvalidTicket rather than AccessDenied.
            if (appHolder.ApplicationConfig.TicketSecureMode && !adapter.IsAuthenticated)
            {
                Logger.Error("Ticket: {TicketID} cannot be removed - request is not authenticated", request.Ticket);

                return new TicketResponse()
                {
                    State = TicketResponse.TicketResponseStates.AccessDenied,
                    TicketID = null
                };
            }

            Logger.Debug("Ticket: {TicketID} removed", request.Ticket);
            appHolder.Tickets.Remove(ticket);

            return new TicketResponse()
            {
                State = TicketResponse.TicketResponseStates.Ok,
                TicketID = null
            };
        }

        private static GApplicationHolder GetAppHolderByRequest(TicketRequest request)
        {
            // string.Compare without options is case-sensitive and culture-sensitive, and the
            // first holder that compares equal (0) wins. Two null names also compare equal.
            return GApgApplication.Current.ApplicationHolders
                .Find(ah => string.Compare(ah.ApplicationName, request.ApplicationName) == 0);
        }
        

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    }
}
