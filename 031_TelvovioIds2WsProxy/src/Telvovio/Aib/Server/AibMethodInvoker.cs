using System;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Aib.Server;

/// <summary>
/// Invokes a call of the AIB handler as the application server's invoker does (GApgMethodInvoker); an error
/// that escapes it goes, formatted for the call, to the host's message storage.
/// </summary>
public sealed class AibMethodInvoker : IMethodInvoker
{
    private readonly IAibCallContext AibCallContext;
    private readonly Func<IAibCallContext, Exception, string> FormatException;
    private readonly IMethodInvoker Invoker;

    public AibMethodInvoker(IAibCallContext aibCallContext, Func<IAibCallContext, Exception, string> formatException, ExtensionAttribute[] pars)
    {
        AibCallContext = aibCallContext;
        FormatException = formatException;
        Invoker = new GApgMethodInvoker(pars);
    }

    InvokeMethodOutput IMethodInvoker.InvokeMethod(InvokeMethodInput invokeMethodInput)
    {
        try
        {
            return Invoker.InvokeMethod(invokeMethodInput);
        }
        catch (Exception ex)
        {
            GComponentCatalog.Mediate<IGAppMessageStorage>(false)?.Store(FormatException(AibCallContext, ex));
            throw;
        }
    }
}
