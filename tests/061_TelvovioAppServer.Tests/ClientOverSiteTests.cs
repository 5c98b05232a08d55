using System;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Eko.Client;
using Telvovio.Examples.AppServerClient;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// What a client (the example client over HTTP through the started site) has on the server: the application info it
    /// created the pool with, and the Eko parameters that the initial sequence gives it. It logs in as the profile's DBA
    /// (a user's login is sp_login12, which SQLite cannot hold), so its login names no user or function place.
    /// </summary>
    [Collection(GStartedSite.Collection)]
    public class ClientOverSiteTests : IClassFixture<GStartedSite>
    {
        private readonly GStartedSite m_Site;

        public ClientOverSiteTests(GStartedSite site) => m_Site = site;

        /// <summary>
        /// The example's application info names no phase; the server reads the database parameters of such a client
        /// (008 GBankovniUcet reads gin_esu_burkon) instead of failing in GConfiguration, and the check runs.
        /// </summary>
        [Fact]
        public void BankAccountCheckReadsItsDatabaseParametersForAClientWhoseApplicationNamesNoPhase()
        {
            var checks = m_Site.Call(process =>
            {
                Assert.True(process.ApplicationInfo.Faze.IsNull);
                var check = new GBankovniUcet(process);
                return (good: check.TestujBankovniUcet((GString)"19-2000145399", new GInt16(0), (GString)"B0100P1", out string text, out _), text,
                    bad: check.TestujBankovniUcet((GString)"19-2000145398", new GInt16(0), (GString)"B0100P1", out _, out _));
            });

            Assert.Equal(VysledekKontrolyBUEnum.OK, checks.good);
            Assert.Equal("OK", checks.text);
            Assert.Equal(VysledekKontrolyBUEnum.Chyba, checks.bad);
        }

        /// <summary>
        /// After the login the example client runs the Eko init (014 GEkoInitStep, chain organisation and year) through
        /// 016 on the server. It offers the organisations of the login's function place; the organisation's unit is
        /// assigned to a function, but the DBA login has none, so the step answers its own 21000125 (nothing to choose)
        /// and the client gets no Eko parameters.
        /// </summary>
        [Fact]
        public void EkoInitAfterTheLoginOffersNoOrganisationWhenTheLoginNamesNoFunctionPlace()
        {
            m_Site.Sql("INSERT INTO vas.ekosucs (ico, ucs, nazev, rok_od, rok_do, aktivita) VALUES ('00012345', 'UCS1', 'Ustredi', 2020, 2030, 100)",
                "INSERT INTO vas.ekovfns (ico, ucs, ixs_fun, aktivita) VALUES ('00012345', 'UCS1', '0000SF000100', 100)",
                "INSERT INTO vas.uctvude (ico, ucs, rok, lic, s_uzo, aktivita) VALUES ('00012345', 'UCS1', 2026, 'TLV1', 0, 100)");
            GExampleUserProcess process = m_Site.Call(p => p, new GInitRequireEkoAttribute("IO"));

            Assert.Equal(InitialSequenceResult.Error, process.InitResult.Code);
            Assert.Equal(nameof(GEkoInitStepBase), process.InitResult.Sender);
            Assert.Equal(21000125, process.InitResult.ExceptionInfo.ErrCode);
            Assert.Null(process.EkoParamsOrNull);
        }
    }
}
