using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.App.Core;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Runs one call of 061's GEslHandler (protocol EslJson, a GEslTransportRequest as JSON) in a
    /// GEslServerContext of the call's ESL session: the service class that the request names is
    /// created and bound to the context; a service that is an application logic works in the G1
    /// session that the ESL session carries (re-attached by OpenSession), save the session service;
    /// such a call is logged by the context (LogWebService: vas.ginlwsl, archive key = request id).
    /// The answer is a GEslTransportResponse: the return value as JSON text and the session as the
    /// call left it; a GException comes back as the error, any other failure as the request id.
    /// </summary>
    public sealed class GEslMethodInvoker : MarshalByRefObject, IMethodInvoker
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        private readonly string RequestId;

        public GEslMethodInvoker(ExtensionAttribute[] pars)
        {
            RequestId = pars.FirstOrDefault(p => p.Name == "SetRequestId")?.Value as string ?? Guid.NewGuid().ToString();
        }

        public InvokeMethodOutput InvokeMethod(InvokeMethodInput invokeMethodInput)
        {
            var output = new InvokeMethodOutput();
            try
            {
                string text = Encoding.UTF8.GetString(invokeMethodInput.BinaryRequest);
                var request = JsonConvert.DeserializeObject<GEslTransportRequest>(text);
                output.MethodName = request.type + "[" + request.name + "]";
                if (invokeMethodInput.LogRequest)
                    output.TextRequest = text;

                text = JsonConvert.SerializeObject(Invoke(request));
                output.BinaryResponse = Encoding.UTF8.GetBytes(text);
                if (invokeMethodInput.LogResponse)
                    output.TextResponse = text;
            }
            catch (Exception ex)
            {
                Logger.Error(false, ex, "ESL InvokeMethod FAILED: " + output.MethodName);
                output.ExceptionText = ex.ToString();
            }
            return output;
        }

        private GEslTransportResponse Invoke(GEslTransportRequest request)
        {
            var watch = Stopwatch.StartNew();
            var response = new GEslTransportResponse { Session = request.Session };
            using (var context = new GEslServerContext(RequestId, request.Session))
            {
                try
                {
                    context.Initialize();
                    response.faze = ((IGServerContext)context).ApplicationInfo?.Faze?.BaseValueTrimmed;
                    object service = Activator.CreateInstance(Type.GetType(request.type, true));
                    context.Bind(service);
                    GEslG1SessionDto session = request.Session?.GetSls<GEslG1SessionDto>(GEslG1SessionDto.SLS_ID);
                    bool attached = service is GAppLogic && !(service is GEslG1Session) && session != null;
                    if (attached)
                        context.OpenSession(session);

                    MethodInfo method = service.GetType().GetMethod(request.name, BindingFlags.Public | BindingFlags.Instance)
                        ?? throw new GEslException(404, $"Unknown operation {request.name} of {request.type}.");
                    object[] args = method.GetParameters()
                        .Select((p, i) => JToken.Parse((string)request.inargs[i]).ToObject(p.ParameterType)).ToArray();
                    string logName = service.GetType().Name + "/" + request.name;
                    if (attached)
                        context.LogWebService(logName, RequestId, args.Length, null, true);
                    object retval = method.Invoke(service, args);
                    if (attached)
                        context.LogWebService(logName, RequestId, retval is System.Collections.ICollection rows ? rows.Count : (retval == null ? 0 : 1), null, false);
                    response.retval = method.ReturnType == typeof(void) ? null : JsonConvert.SerializeObject(retval);
                }
                catch (Exception ex) when ((ex is TargetInvocationException ? ex.InnerException : ex) is GException)
                {
                    response.Error = ex.ToErrorDto(null);
                }
                catch (Exception ex)
                {
                    Logger.Error(false, ex, $"ESL request {RequestId} FAILED");
                    response.serverExceptionId = RequestId;
                }
                response.Session = context.Session;
            }
            response.serverMillis = watch.ElapsedMilliseconds;
            return response;
        }
    }
}
