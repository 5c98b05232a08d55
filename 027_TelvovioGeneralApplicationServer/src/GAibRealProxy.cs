/*
 * Forwards calls made on a remoting transparent proxy to a remote AIB HTTP handler and turns the
 * reply back into a return message. Invoke starts a journal entry and builds the handler URL from
 * the configured base. It then posts a multipart body whose first part is the JSON-wrapped
 * request, followed by the request's blob streams, and hands the response to CreateGinisObject.
 * That method classifies the HTTP result, deserializes the transport envelope and then the
 * method's declared return type, and reattaches any returned streams. Each failure is journaled
 * and returned as a ReturnMessage carrying a GAibException, so the caller sees it thrown from the
 * proxied call. JournalID and RequestUri are instance fields that Invoke sets and the helpers read
 * for the same call.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Telvovio.App.Core;
using static Telvovio.App.Interface.GProtocols;
using Telvovio.General.ApplicationInterface;
using Telvovio.Utils;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// V alternativě s použitím ServicePointu je nutné v ServicePointu nastavit ConnectionLeaseTimeout = 0 a timeout aspoň na dobu běhu jednou úlohy. Default je 100sec a nesmí být 0
    /// </summary>
    internal sealed class GAibRealProxy : RealProxy, IGGinisProxy
    {
        /// <summary>
        /// Sent as the G-Proto2 header, so the value 2 goes out as the string "2".
        /// </summary>
        private const int ProtocolVersion = 2;
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Never null after construction: a missing modifier is replaced by the pass-through
        /// ZeroExternalLogicObjectModifier, so the request and response hooks are called without
        /// checks.
        /// </summary>
        private readonly IGExternalLogicObjectModifier ExternalLogicObjectModifier;
        private readonly IGExternalLogicTransferConfig Config;
        private readonly IGSessionInfo SessionInfo;
        private readonly IGLoginInfo LoginInfo;
        private readonly Type ClassToProxy;
        private readonly string InstanceID;
        private readonly AibModuleAttribute ModuleAttribute;
        private readonly IGTenant Tenant;
        
        /// <summary>
        /// RequestUri and JournalID are rewritten on every Invoke and read by Error and
        /// CreateGinisObject, so they describe the call currently in progress.
        /// </summary>
        private Uri RequestUri;
        private IGExternalLogicJournalID JournalID;
        private readonly GAibRequestSecrets RequestSecrets;
        /// <summary>
        /// Profile value copied for error reports, or "---" when no login info is given.
        /// </summary>
        private readonly string DbProfile;

        /// <summary>
        /// Faze and Revize read the system parameter on each access and fall back to "---". Faze is
        /// read several times during one call.
        /// </summary>
        private static string Faze => SystemConfiguration.GetSystemParameter("Faze", "---");
        private static string Revize => SystemConfiguration.GetSystemParameter("Revize", "---");
        /// <summary>
        /// These services are resolved from the catalog on every access rather than stored.
        /// </summary>
        private static IGExternalLogicJournalWriter ExternalLogicCallJournal => GServiceCatalog.Mediate<IGExternalLogicJournalWriter>();
        private static IGSystemConfiguration SystemConfiguration => GServiceCatalog.Mediate<IGSystemConfiguration>();
        private static IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();

        internal GAibRealProxy(Type proxyType, IGExternalLogicObjectModifier externalLogicObjectModifier, IGSessionInfo sessionInfo, IGLoginInfo loginInfo, string instanceID, IGExternalLogicTransferConfig config, IGTenant tenant, GAibRequestSecrets requestSecrets) : base(proxyType)
        {
            DbProfile = loginInfo == null ? "---" : loginInfo.Profile.Value;
            ClassToProxy = proxyType ?? throw new ArgumentNullException(nameof(proxyType), "proxyType cannot be null");
            // Null when the proxied type has no AibModuleAttribute. It is only used to describe
            // license errors.
            ModuleAttribute = proxyType.GetCustomAttribute<AibModuleAttribute>();
            SessionInfo = sessionInfo ?? throw new ArgumentNullException(nameof(sessionInfo), "sessionInfo cannot be null");
            LoginInfo = loginInfo ?? throw new ArgumentNullException(nameof(loginInfo), "loginInfo cannot be null");
            ExternalLogicObjectModifier = externalLogicObjectModifier ?? new ZeroExternalLogicObjectModifier();
            InstanceID = instanceID;
            Config = config;
            Tenant = tenant;
            RequestSecrets = requestSecrets;
        }

        /// <summary>
        /// Sestaví kompletní URL k volání AIB serveru, včetně handleru.
        /// </summary>
        /// <returns>Url k AIB serveru</returns>
        private Uri BuildAibUri()
        {
            // Trailing slashes are trimmed, so a base ending in "/" or "//" gets the handler path
            // without a doubled slash. A malformed base throws UriFormatException, which Invoke
            // reports as BadUrl.
            return new Uri(Config.Url.TrimEnd('/') + "/aib/AibServer.ashx");
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage methodCallMessage = msg as IMethodCallMessage;
            // The journal entry is created first so that every later exit, the bad-URL path
            // included, reports against the same JournalID.
            JournalID = ExternalLogicCallJournal.CreateAibJournalID(methodCallMessage.MethodName, SessionInfo, ClassToProxy, Config.Url);

            HttpClient aibClient = null;
            try
            {
                // URL building has its own catch, so a malformed configured URL is reported as
                // BadUrl rather than as a generic error.
                RequestUri = BuildAibUri();
            }
            catch (UriFormatException uriFormatException)
            {
                Logger.Fatal(uriFormatException, "[ERR5] AIB - špatný formát Url. Zkontrolujte gin_aib_url");
                ExternalLogicCallJournal.Error(JournalID, 0, "[ERR5] AIB - špatný formát Url. Zkontrolujte gin_aib_url");
                return Error("Špatné URL na AIB", GAibException.GGinisErrorFactory.BadUrl(uriFormatException, Config.Url, JournalID, DbProfile), methodCallMessage);
            }

            // Created outside the main try, but from here on the finally disposes it on every
            // path.
            aibClient = CreateHttpClient();
            try
            {
                // A first argument that is not a GAibMethodRequest, null included, ends in the
                // generic-error catch below.
                if (!(methodCallMessage.Args[0] is GAibMethodRequest))
                {
                    throw new ArgumentException(
                        $"AIB-Client-exception: request: {methodCallMessage.Args[0].GetType()} is invalid(not based on GAibMethodRequest)");
                }

                var request = methodCallMessage.Args[0] as GAibMethodRequest;
                // The modifier may replace the request. Whatever it returns is what gets
                // serialized and whose blob streams are sent.
                var aibMethodRequest = ExternalLogicObjectModifier.ModifyRequest(request);

                // The JSON method part is added first; FillMultipartContent appends the blob
                // streams after it.
                var multipart = new MultipartContent
                {
                    CreateRequestContent(methodCallMessage.MethodName, aibMethodRequest)
                };

                // Protocol, tracing and session metadata travel as headers on the outer multipart
                // content. A null InstanceID is sent as an empty value.
                multipart.Headers.Add("G-Proto", "JSON_2_0");
                multipart.Headers.Add("G-Proto2", ProtocolVersion.ToString());
                multipart.Headers.Add("G-TraceContextEnabled", "true");
                multipart.Headers.Add("x-telvovio-id", JournalID.RequestID);
                multipart.Headers.Add("x-telvovio-logporcislo", SessionInfo.LogPorCislo.ToString());
                multipart.Headers.Add("x-telvovio-ixsref", SessionInfo.IxsRef);
                multipart.Headers.Add("x-telvovio-ixsfun", SessionInfo.IxsFun);
                multipart.Headers.Add("x-telvovio-revize", Revize);
                multipart.Headers.Add("x-telvovio-profile", LoginInfo.Profile);
                AibTenantFormatter.AddMultitenantHeaders(multipart, Tenant);
                multipart.Headers.Add("x-telvovio-instance-id", InstanceID ?? string.Empty);
                
                // The transport streams stay open until the response has been turned into a
                // message, because the request body reads from them while it is being sent.
                using (var streams = CreateStreams(Faze, JournalID.RequestID, aibMethodRequest))
                {
                    streams.FillMultipartContent(multipart);
                    var httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, RequestUri) { Content = multipart };

                    // .Result blocks and wraps task failures in an AggregateException, which the
                    // catch below reports as IISDown.
                    using (var httpResponse = aibClient.SendAsync(httpRequestMessage).Result)
                    {
                        // The body stream is taken in both outcomes but is only parsed on success.
                        var respose = httpResponse.Content.ReadAsStreamAsync().Result;
                        GStreamedFileProcessor.StreamedResult result;
                        if (httpResponse.IsSuccessStatusCode)
                        {
                            Logger.Trace("AIB-response[{StatusCode}] {Url} RequestID:[{RequestID}]", httpResponse.StatusCode, aibClient.BaseAddress.AbsoluteUri, JournalID.RequestID);
                            result = new GStreamedFileProcessor(Faze, JournalID.RequestID).ParseStream(respose);
                        }
                        else
                        {
                            Logger.Error("AIB-response[{StatusCode}] {Url} RequestID:[{RequestID}]", httpResponse.StatusCode, aibClient.BaseAddress.AbsoluteUri, JournalID.RequestID);
                            // On failure the raw body bytes become the form data with no stream
                            // names, so CreateGinisObject reads the error body as its text.
                            result = new GStreamedFileProcessor.StreamedResult(Array.Empty<string>(), httpResponse.Content.ReadAsByteArrayAsync().Result, "JSON_2_0");
                        }

                        // Returning inside the using blocks means the response and the streams are
                        // disposed only after the message has been built.
                        return CreateGinisObject(result, httpResponse, methodCallMessage);
                    }
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                // Each catch picks its own GAibException factory, and Error journals that
                // exception's FailReason before returning it.
                return Error("Síťový problém", GAibException.GGinisErrorFactory.NetworkError(httpRequestException, RequestUri, JournalID, DbProfile), methodCallMessage);
            }
            catch (AggregateException aggregateException)
            {
                return Error("IIS nepřijímá požadavky", GAibException.GGinisErrorFactory.IISDown(aggregateException, RequestUri, JournalID, DbProfile), methodCallMessage);
            }
            catch (Exception ex)
            {
                return Error("Neznámá chyba", GAibException.GGinisErrorFactory.GenericError(ex, RequestUri, JournalID, DbProfile), methodCallMessage);
            }
            finally
            {
                // Disposed even when an error message was returned.
                aibClient?.Dispose();
            }
        }

        private IMessage Error(string message, GAibException aibException, IMethodCallMessage m)
        {
            // FailReason is cast to int and recorded as the journal code, together with the short
            // message.
            ExternalLogicCallJournal.Error(JournalID, (int) aibException.FailReason, message);

            // A ReturnMessage built from an exception makes the transparent proxy throw that
            // exception to the caller.
            return new ReturnMessage(aibException, m);
        }

        private GTransportStreams CreateStreams(string faze, string id, GAibMethodRequest aibMethodRequest)
        {
            // The request's blob files are wrapped so that their streams can be sent as extra
            // multipart parts, tagged with faze and the request ID.
            var logicObjectFilesSafeWrapper = GBlobFilesSafeWrapper.Wrap(aibMethodRequest);
            return GTransportStreams.Create(faze, id, logicObjectFilesSafeWrapper.Streams);
        }
        
        private HttpContent CreateRequestContent(string methodName, GAibMethodRequest aibMethodRequest)
        {
            // The request is serialized with the AIB settings to a JSON string, and that string
            // becomes the single inargs element. The argument therefore travels as JSON embedded
            // as a string inside the outer JSON.
            var objectArray = new object[] {JsonConvert.SerializeObject(aibMethodRequest, GAibJsonSettings.AibJsonSettings)};

            // type carries the proxied type's assembly-qualified name, and name carries the called
            // method.
            var transportRequest = new GAibTransportRequest
            {
                faze = Faze,
                type = ClassToProxy.AssemblyQualifiedName,
                name = methodName,
                inargs = objectArray
            };

            return new StringContent(JsonConvert.SerializeObject(transportRequest), Encoding.UTF8, "application/json")
            {
                Headers = { { "G-Proto", "JSON_2_0" } }
            };
        }

        internal static string[] BuildTransferSecrets(GAibRequestSecrets secrets)
        {
            // ToArray runs the projection at once, so every secret from GetSecrets passes through
            // SerializeAndDispose, in order, before the array is returned.
            return secrets.GetSecrets().Select(secret => GAibRequestSecret.SerializeAndDispose(secret)).ToArray();
        }

        private IMessage CreateGinisObject(GStreamedFileProcessor.StreamedResult result, HttpResponseMessage httpResponse, IMethodCallMessage m)
        {
            // FormData is decoded as text using StreamReader's default encoding detection.
            var str = new System.IO.StreamReader(new System.IO.MemoryStream(result.FormData)).ReadToEnd();

            GAibTransportResponse transportResponse;
            // The status is classified before parsing so that error bodies, which need not be
            // valid envelopes, are reported by category. A header value other than AibOtherError
            // or LicenseError, such as Ok, falls through to normal parsing.
            GAibErrors useCase = ExamineAibError(httpResponse);
            if (useCase == GAibErrors.AibOtherError)
            {
                Logger.Error(GLogManager.SIEM, "[ERR2] Chyba odpovědi AIB - zkontrolujte Url. {JsonContent}", str);
                ExternalLogicCallJournal.Error(JournalID, (int)httpResponse.StatusCode, "[ERR2] Chyba konektoru na AIB - " + str);
                return new ReturnMessage(GAibException.GGinisErrorFactory.AibExecutionError(httpResponse, str, JournalID, DbProfile), m);
            }
            if (useCase == GAibErrors.LicenseError)
            {
                Logger.Error("[ERR1] Na AIB není požadovaná licence {ModuleAttribute}", ModuleAttribute.ToString());
                ExternalLogicCallJournal.Error(JournalID, (int)httpResponse.StatusCode,
                    $"[ERR1] Na AIB není požadovaná licence {ModuleAttribute}");
                return new ReturnMessage(GAibException.GGinisErrorFactory.AibLicenseError(ModuleAttribute), m);
            }
            try
            {
                // A body that is not valid JSON for the envelope is reported as ERR3, a sign that
                // the URL may point somewhere other than an AIB server.
                transportResponse = JsonConvert.DeserializeObject<GAibTransportResponse>(str);
            }
            catch (JsonException ex)
            {
                Logger.Error(GLogManager.SIEM, ex, "[ERR3] Chyba odpovědi AIB - máte správnou Url? {JsonContent}", str);
                ExternalLogicCallJournal.Error(JournalID, (int)httpResponse.StatusCode, "[ERR3] Chyba odpovědi AIB - - máte správnou Url? " + str);
                return Error("[ERR3] Na zadané URL asi není AIB", GAibException.GGinisErrorFactory.JsonNotValidResponse(ex, RequestUri, JournalID, DbProfile), m);
            }

            // Logging only: it reports a remote exception or the remote faze without changing the
            // outcome.
            TryLogAIB(transportResponse);
            
            // A non-empty serverExceptionId means the remote code reported a failure. It is
            // returned as an execution error even when the HTTP status was a success.
            if (!string.IsNullOrEmpty(transportResponse.serverExceptionId))
            {
                Logger.Error(transportResponse.exc,
                    FormattableStringFactory.Create(
                        "AIB[{0}] connection OK, but remote code: {1} failed[{2}] serverExceptionId: {3}, time={4}ms",
                        transportResponse.faze, transportResponse.serverType, httpResponse.StatusCode,
                        transportResponse.serverExceptionId, transportResponse.serverMillis));
                return new ReturnMessage(GAibException.GGinisErrorFactory.AibExecutionError(httpResponse, ((GAibTransportResponse)transportResponse).serverExceptionId, JournalID, DbProfile), m);
            }

            Logger.Trace("AIB[{Faze}] - server_handler={ServerType}, server_time={ServerMillis}ms", transportResponse.faze, transportResponse.serverType, transportResponse.serverMillis);

            // The retval JSON is deserialized to the proxied method's declared return type. If
            // that type is not a GAibMethodResponse, or retval is not a string, methodResponse is null and
            // the call is reported as a format error.
            var methodResponse = JsonConvert.DeserializeObject((transportResponse.retval as string), (m.MethodBase as MethodInfo).ReturnType, GAibJsonSettings.AibJsonSettings) as GAibMethodResponse;

            if (methodResponse != null)
            {
                // Streams named in the multipart reply are attached to the response object before
                // the modifier sees it.
                BindStreamsToMessage(result.StreamNames, methodResponse);
                // The journal records success together with the revize value taken from the
                // response headers.
                ExternalLogicCallJournal.OK(JournalID, 0, string.Empty, ExtractResponseRevize(httpResponse));
                // The modifier's result becomes the return value, and the original arguments are
                // passed back as out arguments with no call context.
                return new ReturnMessage(ExternalLogicObjectModifier.ModifyResponse(methodResponse), m.Args, m.ArgCount, null, m);
            }
            Logger.Fatal("[ERR4] AIB - špatný formát odpovědi JSON");
            ExternalLogicCallJournal.Error(JournalID, 0, "[ERR4] AIB - špatný formát odpovědi JSON");
            return new ReturnMessage(GAibException.GGinisErrorFactory.StatusCodeMismatch(httpResponse, str, JournalID, DbProfile), m);
        }

        /// <summary>
        /// Any success status counts as Ok. Otherwise a server-supplied x-telvovio-error value that
        /// parses as GAibErrors is used, and anything else becomes AibOtherError.
        /// </summary>
        private static GAibErrors ExamineAibError(HttpResponseMessage httpResponse)
        {
            if (httpResponse.IsSuccessStatusCode)
            {
                return GAibErrors.Ok;
            }

            // Only the first header value is parsed. Enum.TryParse accepts names or numeric
            // strings, so a value of "LicenseError" yields LicenseError.
            if (httpResponse.Headers.Contains("x-telvovio-error") &&
                Enum.TryParse(
                    httpResponse.Headers.GetValues("x-telvovio-error")
                        .FirstOrDefault(),
                    out GAibErrors responseError))
            {
                // hodnota chyby v response headeru (málo pravděpodobné)
                return responseError;
            }

            // typ chyby neurčen
            return GAibErrors.AibOtherError;
        }

        private static string ExtractResponseRevize(HttpResponseMessage httpResponse)
        {
            // If the header is present but has no values, DefaultIfEmpty supplies "---". Without
            // the header, a fixed constant is returned.
            if (httpResponse.Headers.Contains("x-telvovio-revize"))
            {
                return httpResponse.Headers.GetValues("x-telvovio-revize")
                    .DefaultIfEmpty("---")
                    .FirstOrDefault();
            }

            return "<52431X09";
        }

        private void BindStreamsToMessage(string[] streamNames, GAibMethodResponse aibResponse)
        {
            var logicObjectFilesSafeWrapper = GBlobFilesSafeWrapper.Wrap(aibResponse);
            // The wrapper's Streams property is replaced with streams created from the names
            // parsed out of the reply.
            logicObjectFilesSafeWrapper.Streams = GTransportStreams.Create(streamNames, true);
        }

        private void TryLogAIB(GAibTransportResponse transportResponse)
        {
            // A null envelope, which Newtonsoft returns for an empty body, is logged here rather
            // than thrown.
            if (transportResponse == null)
            {
                Logger.Error("AIB Transport response is NULL");
                return;
            }

            if (transportResponse.exc != null)
            {
                // The message comes from a numbered resource, with the configured URL and the
                // exception id as arguments; a missing id is shown as "null".
                Logger.Error(transportResponse.exc, this.GetResourceText(24700004, Config.Url, (transportResponse.serverExceptionId ?? "null")));
                return;
            }
            
            Logger.Info("AIB remote version: {Faze}", transportResponse.faze ?? "null");
        }

        private HttpClient CreateHttpClient()
        {
            // Credentials are passed only for a protected connection; otherwise the factory's
            // URL-only overload is used.
            var httpClient = IsProtectedConnection
                ? HttpClientFactory.CreateHttpClient(Config.Url, default, CreateAIBNetworkCredentials(Config))
                : HttpClientFactory.CreateHttpClient(Config.Url);

            // Default Accept headers set by the factory are cleared before the client is used.
            httpClient.DefaultRequestHeaders.Accept.Clear();
            return httpClient;
        }

        private static ICredentials CreateAIBNetworkCredentials(IGExternalLogicTransferConfig config)
        {
            return GNetworkCredentialsHelper.CreateNetworkCredentials(config.AIB_Domain, config.AIB_UserName, config.AIB_Password);
        }
        
        /// <summary>
        /// Both parts are required: a user name with no stored password, or a password with an
        /// empty user name, gives an unauthenticated client.
        /// </summary>
        private bool IsProtectedConnection =>
            !string.IsNullOrEmpty(Config.AIB_UserName) && Config.AIB_Password.Exists;
        
        /// <summary>
        /// Identity modifier used when the constructor receives none.
        /// </summary>
        private class ZeroExternalLogicObjectModifier : IGExternalLogicObjectModifier
        {
            GAibMethodRequest IGExternalLogicObjectModifier.ModifyRequest(GAibMethodRequest request) => request;
            GAibMethodResponse IGExternalLogicObjectModifier.ModifyResponse(GAibMethodResponse response) => response;
        }
    }
}
