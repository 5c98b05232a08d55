/*
 * Receives ESL HTTP requests and passes each one to the first broker that accepts it. A GET on the
 * root instead returns an HTML page showing the client certificate and each broker's info.
 * CallService builds a transport request, attaches or creates a session that is kept in
 * MemoryCache, and can first log in to a dependency service. It then checks the session's
 * permissions and invokes the application through Call, which turns server-side failures into
 * exceptions and archives each request/response pair through the message archiver. When a cached
 * session expires, its dependency logins are closed with "Logout" calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Caching;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Result is the operation's parsed JSON return value and Session is the session id to hand
    /// back to the client. Error is only filled when the invoker reported an exception, because
    /// other failures are thrown from Call.
    /// </summary>
    public class CallResult
    {
        public JToken Result;
        public string Session;
        public GErrorDto Error;
    }


    [SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters")]
    [SecurityCritical]
    public class GEslHandler : GAppServerAbstractHandler
    {
        internal static readonly IGLogger Log = GLogManager.CurrentClassLogger();
        private static readonly IGLogger CALLS_LOG = GLogManager.GetLogger("CALLS");
        /// <summary>
        /// Brokers are tried in list order, both for the info page and for request dispatch.
        /// </summary>
        private List<IGEslBroker> brokers = new List<IGEslBroker> { new RestBroker() };

        public GEslHandler(IGHttpContextAdapter httpContextAdapter) : base(httpContextAdapter)
        {
        }

        protected override void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request)
        {
            IGEslAdapter eslHttpContextAdapter = HttpContextAdapter as IGEslAdapter;
            Log.Info($"ESL Request {this.RequestID} on {eslHttpContextAdapter.Path}");
            // A GET with query "?META" (any letter case) returns at once, so this handler writes
            // nothing for it.
            if(eslHttpContextAdapter.RequestMethod == "GET" && eslHttpContextAdapter.RequestQueryString().ToUpper() == "?META")
            {
                return;
            }
            // A path of fewer than two characters, for example "/" or "", with no query string
            // selects the HTML info page.
            if(eslHttpContextAdapter.RequestMethod == "GET" && eslHttpContextAdapter.Path.Length < 2 && ! eslHttpContextAdapter.HasQueryString)
            {
                StringBuilder outputHtml = new StringBuilder("<html><body>");
                // The client certificate and its subject and issuer DNs come from request headers,
                // and the certificate is expected as PEM text.
                string clientCertificateText = eslHttpContextAdapter.GetRequestHeader("SSL_CLIENT_CERT");
                string clientSDn = eslHttpContextAdapter.GetRequestHeader("SSL_CLIENT_S_DN");
                string clientIDn = eslHttpContextAdapter.GetRequestHeader("SSL_CLIENT_I_DN");
                if(clientCertificateText != null)
                {
                    var clientCertificate =  clientCertificateText.FromPem();
                    // Every header and certificate value is HTML-encoded before it is put into the
                    // page.
                    outputHtml.Append("<h1>Security - client certificate</h1>" +
                        "<br/>" +
                        "<ul>" +
                          $"<li>Subject:    {System.Net.WebUtility.HtmlEncode(clientSDn)} {System.Net.WebUtility.HtmlEncode(clientCertificate.Subject)}</li>" +
                          $"<li>Issuer:     {System.Net.WebUtility.HtmlEncode(clientIDn)} {System.Net.WebUtility.HtmlEncode(clientCertificate.Issuer)}</li>" +
                          $"<li>Thumbprint: {System.Net.WebUtility.HtmlEncode(clientCertificate.Thumbprint)}</li>" +
                        "</ul>");
                }
                foreach (var item in this.brokers)
                {
                    item.WriteInfo(outputHtml, eslHttpContextAdapter);
                }
                outputHtml.Append("</body></html>");
                eslHttpContextAdapter.WriteResponseWithContentType("text/html", Encoding.UTF8.GetBytes(outputHtml.ToString()), AdapterOption.Option("ResponseStatusCode", 200));
                return;
            }

            try
            {
                foreach (var item in this.brokers)
                {
                    // The first broker that returns true ends dispatch, and later brokers are not
                    // asked.
                    if (item.ProcessRequest(eslHttpContextAdapter) == true)
                    {
                        Activity.Current?.SetStatus(ActivityStatusCode.Ok);
                        Log.Info($"ESL Request {this.RequestID} END");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Activity.Current?.SetStatus(ActivityStatusCode.Error);
                Log.Error(ex, $"ESL Request {this.RequestID} ERROR");
                // Any exception thrown by a broker is written back to the client as a problem
                // response instead of being rethrown.
                eslHttpContextAdapter.WriteResponseProblem(ex);
                return;
            }

            string text = $"Unknown protocol/service/operation for {eslHttpContextAdapter.RequestMethod} {eslHttpContextAdapter.Path}.";
            Activity.Current?.SetStatus(ActivityStatusCode.Error);
            Log.Error(text);

            // This is reached only when no broker claimed the request, and the caller gets a 404
            // status through GEslException.
            throw new GEslException(404, text);
        }

        /// <summary>
        /// Builds an invoker that carries the caller's ticket claims, the request URL, the request
        /// id and the request's Files, passed as the "BeforeInvoke" attribute.
        /// </summary>
        private IMethodInvoker GetMethodInvoker(GApplicationHolder applicationHolder, InvokeMethodInput2 request, CallIdentity identity)
        {
            if (applicationHolder.Application is IApplication2 application2)
            {
                var url = HttpContextAdapter.GetMetadata(HttpMetadata.RequestUrl);
                return application2.GetMethodInvoker2( 
                    new ExtensionAttribute("Ticket", identity.Ticket?.TransferClaims()),
                    new ExtensionAttribute("Invoker", "ESL"),
                    new ExtensionAttribute("Url", url),
                    new ExtensionAttribute("SetRequestId", this.RequestID),
                    new ExtensionAttribute("BeforeInvoke", request.Files)
                );
            }
            else
            {
                // Applications that do not implement IApplication2 cannot be invoked through ESL.
                throw new NotImplementedException();
            }
        }

        IGMessageObjectArchiver MessageObjectArchiver => GComponentCatalog.Mediate<IGMessageObjectArchiver>();

        /// <summary>
        /// Sends one transport request to the application and returns the parsed response. An
        /// invoker exception comes back as a response whose Error holds the exception text. An exc
        /// field, an Error field or a non-empty serverExceptionId in the response is raised as an
        /// exception.
        /// </summary>
        [SecurityCritical]
        private GEslTransportResponse Call(IGEslBroker broker, GApplicationHolder appHolder, GEslTransportRequest rq, CallIdentity identity)
        {
            try
            {
                // These properties tag every log line written during the call. The broker's
                // protocol is added only when a broker is given, since dependency Open and Logout
                // calls pass null.
                var props = new List<KeyValuePair<string, object>>();
                if (broker != null)
                {
                    props.Add(new KeyValuePair<string, object>("protocol", broker.Name + " from " + HttpContextAdapter.GetMetadata(HttpMetadata.OwinHttpRequestHeaderAccept)));
                }
                props.AddRange(new[]
                {
                    new KeyValuePair<string, object> ("request_id", RequestID),
                    new KeyValuePair<string, object> ("module", rq.EslDomain),
                    new KeyValuePair<string, object> ("Service", rq.type),
                    new KeyValuePair<string, object> ("Operation", rq.name),
                });
                LogScopeContexts.Push(NLog.ScopeContext.PushProperties(props));
            }
            catch (Exception ex)
            {
                // Failing to set up log scopes is logged at debug level only, so the service call
                // still goes ahead.
                Log.Debug(ex, "Error setting LogScopeContexts");
            }
            // The request is JSON-serialized once, and the same bytes serve both to build the
            // invoker and as the payload of the call.
            var invokeMethodInput = new InvokeMethodInput2(Protocols.EslJson, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(rq)));
            var methodOutput = GetMethodInvoker(appHolder, invokeMethodInput, identity).InvokeMethod(new InvokeMethodInput()
            {
                BinaryRequest = invokeMethodInput.BinaryRequest,
                LogRequest = appHolder.ApplicationConfig.LogRequests,
                LogResponse = appHolder.ApplicationConfig.LogResponses,
                Protocol = Protocols.EslJson
            });
            // Archiving happens before any failure is inspected, so failed calls are stored too.
            StoreRequestResponseFiles(appHolder, methodOutput, this.TotalSeconds);
            if (methodOutput.ExceptionText != null)
            {
                Log.Error($"ESL Request failed 2 {methodOutput.ExceptionText}");
                CALLS_LOG.Error("{totalSeconds}", TotalSeconds);
                // Here an invoker exception is returned rather than thrown, so it reaches
                // CallResult.Error.
                return new GEslTransportResponse { Error = new GProblemDto() { Detail = methodOutput.ExceptionText } };
            }

            CALLS_LOG.Info("{totalSeconds}", TotalSeconds);

            var tserverRp = JsonConvert.DeserializeObject<GEslTransportResponse>(Encoding.UTF8.GetString(methodOutput.BinaryResponse));

            if (tserverRp?.exc != null)
            {
                Log.Error($"ESL Request failed 1 {tserverRp.exc}");
                throw new GException($"Execution failed on ESL[{tserverRp.faze}], serverErrorId: [{tserverRp.serverExceptionId}]");
            }
            if (tserverRp?.Error != null)
            {
                Log.Error($"ESL Request failed 3 {tserverRp.Error}");
                var problem = tserverRp.Error.ToProblemDto();
                // The problem is stamped with this request's id and its DebugDetail is cleared
                // before it is thrown as an external API error.
                problem.RequestId = this.RequestID;
                problem.DebugDetail = null;
                throw new GExternalApiException(problem);
            }
            if (!string.IsNullOrEmpty(tserverRp?.serverExceptionId))
            {
                throw new GException($"Execution failed on ESL[{tserverRp.faze}], serverErrorId: [{tserverRp.serverExceptionId}]");
            }

            return tserverRp;
        }

        /// <summary>
        /// Archives the request and response text, each only when the application's config asks for
        /// it, and never throws, because errors are only logged. The metadata holds the application
        /// name plus every NLog scope property under a "Context." prefix.
        /// </summary>
        private void StoreRequestResponseFiles(GApplicationHolder appHolder, InvokeMethodOutput methodOutput, double totalSeconds)
        {
            try
            {
                var metaInfo = new Dictionary<string, string> { { "ApplicationName", appHolder.ApplicationName } };
                
                // pridej tagy z nlog contekstu
                foreach(var kv in NLog.ScopeContext.GetAllProperties())
                {
                    metaInfo.Add("Context."+kv.Key, kv.Value.ToString());
                }

                if (appHolder.ApplicationConfig.LogRequests)
                    MessageObjectArchiver.StoreRequest(methodOutput.TextRequest, metaInfo);
                if (appHolder.ApplicationConfig.LogResponses)
                {
                    // TotalSeconds is added only after the request was stored, so only the
                    // response metadata carries it.
                    metaInfo.Add("TotalSeconds", totalSeconds.ToString());
                    string textMessage = (string)methodOutput.TextResponse;
                    if (methodOutput.ExceptionText != null)
                        textMessage = textMessage + Environment.NewLine + "Exception:" + methodOutput.ExceptionText;
                    MessageObjectArchiver.StoreResponse(textMessage, metaInfo);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Cannot store req/response files");
            }
        }




        /// <summary>
        /// Runs one ESL operation: it resolves the session, logs in to a dependency if needed,
        /// checks permissions and then calls the service through Call.
        /// </summary>
        [SecurityCritical]
        public CallResult CallService(IGEslBroker broker, EslService service, EslOperation operation, JObject input, string session, CallIdentity identity)
        {
            Activity.Current?.AddTag("rpc.protocol", broker.Name);

            if (service.Application == null)
            {
                throw new GException("Execution failed on ESL[cannot find application]");
            }
            var appHolder = service.Application;

            if(service.Service == null)
            {
                throw new GException("Execution failed on ESL[cannot find service]");
            }

            var rq = new GEslTransportRequest
            {
                type = service.Service,
                name = operation.Name,
                EslDomain = service.ServiceProperties.DomainId,
                inargs = new object[] { input.ToString() }
            };

            // An unknown or expired session id is treated as if no session had been given.
            if (session != null && GetSession(session, out var sessionData))
            {
                rq.Session = sessionData;
            }
            else
            {
                session = null;
            }

            // Only a secure operation called without a valid session gets a new cached session
            // with a fresh GUID id. Otherwise an empty, uncached session without an id is used,
            // and CallResult.Session is then null.
            if (operation.Secure && session == null)
            {
                rq.Session = new GEslSessionDto { id_session = Guid.NewGuid().ToString() };
                PutSession(rq.Session);
            }
            else if (rq.Session == null)
            {
                rq.Session = new GEslSessionDto();
            }

            // vychozi zavislost
            var deps = operation.Depending ?? service.Depending;
            if (deps != null)
            {
                // A dependency is opened only when the session has no sls entry under its id, so a
                // session that already has one skips the login.
                if (!rq.Session.sls.TryGetValue(deps, out object dependSls))
                {
                    var serverAdapter = (this.HttpContextAdapter as IGEslAdapter);
                    // First throws when no service matches the dependency id or when that service
                    // has no "Open" operation.
                    EslService depService = serverAdapter.GetMetasById(deps).First();
                    var openOperation = depService.Operations.First(o => o.Name == "Open");
                    if (openOperation != null)
                    {
                        var dependInput = new JObject();
                        // The Open call receives the caller's user token, client secret and client
                        // certificate as its input.
                        dependInput["token"] = identity.User;
                        dependInput["apiKey"] = identity.ClientSecret;
                        dependInput["clientCertificate"] = identity.ClientCertificate;

                        var dependApp = depService.Application;
                        var dependRq = new GEslTransportRequest()
                        {
                            Session = rq.Session,
                            type = depService.Service,
                            name = openOperation.Name,
                            EslDomain = "login",
                            inargs = new object[] { dependInput.ToString() }
                        };

                        // The dependency login is sent with the current session, and a session it
                        // returns replaces the current one and is cached under that session's id.
                        var dependParsedOut = Call(null, dependApp, dependRq, identity);
                        if (dependParsedOut.Session != null)
                        {
                            rq.Session = dependParsedOut.Session;
                            PutSession(rq.Session);
                        }
                    }
                }
            }

            // The check runs after the dependency login so that permissions it supplies are taken
            // into account. A session without permissions fails here.
            CheckPermission(rq.Session, service.Name, operation.Name);

            var parsedOut = Call(broker, appHolder, rq, identity);

            // The return value is expected as JSON text and is parsed into a token, or null when
            // the service returned none.
            var retval = parsedOut?.retval != null ? JToken.Parse(parsedOut.retval as string) : null;

            return new CallResult { Result = retval, Session = rq.Session.id_session, Error = parsedOut?.Error };
        }

        /// <summary>
        /// Allows the call when any permission entry matches both the service and the operation,
        /// where "*" matches anything. For example, {service:"*", operation:"Get"} allows Get on
        /// every service. It throws when nothing matches, including when there are no permissions
        /// at all.
        /// </summary>
        private void CheckPermission(GEslSessionDto session, string service, string operation)
        {
            int permissionsLength = session.Permissions?.Count ?? 0;
            for (var i = 0; i < permissionsLength; i++)
            {
                var p = session.Permissions[i];
                var permissionService = p["service"].ToString();
                var permissionOperation = p["operation"].ToString();
                if (permissionService == "*" || permissionService == service)
                {
                    if (permissionOperation == "*" || permissionOperation == operation)
                    {
                        return;
                    }
                }
            }

            throw new GNonFatalException($"Authorized, but no permission to access {service}/{operation}.");
        }

        private bool GetSession(string sessionId, out GEslSessionDto session)
        {
            // Sessions live in the process-wide MemoryCache under the prefix "esl_sessions_"
            // followed by the session id.
            session = (GEslSessionDto)MemoryCache.Default.Get("esl_sessions_" + sessionId);
            return session != null;
        }

        private void PutSession(GEslSessionDto session)
        {
            string id = session.id_session;
            // Each access resets the 20-minute expiry, so a session ends only after 20 minutes
            // without use.
            var policy = new CacheItemPolicy
            {
                SlidingExpiration = TimeSpan.FromMinutes(20)
            };

            // The callback fires on every removal from the cache, and Session_End itself filters
            // by reason.
            policy.RemovedCallback += Session_End;
            MemoryCache.Default.Set("esl_sessions_" + id, session, policy);
        }

        /// <summary>
        /// Closes a session's dependency logins when its cache entry ends for any reason other than
        /// Remove or Set, such as expiry or memory pressure. Each sls key is looked up as a service
        /// id, and that service's "Logout" operation is called.
        /// </summary>
        private void Session_End(CacheEntryRemovedArguments arguments)
        {
            if (arguments.RemovedReason == CacheEntryRemovedReason.Removed)
            {
                return;
            }
            var session = (GEslSessionDto)arguments.CacheItem.Value;
            var serverAdapter = HttpContextAdapter as IGEslAdapter;
            foreach (var sls in session.sls)
            {
                EslService depService = serverAdapter.GetMetasById(sls.Key).FirstOrDefault();
                if (depService == null)
                {
                    // Keys that do not match a known service are skipped without a logout.
                    continue;
                }
                var openOperation = depService.Operations.FirstOrDefault(o => o.Name == "Logout");
                if (openOperation != null)
                {
                    var dependInput = new JObject();

                    var dependApp = depService.Application;
                    var dependRq = new GEslTransportRequest()
                    {
                        Session = session,
                        type = depService.Service,
                        name = openOperation.Name,
                        EslDomain = "logout",
                        inargs = new object[] { dependInput.ToString() }
                    };

                    // No caller identity exists in a cache callback, so the default value is
                    // passed.
                    this.Call(null, dependApp, dependRq, default);
                }
            }

            // The sls entries are cleared once the logouts have run, so a later removal of the
            // same object finds nothing to close.
            session.sls.Clear();
        }
    }

    public static class GEslJsonSettings
    {
        /// <summary>
        /// Each get returns a new settings object built from JsonConvert's defaults. Type names are
        /// written only where an object's runtime type differs from its declared type, using the
        /// simple assembly name.
        /// </summary>
        public static JsonSerializerSettings JsonSettings
        {
            get
            {
                var s = JsonConvert.DefaultSettings();
                s.TypeNameHandling = TypeNameHandling.Auto;
                s.TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple;
                return s;
            }
        }

    }

    public class EslServiceProperties
    {
        public string DomainId;
        public string Name;
        [JsonProperty("version")]
        public string Version;
        public string EDataTypeRef;
        [JsonProperty("Depending")]
        public string Depending;
        [JsonProperty("Operations")]
        public EslOperation[] Operations;
    }

    public class GEslSessionDto
    {
        public string id_session;
        public JArray Permissions;
        public Dictionary<string, object> sls = new Dictionary<string, object>();

        /// <summary>
        /// Returns the sls entry as T. A JObject is converted with ToObject, because that is how an
        /// entry looks once a session has gone through JSON. It returns null for a missing key and
        /// throws when the value is neither T nor a JObject.
        /// </summary>
        public T GetSls<T>(string slsKey) where T : class
        {
            if (!this.sls.TryGetValue(slsKey, out var sls))
            {
                return null;
            }
            if (sls is T slsAsT)
            {
                return slsAsT;
            }
            if (sls is JObject slsAsJo)
            {
                return slsAsJo.ToObject<T>();
            }
            throw new ArgumentOutOfRangeException("GetSls");
        }
    }

    [Serializable]
    [SecurityCritical]
    public class GEslTransportRequest : GAppServerTransportRequestBase
    {
        /// <summary>
        /// EslDomain holds the service's domain id, or "login" or "logout" for dependency Open and
        /// Logout calls.
        /// </summary>
        public string EslDomain;
        public GEslSessionDto Session;
    }

    [Serializable]
    [SecurityCritical]
    public class GEslTransportResponse : GAppServerTransportResponseBase
    {
        public GErrorDto Error;
        public GEslSessionDto Session;
        /// <summary>
        /// These fields are read by Call. An exc or a non-empty serverExceptionId is reported
        /// together with faze in the thrown message.
        /// </summary>
        public string faze;
        public long serverMillis;
        public string serverType;
        public string serverExceptionId;
    }

    /// <summary>
    /// Writes each archived request or response to its own file under the configured archive path,
    /// with a trailer of metadata. The filter decides per message whether to write it, and the
    /// factory supplies default metadata entries.
    /// </summary>
    public sealed class GMessageObjectArchiver : IGMessageObjectArchiver
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        private static readonly JsonSerializer SerializerJSON = JsonSerializer.Create(new JsonSerializerSettings() { Formatting = Formatting.Indented });

        private readonly Func<Dictionary<string, string>> InitialFactory;
        private readonly Func<Dictionary<string, string>, bool> Filter;
        /// <summary>
        /// The counter grows only on requests, so a response file carries the number of the latest
        /// request, and it is changed with Interlocked because calls can run at the same time.
        /// </summary>
        private int RequestCounter = 0;

        public GMessageObjectArchiver(Func<Dictionary<string, string>> initialFactory, Func<Dictionary<string, string>, bool> filter)
        {
            InitialFactory = initialFactory;
            Filter = filter;
        }

        public GMessageObjectArchiver()
        {
            this.InitialFactory = () => new Dictionary<string, string>();
            this.Filter = _ => true;
        }



        private enum Formats { xml, json }
        private enum ObjectTypes { Request, Response }

        private static IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();

        /// <summary>
        /// Every archive parameter is read from system configuration on each access, so
        /// configuration changes take effect without a restart.
        /// </summary>
        private string ArchivePath => SystemConfiguration.GetSystemParameter("Archive-path", "");

        private string Revize => SystemConfiguration.GetSystemParameter("Revize", "???");

        private static string Faze => SystemConfiguration.GetSystemParameter("Faze", "???");

        void IGMessageObjectArchiver.StoreRequest(object messageObject, Dictionary<string,string> metaInfo)
        {
            if (! this.Filter(metaInfo))
                return;
            Interlocked.Increment(ref RequestCounter);
            Store(messageObject, ObjectTypes.Request, BuildMetadata(metaInfo));
        }
        void IGMessageObjectArchiver.StoreResponse(object messageObject, Dictionary<string, string> metaInfo)
        {
            if (!this.Filter(metaInfo))
                return;
            Store(messageObject, ObjectTypes.Response, BuildMetadata(metaInfo));
        }

        /// <summary>
        /// Copies the factory's entries into the caller's dictionary, overwriting keys that are
        /// already there, and returns that same dictionary. A fresh factory dictionary is returned
        /// only when metaInfo is null.
        /// </summary>
        private Dictionary<string, string> BuildMetadata(Dictionary<string, string> metaInfo)
        {
            var metaData = InitialFactory();
            if (metaInfo == null)
                return metaData;
            foreach (var item in metaData)
                metaInfo[item.Key] = item.Value;
            return metaInfo;
        }

        /// <summary>
        /// Store never throws: any failure, including one from building the path, is only logged.
        /// </summary>
        private void Store(object messageObject, ObjectTypes objectType, Dictionary<string, string> metaData)
        {
            try
            {
                // Build FullPath
                string fullPath = BuildFullPath(objectType, metaData);

                // Set default path if unable to build FullPath
                if (fullPath == string.Empty)
                {
                    // When the path could not be built, the bare "Archive-path" parameter is used
                    // as the file path. An empty parameter ends the method without writing
                    // anything.
                    fullPath = SystemConfiguration.GetSystemParameter("Archive-path", string.Empty);
                }

                // Trace FullPath
                Logger.Trace("ArchivePath: {FullPath}", fullPath);

                // Cancel operations if unable to build FullPath
                if (string.IsNullOrEmpty(fullPath))
                {
                    return;
                }

                // Create Archive File
                using (FileStream fileStream = File.Create(fullPath))
                {
                    using (var writer = new StreamWriter(fileStream))
                    {
                        if (messageObject == null)
                        {
                            // A null message is stored as the text "Request is NULL" or "Response
                            // is NULL".
                            messageObject = string.Format("{0} is NULL", objectType);
                        }

                        // Write MessageObject to fileStream
                        if (messageObject is Stream messageStream)
                        {
                            // A stream is copied byte for byte into the file and gets no metadata
                            // trailer.
                            messageStream.CopyTo(fileStream);

                        }
                        else
                        {
                            SerializeObject(objectType, messageObject, metaData, writer);
                        }

                        // Flus Stream a zavři na konec using
                        fileStream.Flush();
                    }

                    // Log Archive file
                    Logger.Trace("{ObjectType}-object: {MessageObject} saved: {FullPath}", objectType, messageObject.GetType().FullName, fullPath);
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception, $"Cannot store {objectType}-object: {(messageObject == null ? "null" : messageObject.GetType().FullName)}");
            }
        }

        private Formats GetSerializationFormat(Dictionary<string, string> metaData)
        {
            // Only the exact value "xml" selects XML, and any other value, or none, selects JSON.
            string serializationFormat = metaData.ContainsKey("SerializationFormat") ? metaData["SerializationFormat"] : "json";
            return serializationFormat == "xml" ? Formats.xml : Formats.json;
        }

        private void SerializeObject(ObjectTypes objectType, object messageObject, Dictionary<string, string> metaData, StreamWriter writer)
        {
            switch (GetSerializationFormat(metaData))
            {
                case Formats.xml:
                    {
                        var xmlSerializer = GSerializerFactory.GetXmlSerializer(messageObject.GetType());
                        xmlSerializer.Serialize(writer, messageObject);

                        StoreMetadata(metaData, Formats.xml, objectType, messageObject, writer);
                        break;
                    }
                case Formats.json:
                    {
                        // Strings are written as they are rather than JSON-encoded, so
                        // already-formatted text is not quoted.
                        if (messageObject is string text)
                            writer.Write(text);
                        else
                            SerializerJSON.Serialize(writer, messageObject);

                        StoreMetadata(metaData, Formats.json, objectType, messageObject, writer);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends after the body, inside an XML comment or a C-style block comment, the Faze and
        /// Revize parameters, the object type, its runtime class and every metadata pair.
        /// </summary>
        private void StoreMetadata(Dictionary<string, string> metaData, Formats format, ObjectTypes objectType, object messageObject, StreamWriter writer)
        {
            writer.WriteLine();
            writer.WriteLine();

            writer.WriteLine(format == Formats.xml ? "<!-- " : "/*");
            writer.WriteLine("============================================================================== ");
            writer.WriteLine("* [Faze] = " + Faze);
            writer.WriteLine("* [Revize] = " + Revize);
            writer.WriteLine(string.Format("* [ObjectType] = {0}[{1}]", objectType, messageObject.GetType().FullName));
            writer.WriteLine("*");

            foreach (var metadato in metaData)
            {
                writer.WriteLine("* [" + metadato.Key + "] = " + metadato.Value);
            }

            writer.WriteLine("==============================================================================");
            writer.WriteLine(format == Formats.xml ? "-->" : "*/");
        }

        /// <summary>
        /// Builds the path as archive path, then the optional ArchivePart subfolder, then the
        /// ApplicationName subfolder, and then the file name. Directories are created as needed.
        /// The application folder is skipped for the two names listed in IsAib.
        /// </summary>
        private string BuildFullPath(ObjectTypes objectType, Dictionary<string, string> metaData)
        {
            // Obtain appropriate ArchivePath
            string archivePath = GetArchivePath(metaData);

            // Cancel operations if unable to build ArchiveFileName
            if (archivePath == string.Empty)
            {
                Logger.Error("Cannot get ArchivePath for {objectType}", objectType);
                return string.Empty;
            }

            // Ensure that ArchivePath already exist
            if (!Directory.Exists(archivePath))
            {
                Directory.CreateDirectory(archivePath);
            }

            // Obtain ApplicationName/ServiceName
            if (metaData.ContainsKey("ApplicationName"))
            {
                // BEZ AIB
                if (!IsAib(metaData))
                {
                    // Build ArchiveFileName
                    archivePath = Path.Combine(archivePath, metaData["ApplicationName"]);
                }
                
                // Ensure that ArchivePath already exist
                if (!Directory.Exists(archivePath))
                {
                    Directory.CreateDirectory(archivePath);
                }
            }

            // Return fullPath
            return Path.Combine(archivePath, BuildArchiveFileName(objectType, metaData));
        }

        private bool IsAib(Dictionary<string, string> metaData)
        {
            return metaData["ApplicationName"] == "GWSIDS02" || metaData["ApplicationName"] == "CWSAIB01";
        }

        private string BuildArchiveFileName(ObjectTypes objectType, Dictionary<string, string> metaData)
        {
            string requestId = metaData.ContainsKey("RequestID") ? metaData["RequestID"] : string.Empty;
            // The name has the shape Faze.ObjectType-RequestID-yyMMdd.HHmmss.counter.format, where
            // the counter is padded to six digits, so 7 gives "000007". The RequestID part is
            // empty when that key is missing.
            string fileName = string.Format("{0}.{1}-{2}-{3:yyMMdd.HHmmss}.{4:000000}.{5}", Faze, objectType, requestId, DateTime.Now, RequestCounter, GetSerializationFormat(metaData));

            return fileName;
        }

        private string GetArchivePath(Dictionary<string, string> metaData)
        {
            string archiveTypePath;
            return metaData.TryGetValue("ArchivePart", out archiveTypePath) ? Path.Combine(ArchivePath, archiveTypePath) : ArchivePath;
        }
    }

    public static class GReflectionTools
    {

        /// <summary>
        /// Searches only the interfaces of appLogic's type that appLogicTypeInterface is or
        /// inherits from, and returns the first method there that matches the name and signature,
        /// or null.
        /// </summary>
        public static System.Reflection.MethodInfo FindImplementingMethodInfo(object appLogic, Type appLogicTypeInterface, string methodName, Type[] methodSignature)
        {
            var it = appLogic.GetType().GetInterfaces();
            foreach (var iface in it)
            {
                if(iface.IsAssignableFrom(appLogicTypeInterface))
                {
                    var m = FindMethodInfo(iface.GetMethods(), methodName, methodSignature);
                    if (m != null)
                        return m;
                }
            }

            return null;
        }

        public static System.Reflection.MethodInfo FindMethodInfo(System.Reflection.MethodInfo[] methods, string methodName, Type[] methodSignature)
        {
            foreach (var m in methods)
            {
                // A name ending in "." plus methodName also matches, which covers methods whose
                // names carry an interface prefix.
                if(m.Name == methodName || m.Name.EndsWith("."+methodName))
                {
                    // A null signature accepts the first method whose name matches.
                    if (methodSignature == null)
                        return m;
                    if (MethodSignatureMatch(m, methodSignature))
                        return m;
                }
            }
            return null;
        }

        private static bool MethodSignatureMatch(System.Reflection.MethodInfo methodInfo, Type[] methodSignature)
        {
            if (methodSignature == null)
                return true;
            var mpa = methodInfo.GetParameters();
            if (mpa.Length == 0 && methodSignature == null)
                return true;
            else if (mpa.Length != methodSignature.Length)
                return false;

            for (int i = 0; i < mpa.Length; i++)
            {
                // Parameters are compared by position using their full type names, and the counts
                // must be equal.
                if (mpa[i].ParameterType.FullName != methodSignature[i].FullName)
                    return false;
            }

            return true;
        }
    }
}
