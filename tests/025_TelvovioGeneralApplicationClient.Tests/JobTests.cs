using System;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests
{
    /// <summary>
    /// The client vault's job as the connection uses it: an App-server-url of three parts (url#app#login) signs in for
    /// the ticket with the password of the vault's App-server-credentials secret, given as "plain:" (or "dpapi:") text.
    /// </summary>
    public class JobTests : IDisposable
    {
        private readonly GWireAppServer m_Server = new GWireAppServer { Login = "tester:Heslo 1" };

        public void Dispose()
        {
            GClientVault.InitializeCustom(key => null);
            m_Server.Dispose();
        }

        [Fact]
        public void TicketLoginTakesThePasswordOfTheVaultsPlainSecret()
        {
            GClientVault.InitializeCustom(key => key == "App-server-credentials" ? "plain:Heslo 1" : null);
            using (var appContext = new GTestAppContext(m_Server.Url + "#APP#tester"))
            {
                Assert.Equal("echo:x", appContext.GetAppLogic<IGRemoteCounter>().Echo("x"));
                Assert.Equal(1, m_Server.TicketRequests);
            }
        }
    }
}
