using System;
using System.Reflection;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Examples.AppServerClient;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// Errors over the site as a client meets them: a server class's error, and a module application the site
    /// does not serve.
    /// </summary>
    [Collection(GStartedSite.Collection)]
    public class ServerErrorOverSiteTests : IClassFixture<GStartedSite>
    {
        private readonly GStartedSite m_Site;

        public ServerErrorOverSiteTests(GStartedSite site) => m_Site = site;

        /// <summary>
        /// 010 GGinscisCiselnik.GetData of a code list that is not there fails in the server class with its own
        /// GControlsLogicServerException (23400338, text 23400011). A client holds no server assembly, so the error
        /// reaches it as a GException with that code, text and inner exception, and no exception of the chain is of
        /// a server assembly's type.
        /// </summary>
        [Fact]
        public void AServerClassErrorReachesTheClientWithItsCodeTextAndInnerExceptionAsAGException()
        {
            Exception error = m_Site.Call(process => Record.Exception(() => ((IGGinscisCiselnik)process.CreateObject(typeof(IGGinscisCiselnik))).GetData((GString)"0000CI999999")));

            GException reached = Assert.IsType<GException>(error);
            Assert.Equal(23400338, reached.Code);
            Assert.Equal(GException.PrepareMessage(23400011, Assembly.Load("Telvovio.ControlsLogic.Server")), reached.Message);
            Assert.IsAssignableFrom<GException>(reached.InnerException);
            for (Exception x = reached; x != null; x = x.InnerException)
                Assert.DoesNotContain("Server", x.GetType().Assembly.GetName().Name);
        }

        /// <summary>
        /// A module application the site does not serve (App-server-url ...#Nomod): the site refuses the call's
        /// ticket (401) and the ticket for the application, and the client gets the ticket error of 025
        /// (GApgTicketException, whose ErrorID keys the details in the client's log).
        /// </summary>
        [Fact]
        public void AnUnknownModuleApplicationGivesTheTicketError()
        {
            var process = new GExampleUserProcess(m_Site.Url.Replace("#Telvovio", "#Nomod"), m_Site.Profile, GStartedSite.Account);
            try
            {
                process.Initialize();
                GApgTicketException refused = Assert.Throws<GApgTicketException>(() => process.OpenSession());

                Assert.NotEqual(Guid.Empty, refused.ErrorID);
                Assert.False(process.IsAuthorized);
            }
            finally
            {
                process.Release();
            }
        }
    }
}
