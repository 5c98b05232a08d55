using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Aib.Server;

/// <summary>
/// The AIB's handler of the connector calls (aib/AibServer.ashx): a multipart POST whose JSON part is a
/// GAibTransportRequest (the connector contract's assembly-qualified name, the method and the method's request
/// object as JSON), as the application server's GAibRealProxy sends it. The call is refused without the licence of
/// the contract's AIB module (403, x-telvovio-error: LicenseError) or when the caller is not allowed (401); else the
/// class of the contract's ActivatedObject runs the method here and the answer is a GAibTransportResponse (the
/// method's response object as JSON; a failure of the method as serverExceptionId, the call's request id).
/// </summary>
public sealed class AibHandler : GAppServerAbstractHandler
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    /// <summary>The JSON form of the method objects: their concrete types travel with them.</summary>
    private static readonly JsonSerializerSettings AibJsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

    private readonly IAibCallContext AibCallContext;
    private readonly Func<IAibCallContext, bool> IsAllowed;

    public AibHandler(IAibCallContext aibCallContext, Func<IAibCallContext, bool> isAllowed) : base(aibCallContext.HttpContextAdapter)
    {
        AibCallContext = aibCallContext;
        IsAllowed = isAllowed;
    }

    protected override void ProcessRequest(IGHttpContextAdapter adapter, ref IGHandlerRequest request)
    {
        var watch = Stopwatch.StartNew();
        var parsed = new GStreamedFileProcessor("AIB", request.RequestID).ParseStream(adapter.GetInputStream());
        var transportRequest = JsonConvert.DeserializeObject<GAibTransportRequest>(Encoding.UTF8.GetString(parsed.FormData));
        Type contract = Type.GetType(transportRequest.type, true);
        var moduleAttribute = contract.GetCustomAttribute<AibModuleAttribute>();
        if (moduleAttribute != null)
            AibCallContext.BindOldRequest(moduleAttribute, transportRequest.name);
        try
        {
            AibLicenseProvider.CheckLicenseOnAib(moduleAttribute, AibCallContext);
        }
        catch (GAibException ex)
        {
            WriteRefusal(adapter, request, 403, "LicenseError", ex.Message);
            return;
        }
        if (!IsAllowed(AibCallContext))
        {
            WriteRefusal(adapter, request, 401, "AibOtherError", "Access denied: " + contract.FullName + "." + transportRequest.name);
            return;
        }

        var response = new GAibTransportResponse { faze = transportRequest.faze };
        try
        {
            object service = new GActivator().CreateInstance(contract);
            response.serverType = service.GetType().FullName;
            if (service is IGConfigurable configurable)
                configurable.Configure(AibCallContext);
            MethodInfo method = contract.GetMethod(transportRequest.name) ?? throw new MissingMethodException(contract.FullName, transportRequest.name);
            object argument = JsonConvert.DeserializeObject((string)transportRequest.inargs[0], method.GetParameters()[0].ParameterType, AibJsonSettings);
            object result = method.Invoke(service, new[] { argument });
            response.retval = JsonConvert.SerializeObject(result, method.ReturnType, AibJsonSettings);
        }
        catch (Exception ex)
        {
            Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
            Logger.Error(cause, "AIB[{RequestID}] {Contract}.{Method} failed", request.RequestID, contract.FullName, transportRequest.name);
            response.serverExceptionId = request.RequestID;
        }
        response.serverMillis = watch.ElapsedMilliseconds;
        using (var streams = GTransportStreams.Create(null, false))
        {
            adapter.WriteResponseWithStreams(new InvokeMethodOutput { BinaryResponse = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response)) }, streams,
                AdapterOption.Header("x-telvovio-id", request.RequestID),
                AdapterOption.Header("G-Proto", "JSON_2_0"));
        }
        AibCallContext.EndRequest();
    }

    private static void WriteRefusal(IGHttpContextAdapter adapter, IGHandlerRequest request, int statusCode, string error, string message)
    {
        adapter.WriteResponseWithContentType("text/plain", Encoding.UTF8.GetBytes(message),
            AdapterOption.Option("TrySkipIisCustomErrors", true),
            AdapterOption.Option("ResponseStatusCode", statusCode),
            AdapterOption.Header("x-telvovio-error", error),
            AdapterOption.Header("x-telvovio-id", request.RequestID));
    }
}
