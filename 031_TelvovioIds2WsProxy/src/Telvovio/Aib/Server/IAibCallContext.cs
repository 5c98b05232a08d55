using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Aib.Server;

/// <summary>
/// One call that the AIB serves: the module it is addressed to, the SOAP method, the request id that
/// every log line of the call carries, and the HTTP request it came with.
/// </summary>
public interface IAibCallContext : Telvovio.App.Server.IGHandlerRequest
{
    AibModules Module { get; }

    string SoapMethodName { get; }

    IGHttpContextAdapter HttpContextAdapter { get; }

    /// <summary>The call of an ASMX service: binds the context to the service's module and SOAP method.</summary>
    IAibCallContext BindOldRequest(AibModuleAttribute aibModuleAttribute, string soapMethodName);

    /// <summary>Ends the call (with its request).</summary>
    void EndRequest();
}
