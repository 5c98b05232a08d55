using System;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Aib.Server;

/// <summary>
/// The call context of one request of the IIS host, made when the request begins: its request id (the
/// caller's x-telvovio-id, else a new one) and its HTTP request; the SOAP extension binds it to the module
/// and the method of the service called, and the request's end ends it.
/// </summary>
public sealed class AibCallContext : IAibCallContext
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    private readonly Stopwatch m_Watch = Stopwatch.StartNew();

    public AibCallContext(IGHttpContextAdapter httpContextAdapter)
    {
        HttpContextAdapter = httpContextAdapter;
        string id = httpContextAdapter.GetRequestHeader("x-telvovio-id");
        RequestID = string.IsNullOrWhiteSpace(id) ? Guid.NewGuid().ToString("N") : id.Trim();
    }

    public AibModules Module { get; private set; } = AibModules.UNKNOWN;

    public string SoapMethodName { get; private set; }

    public string RequestID { get; }

    public IGHttpContextAdapter HttpContextAdapter { get; }

    public IAibCallContext BindOldRequest(AibModuleAttribute aibModuleAttribute, string soapMethodName)
    {
        Module = aibModuleAttribute.AibModule;
        SoapMethodName = soapMethodName;
        return this;
    }

    public void EndRequest()
    {
        Logger.Debug("AIB[{RequestID}] {Module}/{SoapMethodName} ended after {Elapsed} ms", RequestID, Module, SoapMethodName, m_Watch.ElapsedMilliseconds);
    }
}
