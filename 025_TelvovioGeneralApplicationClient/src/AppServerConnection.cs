/*
 * Connects a client to an application server over HTTP, using a session ticket obtained from and
 * returned to the "secured/Tickets.ashx" endpoint. The constructor splits the configured URL on
 * '#' into base URL, application name, login and optional password. It chooses the credentials for
 * ticket requests from the number of parts and builds a separate worker client with a long
 * timeout. The ticket is not kept here: Ticket reads and writes through the app context, so
 * IsConnected, EstablishConnection, CloseConnection and Dispose all act on the context's stored
 * value. GetAppLogic passes this connection, with the context, to proxy objects.
 */
using Telvovio.App.Core;
using Telvovio.General.ApplicationInterface;
using Telvovio.Utils;
using Newtonsoft.Json;
using NLog;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

namespace Telvovio.General.ApplicationClient
{
    public class AppServerConnection : IAppServerConnection, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; in the two-part URL case it decides whether a missing
        /// password is acceptable.
        /// </summary>
        public bool IsOAuth = false;
        readonly string RemotingServerUrl;
        internal String AppUrl;
        internal String AppName;
        /// <summary>
        /// Null when the URL gives no credentials, in which case ticket clients use a plain
        /// HttpClient.
        /// </summary>
        readonly HttpClientHandler TicketHandler;
        public HttpClient HttpWorkerClient { get; }

        readonly IGAppContext _AppContext;

        /// <summary>
        /// Fetched from the factory on every access; its MimeType becomes the Accept header of both
        /// kinds of client.
        /// </summary>
        public IAppServerMessageSerializer Serializer
        {
            get
            {
                return AppServerSerializerFactory.GetAppServerSerializer();
            }
        }

        internal HttpClient CreateTicketClient()
        {
            // Passing false for disposeHandler lets the using blocks dispose each ticket client
            // while the shared TicketHandler stays usable for the next request.
            var client = TicketHandler == null ? new HttpClient() : new HttpClient(TicketHandler, false);

            client.BaseAddress = new Uri(AppUrl);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(Serializer.MimeType));
            return client;
        }

        internal HttpClient CreateWorkerClient()
        {
            var client = new HttpClient
            {
                BaseAddress = new Uri(AppUrl)
            };
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(Serializer.MimeType));
            // The worker client never gets the TicketHandler credentials and waits up to one hour
            // per request, unlike the ticket clients, which keep the default timeout.
            client.Timeout = TimeSpan.FromHours(1);
            return client;
        }

        public AppServerConnection(String remotingServerUrl, bool isOAuth, IGAppContext appContext)
        {
            IsOAuth = isOAuth;
            Logger.Info("Inicializuji spojení na APG z elementu <App-server-url> {OAuth}", (isOAuth ? "OAuth zapnutý" : string.Empty));
            AppDomain.CurrentDomain.SetData("APG_CLIENT", true);
            _AppContext = appContext;

            RemotingServerUrl = remotingServerUrl;
            String[] urlSplit = remotingServerUrl.Split(new[] { '#' });
            AppUrl = urlSplit[0];
            // A missing or empty second part falls back to the context's default application name.
            AppName = urlSplit.Length > 1 && !String.IsNullOrEmpty(urlSplit[1]) ? urlSplit[1] : appContext.DefaultApplication();

            Logger.Info("APG-Connection[{AppName}], APG-URL: {Url} bude učiněn pokus o spojení", AppName, AppUrl);

            TicketHandler = CreateTicketHandler(urlSplit);
            // Relies on AppUrl being set above, because new Uri(AppUrl) throws if the base part is
            // not an absolute URI.
            HttpWorkerClient = CreateWorkerClient();
        }

        private HttpClientHandler CreateTicketHandler(string[] urlSplit)
        {
            switch (urlSplit.Length)
            {
                // A URL without '#' gets no credentials.
                case 1:
                    Logger.Debug("APG-Connection<App-server-url> [Developer]");
                    return null;

                case 2:
                    if (IsOAuth)
                    {
                        Logger.Debug("APG-Connection<App-server-url> [OAuth] zapnut, s lístky nebude spojení navázáno");
                        return null;
                    }

                    // Without OAuth, two parts mean a missing password: the error is logged, and
                    // the break falls through to the generic error log below and returns null.
                    Logger.Error("APG-Connection<App-server-url> {Length} - chybí heslo", urlSplit.Length);
                    break;

                case 3:
                    var handler = new HttpClientHandler();
                    // The login comes from the third URL part and the password from the client
                    // vault entry; only the secret's length is logged.
                    var pass = GClientVault.GetInstance().GetPasswordSecret("App-server-credentials");
                    handler.Credentials = GNetworkCredentialsHelper.CreateNetworkCredentials(urlSplit[2], pass.Secret);
                    Logger.Debug("APG-Connection<App-server-url> login:{login}, secret:{secret}", urlSplit[2], pass.Secret.Length);
                    return handler;

                case 4:
                    // Four parts carry the password in the URL itself; the warning asks for it to
                    // be moved to the credentials entry.
                    Logger.Warn("APG-Connection<App-server-url> login:{login} - nahraďte za <App-server-credentials> dpapi:", urlSplit[2]);
                    return new HttpClientHandler { Credentials = GNetworkCredentialsHelper.CreateNetworkCredentials(urlSplit[2], urlSplit[3]) };
            }
            // Reached for five or more parts, and for two parts without OAuth.
            Logger.Error("APG-Connection<App-server-url> neznámý formát, počet částí oddělených # {Length}", urlSplit.Length);
            return null;
        }

        public void Dispose()
        {
            // Only a stored ticket triggers a Destroy request; any failure there is swallowed so
            // disposal continues.
            if (Ticket != null)
            {
                try
                {
                    CloseConnection();
                }
                catch
                {
                }

                HttpWorkerClient.Dispose();
            }
        }

        public bool IsConnected
        {
            get { return Ticket != null; }
        }

        public string Ticket
        {
            // Null means no session, which IsConnected and EstablishConnection both rely on.
            get { return _AppContext.LoadTicket(); }
            set { _AppContext.SaveTicket(value); }
        }

        public void CloseConnection()
        {
            // Sends the current ticket as JSON with the Destroy action; .Result blocks the calling
            // thread until the post completes.
            var request = new TicketRequest
            {
                Action = TicketRequest.TicketRequestActions.Destroy,
                ApplicationName = AppName,
                Ticket = Ticket
            };

            using (var client = CreateTicketClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                // The response is neither checked nor processed; the stored ticket is cleared.
                var response = client.PostAsync("secured/Tickets.ashx", content).Result;
            }
            Ticket = null;
        }

        public string EstablishConnection()
        {
            // While a ticket is stored, repeated calls return it without contacting the server.
            if (Ticket != null)
            {
                return Ticket;
            }
            using (var client = CreateTicketClient())
            {
                var request = new TicketRequest { Action = TicketRequest.TicketRequestActions.Create, ApplicationName = AppName, Ticket = null };

                var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                var response = client.PostAsync("secured/Tickets.ashx", content).Result;

                // Throws GApgTicketException on failure; if the server answers Ok without a
                // TicketID, Ticket stays null and null is returned.
                ProcessTicketResponse(response);
            }
            return Ticket;
        }

        private void ProcessTicketResponse(HttpResponseMessage response)
        {
            if (!response.IsSuccessStatusCode)
            {
                var rawResponse = response.Content.ReadAsStringAsync().Result;
                // The raw body goes only into the logged message, because the thrown exception
                // carries just the error ID.
                throw CreateApgException($"Nepodařilo se spojit s APG serverem - StatusCode={(int)response.StatusCode}, rawResponse={rawResponse}");
            }

            var serializer = new JsonSerializer();
            var streamAsync = response.Content.ReadAsStreamAsync().Result;
            var ticket = serializer.Deserialize<TicketResponse>(new JsonTextReader(new StreamReader(streamAsync)));
            if (ticket.State != TicketResponse.TicketResponseStates.Ok)
            {
                throw CreateApgException($"Nepodařilo se spojit s APG serverem - StatusCode={(int)response.StatusCode} APG-Ticket response={ticket.State}");
            }

            // A null TicketID leaves any previous value untouched.
            if (ticket.TicketID != null)
            {
                Logger.Debug("Spojení s APG navázáno, tiket uložen");
                Ticket = ticket.TicketID;
            }
        }

        /// <summary>
        /// Logs the message under a new GUID and returns the exception without throwing it, so the
        /// ID a caller reports can be matched to this log entry.
        /// </summary>
        public static GApgTicketException CreateApgException(string message)
        {
            var errorId = Guid.NewGuid();
            GLogManager.CurrentClassLogger().Error($"[{errorId}] - {message}");
            return new GApgTicketException(errorId);
        }

        public object GetAppLogic(Type appLogicTypeInterface)
        {
            // A null object id is passed to the proxy for this overload.
            var p = new GAppServerProxy(appLogicTypeInterface, this, null, _AppContext);
            return p.GetTransparentProxy();
        }

        public object GetAppLogic(Type t, string objectid)
        {
            var p = new GAppServerProxy(t, this, objectid, _AppContext);
            return p.GetTransparentProxy();
        }

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    }
}
