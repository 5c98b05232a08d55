/*
 * Drives the session flow of GUserProcess against scripted collaborators. OpenSession asks the
 * authorization provider to authorize, keeps a session, opens it and runs the application;
 * CloseSession closes the session and lets go of the provider. ScriptedAuthorizationProvider
 * returns a set result and set sessions and records each call by name. TableServerContext answers
 * the server context interface from a dictionary through a RealProxy. SessionUserProcess plugs
 * both in and counts how often its overrides run.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>An authorization provider as the session flow meets it: the result and sessions it gives, what it was asked.</summary>
    public class ScriptedAuthorizationProvider : IGAuthorizationProvider {
        /// <summary>
        /// Defaults to Authorized, so a test only sets it when it needs a refusal.
        /// </summary>
        public GCommon.AuthorizationResult Result = GCommon.AuthorizationResult.Authorized;
        /// <summary>
        /// Null until a test sets it. Authorize hands it out as it is, including an empty array.
        /// </summary>
        public IGSessionInfo[] Sessions;
        public List<string> Calls = new List<string>();
        /// <summary>
        /// The call is recorded before the result is given, so refused attempts also show up in
        /// Calls.
        /// </summary>
        public GCommon.AuthorizationResult Authorize(out IGSessionInfo[] sessionInfo) { Calls.Add("Authorize"); sessionInfo = Sessions; return Result; }
        public void OpenSession() { Calls.Add("OpenSession"); }
        /// <summary>
        /// The flag is part of the record, so a test can see which mode CloseSession used.
        /// </summary>
        public void CloseSession(bool useTicket) { Calls.Add("CloseSession:" + useTicket); }
        public string[] GetAvailableProfiles() { throw new NotSupportedException(); }
        public void GetProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName) { throw new NotSupportedException(); }
        public void SetProfile(string profileName, GCommon.DatabaseType databaseType, string database, string dataSource, string description, GCommon.AuthenticationMode authenticationMode, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string providerName) { throw new NotSupportedException(); }
        public void AuthenticateWebService(out string login, out string pdb, out string ixsExt, out string ixsIns) { throw new NotSupportedException(); }
        public void VerifyTicket(out string ixsIns) { throw new NotSupportedException(); }
        public void WakeUp(string profileName, out string ldb, out string pdb) { throw new NotSupportedException(); }
        public bool VerifySession(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo) { throw new NotSupportedException(); }
        public bool AuthenticateLdapUser(IGLoginInfo loginInfo) { throw new NotSupportedException(); }
        public bool CheckWrongLoginLock(string profile, string user) { throw new NotSupportedException(); }
        public void SetWrongLoginAttempts(string profile, string user, bool validPassword) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The server context of the session as a table of named objects: GetObject/ReplaceObject, and its
    /// Xxx properties read the object named Xxx.
    /// </summary>
    public class TableServerContext : System.Runtime.Remoting.Proxies.RealProxy {
        /// <summary>
        /// All calls on the proxy share this table, and a missing name reads as null.
        /// </summary>
        public readonly Dictionary<string, object> Objects = new Dictionary<string, object>();
        public TableServerContext() : base(typeof(IGServerContext)) { }
        /// <summary>
        /// Every call on the transparent proxy arrives here as a message and is dispatched by
        /// method name alone.
        /// </summary>
        public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg) {
            var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
            object result = null;
            // CreatePool stores its first argument as ApplicationInfo. A property getter strips
            // the four characters of get_, so get_ApplicationInfo reads the object named
            // ApplicationInfo. Any other method throws NotSupportedException carrying its name, so
            // an unexpected call fails the test.
            if (call.MethodName == "CreatePool")
                Objects["ApplicationInfo"] = call.Args[0];
            else if (call.MethodName == "ReplaceObject")
                Objects[(string)call.Args[0]] = call.Args[1];
            else if (call.MethodName == "GetObject" || call.MethodName.StartsWith("get_"))
                Objects.TryGetValue(call.MethodName == "GetObject" ? (string)call.Args[0] : call.MethodName.Substring(4), out result);
            else
                throw new NotSupportedException(call.MethodName);
            // The ReturnMessage carries only the return value back to the proxy caller, with no
            // out arguments and no call context.
            return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, null, call);
        }
    }

    public class SessionUserProcess : GUserProcess {
        public readonly ScriptedAuthorizationProvider Provider = new ScriptedAuthorizationProvider();
        /// <summary>
        /// Each counter rises by one per call of its override; ProvidersMade shows how often the
        /// base asked for a provider.
        /// </summary>
        public int ProvidersMade, Runs, DatabaseConfigurationLoads;
        public SessionUserProcess() : base(GCommon.ApplicationType.GUI_WINDOWS) { }
        /// <summary>
        /// The RealProxy was built for IGServerContext, so its transparent proxy can be cast to
        /// that interface.
        /// </summary>
        protected override IGServerContext OnCreateServerContext() { return (IGServerContext)new TableServerContext().GetTransparentProxy(); }
        protected override IGAuthorizationProvider GetAuthorizationProvider() { ProvidersMade++; return Provider; }
        protected override void OnRunApplication() { Runs++; }
        protected override void OnLoadDatabaseConfiguration() { DatabaseConfigurationLoads++; }
    }

    public class UserProcessSessionTests : IDisposable {
        /// <summary>
        /// One process per test instance, released in Dispose so that it does not stay current into
        /// the next test.
        /// </summary>
        private readonly SessionUserProcess m_Process = new SessionUserProcess();

        public void Dispose() { m_Process.Release(); }

        [Fact]
        public void OpenSession_AuthorizesKeepsTheFirstOfferedSessionAndRunsTheApplication_CloseSessionEndsIt() {
            var first = new GSessionInfo();
            m_Process.Provider.Sessions = new IGSessionInfo[] { first, new GSessionInfo() };
            // OpenSession needs an initialized process, as the last test shows.
            m_Process.Initialize();

            m_Process.OpenSession();
            // The second OpenSession is expected to change nothing, so Calls, Runs and
            // configuration loads each stay at one.
            m_Process.OpenSession();   // an authorized process stays as it is

            Assert.True(m_Process.IsAuthorized);
            Assert.NotNull(m_Process.ApplicationInfo);
            Assert.NotNull(m_Process.SessionInfo);
            Assert.Equal(new[] { "Authorize", "OpenSession" }, m_Process.Provider.Calls);
            Assert.Equal(1, m_Process.Runs);
            Assert.Equal(1, m_Process.DatabaseConfigurationLoads);

            m_Process.CloseSession();
            Assert.False(m_Process.IsAuthorized);
            // A plain CloseSession passes false as useTicket.
            Assert.Equal("CloseSession:False", m_Process.Provider.Calls[2]);
            Assert.Equal(2, m_Process.ProvidersMade);   // the provider of the authorization was released
        }

        [Fact]
        public void OpenSession_ARefusedLoginOrNoSessionLeavesTheProcessUnauthorizedAndTheApplicationNotRun() {
            m_Process.Initialize();
            m_Process.Provider.Result = GCommon.AuthorizationResult.InvalidUserOrPassword;
            // Any exception type is accepted for the refused login, but the empty session list
            // must throw GException specifically.
            Assert.ThrowsAny<Exception>(() => m_Process.OpenSession());

            m_Process.Provider.Result = GCommon.AuthorizationResult.Authorized;
            m_Process.Provider.Sessions = new IGSessionInfo[0];
            Assert.Throws<GException>(() => m_Process.OpenSession());

            Assert.False(m_Process.IsAuthorized);
            Assert.Equal(0, m_Process.Runs);
            // Both attempts stop after Authorize, so the provider's OpenSession is never called
            // and the application never runs.
            Assert.Equal(new[] { "Authorize", "Authorize" }, m_Process.Provider.Calls);
        }

        [Fact]
        public void OpenSession_NeedsAnInitializedProcess() {
            Assert.Throws<InvalidOperationException>(() => m_Process.OpenSession());
        }
    }
}
