/*
 * Acts as a remoting proxy that turns each intercepted method call into an HTTP POST to the AIB
 * server and turns the reply back into a return message. Configure must run first, because it
 * stores the configuration and builds the HttpClient that Invoke uses. Invoke packs the first
 * argument, a GAibMethodRequest, into a JSON part plus its attached streams in one multipart body.
 * CreateGinisObject then parses the JSON reply and deserializes retval to the called method's
 * return type, attaching the received stream names. Failures come back as a ReturnMessage carrying
 * a GAibException instead of being thrown.
 */
using Telvovio.App.Core;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    internal sealed class GAibRealProxy_v2 : GAbstractRealProxy, IGConfigurable
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        private readonly string Faze;
        /// <summary>
        /// Generated once per proxy, so every call through this instance passes the same id to
        /// CreateStreams and GStreamedFileProcessor.
        /// </summary>
        private readonly string ClientRqId;
        GAppLogicExternalConfiguration Config;
        HttpClient Client; //client object for AIB communication

        internal GAibRealProxy_v2(Type proxyType)
            : base(proxyType)
        {
            // Read once from the system configuration, with FAZE as the default, and sent in every
            // transport request.
            Faze = GServiceCatalog.Mediate<IGSystemConfiguration>().GetSystemParameter("Faze", "FAZE");
            ClientRqId = Guid.NewGuid().ToString();
        }

        [SecurityCritical]
        void IGConfigurable.Configure(object dependency)
        {
            var config = dependency as GAppLogicExternalConfiguration;
            // Dependencies of any other type are ignored, so Config and Client stay unset until a
            // GAppLogicExternalConfiguration arrives; Invoke and RequestUri need both.
            if (config != null)
            {
                Config = config;
                Client = CreateHttpClient();
            }
        }

        private IGHttpClientFactory HttpClientFactory
        {
            get
            {
                return GServiceCatalog.Mediate<IGHttpClientFactory>();
            }
        }

        private Uri RequestUri
        {
            get
            {
                // A trailing slash on the Url is trimmed so exactly one slash joins the path: a
                // Url ending in app/ yields app/aib/AibServer.ashx.
                return new Uri(Config.Url.TrimEnd('/') + "/" + "aib/AibServer.ashx");
            }
        }

        [SecurityCritical]
        //Invoke Messages send from APP
        public override IMessage Invoke(IMessage msg)
        {
            var mc = msg as IMethodCallMessage;
            try
            {
                // Only the first call argument is sent. Any other argument type is rejected here
                // and, through the catch below, returned as a GAibException.
                if (mc.Args[0] as GAibMethodRequest == null)
                {
                    throw new Exception(string.Format("AIB-Client-exception: request: {0} is invalid(not based on GAibMethodRequest)", mc.Args[0].GetType()));
                }

                var aibMethodRequest = mc.Args[0] as GAibMethodRequest;

                var parts = new MultipartContent()
                {
                    CreateRequestContent(mc.MethodName, aibMethodRequest)
                };

                parts.Headers.Add("G-Proto", "JSON_2_0");

                // The outgoing streams must stay open until the request is sent, so the using
                // block spans the whole exchange.
                using (var streams = CreateStreams(Faze, ClientRqId, aibMethodRequest))
                {
                    streams.FillMultipartContent(parts);

                    var httpRequest = new HttpRequestMessage(HttpMethod.Post, RequestUri) { Content = parts };

                    // Blocking on Result makes the call synchronous, and failures surface as
                    // AggregateException, which the catch below unwraps to its inner exception.
                    var response = Client.SendAsync(httpRequest).Result;
                    LOG.Info($"AIB returned status code: {response.StatusCode}");

                    if (response.IsSuccessStatusCode)
                    {
                        var stream = response.Content.ReadAsStreamAsync().Result;

                        var streamFileProcessor = new GStreamedFileProcessor(Faze, ClientRqId);

                        var result = streamFileProcessor.ParseStream(stream);

                        return CreateGinisObject(result, response, mc);
                    }
                    else
                    {
                        // A non-success body is not parsed as multipart. Its raw bytes are wrapped
                        // as form data with no stream names, so CreateGinisObject can still read
                        // them as text.
                        return CreateGinisObject(new GStreamedFileProcessor.StreamedResult(new string[] { }, response.Content.ReadAsByteArrayAsync().Result, "JSON_2_0"), response, mc);
                    }
                }
            }
            catch (UriFormatException e)
            {
                // A malformed Url is reported against Config.Url, because RequestUri cannot be
                // built in this case.
                return new ReturnMessage(GAibException.From(e, Config.Url), mc);
            }
            catch (HttpRequestException e)
            {
                return new ReturnMessage(GAibException.From(e, RequestUri), mc);
            }
            catch (JsonException e)
            {
                return new ReturnMessage(GAibException.From(e, RequestUri), mc);
            }
            catch (AggregateException e)
            {
                return new ReturnMessage(GAibException.From(e.InnerException, RequestUri), mc);
            }
            catch (Exception e)
            {
                return new ReturnMessage(GAibException.From(e, RequestUri), mc);
            }
        }

        private GTransportStreams CreateStreams(string faze, string id, GAibMethodRequest aibMethodRequest)
        {
            return GTransportStreams.Create(faze, id, GBlobFilesSafeWrapper.Wrap(aibMethodRequest).Streams);
        }

        private HttpContent CreateRequestContent(string methodName, GAibMethodRequest aibMethodRequest)
        {
            // The method request is serialized here on its own and again inside the envelope, so
            // the server receives it as a JSON string within JSON.
            GAibTransportRequest transportRequest = new GAibTransportRequest()
            {
                faze = Faze,
                type = ClassToProxy.AssemblyQualifiedName,
                name = methodName,
                inargs = new object[] { JsonConvert.SerializeObject(aibMethodRequest) }
            };

            var json = JsonConvert.SerializeObject(transportRequest);

            var httpContent = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

            httpContent.Headers.Add("G-Proto", "JSON_2_0");

            return httpContent;
        }

        private IMessage CreateGinisObject(GStreamedFileProcessor.StreamedResult result, HttpResponseMessage httpResponse, IMethodCallMessage m)
        {
            var text = new StreamReader(new MemoryStream(result.FormData)).ReadToEnd();

            // A 500 status is still parsed as a transport response; any other failure status goes
            // straight to the bad-connection return.
            if (httpResponse.IsSuccessStatusCode || httpResponse.StatusCode == HttpStatusCode.InternalServerError) //we can go on in HttpStatusCode internalerrors
            {
                GAibTransportResponse transportResponse = JsonConvert.DeserializeObject<GAibTransportResponse>(text);

                TryLogAIB(transportResponse);

                // A non-empty serverExceptionId marks a remote failure even when the HTTP status
                // is success.
                if (!string.IsNullOrEmpty(transportResponse.serverExceptionId))
                {
                    LOG.Error(transportResponse.exc, $"AIB[{transportResponse.faze}] connection ok, but remote code: {transportResponse.serverType} failed[{httpResponse.StatusCode}] serverExceptionId: {transportResponse.serverExceptionId}, time={transportResponse.serverMillis}ms");
                    return new ReturnMessage(GAibException.From(httpResponse, transportResponse), m);
                }

                LOG.Info($"AIB[{transportResponse.faze}] OK[{httpResponse.StatusCode}] - {transportResponse.serverType}, time={transportResponse.serverMillis}ms");

                // retval holds JSON text typed by the proxied method's declared return type. A
                // null or non-GAibMethodResponse result falls through to the bad-connection return
                // below.
                GAibMethodResponse retvalAIB = JsonConvert.DeserializeObject(transportResponse.retval as string, (m.MethodBase as MethodInfo).ReturnType) as GAibMethodResponse;
                if (retvalAIB != null)
                {
                    BindStreamsToMessage(result.StreamNames, retvalAIB);
                    return new ReturnMessage(retvalAIB, m.Args, m.ArgCount, null, m);
                }
                else
                {
                    LOG.Fatal("AIB response is not valid type - expecting :GAibMethodResponse");
                }
            }

            LOG.Fatal("Connection to AIB failed - bad connection");
            return new ReturnMessage(GAibException.From(httpResponse, text), m);
        }

        private void BindStreamsToMessage(string[] streamNames, GAibMethodResponse aibResponse)
        {
            GBlobFilesSafeWrapper.Wrap(aibResponse).Streams = GTransportStreams.Create(streamNames, true);
        }

        /// <summary>
        /// Při ladění, aby bylo vidět jak je důležité to, co je na AIB
        /// </summary>
        /// <param name="transportResponse"></param>
        private void TryLogAIB(GAibTransportResponse transportResponse)
        {
            // Only logs: a null response gets an error line; otherwise the remote faze and any
            // carried exception are written.
            if (transportResponse == null)
            {
                LOG.Error("AIB Transport response is NULL");
                return;
            }

            LOG.Info("-----------------------------------------------------------------------");
            LOG.Info($"AIB remote version: {transportResponse.faze ?? "null"}");
            if (transportResponse.exc != null)
                LOG.Error($"Error on AIB({transportResponse.serverExceptionId ?? "null"})", transportResponse.exc);
        }

        private HttpClient CreateHttpClient()
        {
            HttpClient httpClient;

            // Credentials are attached only when both an AIB user name and an existing password
            // are configured.
            if (IsProtectedConnection)
                httpClient = HttpClientFactory.CreateHttpClient(Config.Url, System.Security.Authentication.SslProtocols.None, GNetworkCredentialsHelper.CreateAIBNetworkCredentials(Config));
            else
                httpClient = HttpClientFactory.CreateHttpClient(Config.Url);


            // Any Accept headers set by the factory are removed from every request.
            httpClient.DefaultRequestHeaders.Accept.Clear();

            return httpClient;
        }

        private bool IsProtectedConnection
        {
            get
            {
                return !string.IsNullOrEmpty(Config.AIB_UserName) && ((IExistable)Config.AIB_Password).Exists;
            }
        }
    }
}
