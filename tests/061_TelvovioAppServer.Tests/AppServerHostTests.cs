/*
 * Checks three parts of the app server. First, `GAppServerConfigProvider` builds `AppServerConfig`
 * by scanning folders under an apps root and merging them with listed apps. Second,
 * `GAppLogicFactory` resolves a service interface through its `ActivatedObject` attribute and
 * creates the logic, once or per call. Third, the MicroSB task processor and the ticket manager
 * run against a host application registered through `GApplicationLoader`. The last two groups
 * share the registered application of the domain, so they are put in one xUnit collection and do
 * not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.App.Interface;
using Telvovio.App.Interface.Config;
using Telvovio.App.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// The attribute names the implementing class by assembly-qualified name, and the factory reads
    /// it to find `GEchoLogic`.
    /// </summary>
    [ActivatedObject("Telvovio.App.Server.Tests.GEchoLogic, 061_TelvovioAppServer.Tests")]
    public interface IGEchoLogic
    {
        string Echo(string text);
    }

    public class GEchoLogic : IGEchoLogic
    {
        public string Echo(string text) => "echo:" + text;
    }

    /// <summary>
    /// Has no `ActivatedObject` attribute, so resolving it must fail.
    /// </summary>
    public interface IGNoActivation
    {
    }

    /// <summary>
    /// xUnit makes a new instance for every test, so each test gets its own random temp root, and
    /// `Dispose` deletes it with all its contents.
    /// </summary>
    public class AppServerConfigProviderTests : IDisposable
    {
        private readonly string m_Root = Path.Combine(Path.GetTempPath(), "appserver-apps-" + Guid.NewGuid().ToString("N"));

        public AppServerConfigProviderTests()
        {
            Directory.CreateDirectory(m_Root);
        }

        public void Dispose()
        {
            Directory.Delete(m_Root, true);
        }

        /// <summary>
        /// Lays out one app folder; a null `apgConfig` skips apg.config, and a null `tstRevize`
        /// skips app.tst.
        /// </summary>
        private void App(string folder, string apgConfig, string tstRevize = null)
        {
            string dir = Directory.CreateDirectory(Path.Combine(m_Root, folder)).FullName;
            if (apgConfig != null)
                File.WriteAllText(Path.Combine(dir, "apg.config"), apgConfig);
            if (tstRevize != null)
                File.WriteAllText(Path.Combine(dir, "app.tst"), "faze=X\nrevize=" + tstRevize + "\n");
        }

        [Fact]
        public void FindsTheApplicationsUnderTheAppsRootFromTheirConfigFiles()
        {
            // With pattern "^app", the folders appGin, appNoName and appNoConfig are scanned but
            // "other" is not. appNoConfig has no apg.config and is skipped. appNoName has no name
            // attribute, so its name comes from the revize line of its app.tst.
            App("appGin", "<app name=\"GIN\" logRequests=\"true\"><parameters><parameter key=\"k\" value=\"v\"/></parameters></app>");
            App("appNoName", "<app />", "GWAGIN05.482");
            App("appNoConfig", null);
            App("other", "<app name=\"OTHER\" />");

            AppServerConfig config = GAppServerConfigProvider.Create(new AppServerConfig { AppsRoot = m_Root, LogDir = "/logs", ScanPattern = "^app" });

            Assert.Equal(new[] { "GIN", "GWAGIN05.482" }, config.Apps.Select(a => a.Name).OrderBy(n => n).ToArray());
            AppConfig gin = config.Apps.Single(a => a.Name == "GIN");
            // The app root is its folder, the bin dir is "bin" below it, and the log dir is the
            // server's log dir plus the app name.
            Assert.Equal(Path.Combine(m_Root, "appGin"), gin.AppRootDir);
            Assert.Equal(Path.Combine(m_Root, "appGin", "bin"), gin.AppBinDir);
            Assert.Equal(Path.Combine("/logs", "GIN"), gin.LogDir);
            Assert.True(gin.LogRequests);
            Assert.Equal("v", gin.Parameters.Single(p => p.Key == "k").Value);
        }

        [Fact]
        public void AScannedApplicationReplacesTheListedOneOfItsNameAndTheRestAreAdded()
        {
            // No `ScanPattern` is set here, and both folders are picked up.
            App("a1", "<app name=\"GIN\" enabled=\"true\" />");
            App("a2", "<app name=\"NEW\" />");
            var listed = new AppServerConfig
            {
                AppsRoot = m_Root,
                LogDir = "/logs",
                Apps = new List<AppConfig> { new AppConfig { Name = "GIN", Enabled = false }, new AppConfig { Name = "STATIC", AppRootDir = "/static" } }
            };

            AppServerConfig config = GAppServerConfigProvider.Create(listed);

            // The scanned GIN takes the listed GIN's place at index 0, along with its `Enabled`
            // and root. STATIC is kept as listed, and NEW is appended at the end.
            Assert.Equal(new[] { "GIN", "STATIC", "NEW" }, config.Apps.Select(a => a.Name).ToArray());
            Assert.True(config.Apps[0].Enabled);
            Assert.Equal(Path.Combine(m_Root, "a1"), config.Apps[0].AppRootDir);
            Assert.Equal("/static", config.Apps[1].AppRootDir);
        }

        [Fact]
        public void SingleAppModeLoadsOnlyTheNamedFolder()
        {
            App("gin", "<app name=\"GIN\" />");
            App("other", "<app name=\"OTHER\" />");

            // The overload that takes a folder name loads only that folder and turns on single-app
            // mode.
            AppServerConfig config = GAppServerConfigProvider.Create(m_Root, "gin");

            Assert.True(config.SingleAppMode);
            Assert.Equal("GIN", config.Apps.Single().Name);
        }
    }

    public class AppLogicFactoryTests
    {
        [Fact]
        public void CreatesTheClassNamedByTheInterfacesActivatedObjectAndCallsIt()
        {
            // No validator is given, and the second argument false makes every `CreateAppLogic`
            // call return a new instance.
            IGAppLogicFactory factory = new GAppLogicFactory(null, false, GAppLogicFactory.FactoryTypes.Ginis);

            MetaInfo meta = factory.ResolveInterfaceType(typeof(IGEchoLogic).AssemblyQualifiedName);
            var logic = (IGEchoLogic)factory.CreateAppLogic(meta);

            // `ServerTypeName` is the type part of the attribute's value, without the assembly
            // name.
            Assert.Equal("Telvovio.App.Server.Tests.GEchoLogic", meta.ServerTypeName);
            Assert.Equal(typeof(IGEchoLogic), meta.InterfaceType);
            Assert.Equal("echo:x", logic.Echo("x"));
            Assert.NotSame(logic, factory.CreateAppLogic(meta));
        }

        [Fact]
        public void ASingleInstanceFactoryReusesTheLogic()
        {
            // With the second argument true, the factory hands back the same logic object on every
            // call.
            IGAppLogicFactory factory = new GAppLogicFactory(null, true, GAppLogicFactory.FactoryTypes.Ginis);
            MetaInfo meta = factory.ResolveInterfaceType(typeof(IGEchoLogic).AssemblyQualifiedName);

            Assert.Same(factory.CreateAppLogic(meta), factory.CreateAppLogic(meta));
        }

        /// <summary>
        /// Rejects every interface, so even an attributed interface fails to resolve.
        /// </summary>
        private sealed class DenyAll : IGServiceInterfaceValidator
        {
            public bool Validate(Type ifType) => false;
        }

        [Fact]
        public void RefusesAnInterfaceWithoutActivationOrNotAllowed()
        {
            // A missing attribute and a refusal by the validator both end in `GException`.
            Assert.Throws<GException>(() => new GAppLogicFactory(null, false, GAppLogicFactory.FactoryTypes.Ginis).ResolveInterfaceType(typeof(IGNoActivation).AssemblyQualifiedName));
            Assert.Throws<GException>(() => new GAppLogicFactory(new DenyAll(), false, GAppLogicFactory.FactoryTypes.Ginis).ResolveInterfaceType(typeof(IGEchoLogic).AssemblyQualifiedName));
        }
    }
}

namespace Telvovio.App.Server.Tests
{
    // Both register the host application of the test domain, so they do not run side by side.
    [Collection("Application of the domain")]
    public class MicroSBTaskProcessorTests
    {
        [Fact]
        public void RunsTheDeferredCallOnceForItsJobId()
        {
            // Registers and starts a `GApgApplication` named TEST, which becomes
            // `GAbstractApplication.Current` and whose `Jobs` are checked below.
            GApplicationLoader.RegisterAndStart<GApgApplication>(new Dictionary<string, string> { { "APPLICATION_NAME", "TEST" } }, null, true);
            ICore_MicroSB_Module processor = new Core_MicroSB_TaskProcessor();
            // The event's ID serves as the job id; the processor calls `Echo("x")` on logic
            // resolved from the interface type.
            var taskEvent = new Core_MicroSB_TaskEvent { ID = Guid.NewGuid(), AppLogicTypeInterface = typeof(IGEchoLogic), MethodName = "Echo", Args = new object[] { "x" } };

            Core_MicroSB_EventResult first = processor.OnEvent(taskEvent);
            Core_MicroSB_EventResult again = processor.OnEvent(taskEvent);

            Assert.True(first.Handled);
            Assert.Equal("echo:x", first.Result);
            // A second event with the same ID does not run the call again and carries no result.
            Assert.Null(again.Result);
            Assert.Equal(JobState.Complete, GAbstractApplication.Current.Jobs[taskEvent.ID.ToString()].State);
            // A plain `CoreMicroSB_Event` is not a task event and is left unhandled.
            Assert.False(processor.OnEvent(new CoreMicroSB_Event()).Handled);
        }
    }
}

namespace Telvovio.App.Server.Tests
{
    using Telvovio.App.Core;

    [Collection("Application of the domain")]
    public class TicketManagerTests
    {
        /// <summary>
        /// Stands in for a hosted application and records every `DoAction` argument list, so ticket
        /// removal can be observed.
        /// </summary>
        private sealed class RecordingApplication : IApplication
        {
            public readonly List<string[]> Actions = new List<string[]>();
            public void Start(Dictionary<string, string> applicationConfigSet) { }
            public void Stop() { }
            public IMethodInvoker GetMethodInvoker() => null;
            public Dictionary<string, string> GetConfiguration() => new Dictionary<string, string>();
            public List<IAppModule> GetModules() => new List<IAppModule>();
            public string[] DoAction(params string[] args) { Actions.Add(args); return new string[0]; }
        }

        [Fact]
        public void TicketsAreFoundByIdAndRemovedFromTheApplicationAfterThirtyIdleMinutes()
        {
            GApgApplication apg = GApplicationLoader.RegisterAndStart<GApgApplication>(new Dictionary<string, string> { { "APPLICATION_NAME", "TEST" } }, null, true);
            var app = new RecordingApplication();
            var holder = new GNet48ApplicationHolder { ApplicationName = "GIN", Application = app };
            apg.ApplicationHolders.Add(holder);

            // The extension attribute given at creation comes back later among the ticket's
            // transfer claims.
            GAppServerTicket fresh = apg.TicketManager.CreateApgTicket(holder, new ExtensionAttribute("typ", "APG"));
            GAppServerTicket idle = apg.TicketManager.CreateApgTicket(holder);
            // Pushing `LastUsed` back 31 minutes puts this ticket past the 30-minute idle limit,
            // while `fresh` stays within it.
            idle.LastUsed = DateTime.Now.AddMinutes(-31);

            Assert.Same(holder, apg.TicketManager.FindByTicketId(fresh.TicketID).Item1);
            Assert.Equal("APG", fresh.TransferClaims()["typ"]);
            // An unknown ticket id gives null rather than an exception.
            Assert.Null(apg.TicketManager.FindByTicketId("unknown"));

            ((IGAppServerTicketManager)apg.TicketManager).ClearExpiredTickets();

            // After the sweep, only the fresh ticket remains on the holder.
            Assert.Equal(new[] { fresh }, holder.Tickets.ToArray());
            // The expired ticket is removed from the application through one `DoAction` call with
            // "TICKET_REMOVE" and the ticket id.
            Assert.Equal(new[] { "TICKET_REMOVE", idle.TicketID }, app.Actions.Single());
        }
    }
}
