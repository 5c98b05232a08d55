using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Examples.AppServerClient;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// The application server as a user starts it: the site laid out by layout.sh (module application apps/Telvovio,
    /// the profile's SQLite database made from site/db/*.sql, its registry profile under a registry of its own) and
    /// served by the IIS stand-in (stubs/IisSiteHost) on 127.0.0.1.
    /// </summary>
    public sealed class GStartedSite : IDisposable
    {
        /// <summary>
        /// The client keeps one user process per application domain (GUserProcess.Current, through which the initial
        /// sequence's steps call), so the classes that open processes on a site run one after another.
        /// </summary>
        public const string Collection = "User process of the domain";

        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Host;
        public readonly string Profile = "SITE" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        public readonly string Url;
        /// <summary>The account the example client signs in under (the server's own: Windows authentication).</summary>
        public static readonly string Account = Environment.UserDomainName + "\\" + Environment.UserName;
        /// <summary>The profile's database file (its schema "vas" is the file + ".vas").</summary>
        public readonly string Database;

        public GStartedSite()
        {
            string site = Path.Combine(m_Dir, "site"), registry = Path.Combine(m_Dir, "registry");
            Database = Path.Combine(site, "data", Profile.ToLowerInvariant() + ".sqlite");
            string layout = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/layout.sh"));
            var start = new ProcessStartInfo("sh", $"\"{layout}\" --no-build \"{site}\"") { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["PROFILE"] = Profile;
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (Process p = Process.Start(start))
            {
                p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(120000));
                Assert.Equal(0, p.ExitCode);
            }
            string host = Path.Combine(Path.GetDirectoryName(typeof(GStartedSite).Assembly.Location), "IisSiteHost.exe");
            for (int attempt = 1; ; attempt++)
            {
                int port = StandInProcess.FreePort();
                start = new ProcessStartInfo("mono", $"\"{host}\" --root \"{site}\" --port {port}") { UseShellExecute = false, RedirectStandardOutput = true };
                start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
                m_Host = Process.Start(start);
                string banner = m_Host.StandardOutput.ReadLine();
                // Another process may take the port before the host listens on it: that host ends, and another port is tried.
                if (banner == null && attempt < 3)
                {
                    m_Host.Dispose();
                    continue;
                }
                Assert.StartsWith("Serving", banner);
                Url = $"http://127.0.0.1:{port}/apg.ashx#Telvovio";
                break;
            }
        }

        /// <summary>Runs statements on the profile's database through 045 (schema "vas" attached), before the site's first call.</summary>
        public void Sql(params string[] statements)
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, Database, "", false);
            using (GDatabase db = new GDatabase(setup))
            {
                db.Connect();
                foreach (string statement in statements)
                    db.SQL.ExecuteDdl(statement);
                db.Commit();
            }
        }

        /// <summary>
        /// A call of the example client on the site: a session opened (after the initial sequence of the steps given),
        /// the call, the session closed.
        /// </summary>
        public T Call<T>(Func<GExampleUserProcess, T> call, params GInitRequireAttribute[] initRequires)
        {
            var process = new GExampleUserProcess(Url, Profile, Account) { InitRequires = initRequires };
            try
            {
                process.Initialize();
                process.OpenSession();
                T result = call(process);
                process.CloseSession();
                return result;
            }
            finally
            {
                process.Release();
            }
        }

        public void Dispose()
        {
            if (!m_Host.HasExited)
            {
                m_Host.Kill();
                m_Host.WaitForExit(10000);
            }
            try { Directory.Delete(m_Dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    [Collection(GStartedSite.Collection)]
    public class SiteStartTests : IClassFixture<GStartedSite>
    {
        private readonly GStartedSite m_Site;

        public SiteStartTests(GStartedSite site) => m_Site = site;

        [Fact]
        public void SessionOpensOverHttpWithATicketOnTheProfilesDatabaseAndCloses()
        {
            var process = new GExampleUserProcess(m_Site.Url, m_Site.Profile, GStartedSite.Account);
            try
            {
                process.Initialize();
                process.OpenSession();

                Assert.True(process.IsAuthorized);
                Assert.False(string.IsNullOrEmpty(process.Ticket));
                Assert.Equal("TLV1", process.SessionInfo.LicAdr.BaseValueTrimmed);   // vas.ginscfd of core.sql

                process.CloseSession();
                Assert.False(process.IsAuthorized);
            }
            finally
            {
                process.Release();
            }
        }

        [Fact]
        public void BankBranchReaderReturnsTheRowsOfTheSchemasDatabaseFromTheModuleServer()
        {
            GBankovniPobockyDataSet.SeznamDataTable rows = m_Site.Call(process => new GReaderBankovniPobocky(process).ReadData(
                new GFilter<FilterBankovniPobocky>(FilterBankovniPobocky.sk, new GString("0800"))));

            GBankovniPobockyDataSet.SeznamRow row = Assert.Single(rows);
            Assert.Equal("B0800P1", row.ixs_esu.BaseValueTrimmed);
            Assert.Equal("GIBACZPX", row.bic.BaseValueTrimmed);
        }

        /// <summary>
        /// On SQLite a database password checks no user (a user's login is sp_login12, which only the database server
        /// holds), so the refusal shown is the one that applies here: a login under an account that is not the
        /// server's is refused (23200108 inside the login's 23200033).
        /// </summary>
        [Fact]
        public void ALoginUnderAnotherAccountIsRefusedWithTheLoginsOwnError()
        {
            var process = new GExampleUserProcess(m_Site.Url, m_Site.Profile, "CIZI\\nekdo");
            try
            {
                process.Initialize();
                GAuthorizationException refused = Assert.Throws<GAuthorizationException>(() => process.OpenSession());

                Assert.Equal(23200033, refused.Code);
                Assert.Equal(23200108, Assert.IsType<GException>(refused.InnerException).Code);
                Assert.False(process.IsAuthorized);
            }
            finally
            {
                process.Release();
            }
        }
    }
}
