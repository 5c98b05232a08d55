using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>The application server as a client process reaches it: every object the client asks for is created by
    /// the session's server context (026 GActivator -> IGServerContext.CreateObject -> [ActivatedObject] class).</summary>
    public class SessionAppContext : IGAppContext
    {
        public IGServerContext Context;
        public object GetAppLogic(Type alType) { return Context.CreateObject(Guid.NewGuid().ToString("N"), alType.FullName); }
        public void SaveTicket(string ticketId) { }
        public string LoadTicket() { return null; }
        public string DefaultApplication() { return "test"; }
    }

    public class SessionUserProcess : GUserProcess
    {
        public SessionUserProcess(IGAppContext context) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = context; }
    }
}
