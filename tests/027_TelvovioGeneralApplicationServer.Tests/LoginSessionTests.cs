/*
 * Logs in through the activated authorization provider on a throwaway profile. The constructor
 * writes a machine-wide registry key that names the SQLite file. It also fills an attached vas
 * database with the ginscas and ginscfd rows the login reads. Dispose removes the key and both
 * files and unbinds the thread id. Login binds a fresh thread id as the user process and creates a
 * server context pool. It asks the provider for the profile's connection settings and stores them,
 * with the user, as the context's GLoginInfo. The caller then runs Authorize, and possibly
 * OpenSession, and must release the pool.
 */
using System;
using System.Collections;
using System.IO;
using Microsoft.Win32;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// Login through the activated authorization provider on a registry profile whose SQLite file (SERVERNAME32) has its
    /// product schema beside it (&lt;file&gt;.vas): the profile's DBA login under the Windows account of the process takes
    /// its session from vas.ginscfd; the user login (sp_login12) is logic only the database server holds.
    /// </summary>
    [Collection("SystemConfiguration")]
    public class LoginSessionTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "login-session-" + Guid.NewGuid().ToString("N") + ".sqlite");
        /// <summary>
        /// A random suffix keeps the profile name unique, so concurrent or leftover runs do not
        /// share a key.
        /// </summary>
        private readonly string m_profile = "I27LOG" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Writing under LocalMachine needs rights to create keys there.
        /// </summary>
        private string RegistryKeyName => "SOFTWARE\\WOW6432Node\\Telvovio\\GINIS\\SHARED\\SET_" + m_profile;

        public LoginSessionTests()
        {
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(RegistryKeyName))
            {
                // These three values are the profile settings that GetProfile reads back in Login.
                rk.SetValue("TYP_DB", "7");
                rk.SetValue("SERVERNAME32", m_file);
                rk.SetValue("TYP_DR_NET", "Native");
            }
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            using (GDatabase db = new GDatabase(setup))
            {
                db.Connect();
                // The schema file is the main file name with .vas added, attached under the alias
                // vas so its tables are named vas.ginscas and vas.ginscfd.
                db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_file + ".vas' AS vas");
                db.SQL.ExecuteDdl("CREATE TABLE vas.ginscas (c_test REAL)");
                db.SQL.ExecuteDdl("INSERT INTO vas.ginscas VALUES (6543.21)");
                db.SQL.ExecuteDdl("CREATE TABLE vas.ginscfd (lic TEXT, verze_db INTEGER, sub_verze_db INTEGER, sub_verze_adz INTEGER, revize_adz INTEGER, cs_db INTEGER, typ_inst INTEGER, priz_archiv INTEGER, priz_blob INTEGER, priz_d INTEGER, vodotisk TEXT, priz_unicode INTEGER)");
                // lic ABCD and verze_db 524 in this row are what the first test reads back from
                // the session and from the opened database.
                db.SQL.ExecuteDdl("INSERT INTO vas.ginscfd VALUES ('ABCD', 524, 3, 1, 56, 1, 1, 0, 1, 0, NULL, 0)");
                db.Commit();
            }
        }

        public void Dispose()
        {
            // Clears the thread id that Login bound, so it does not leak into later tests on this
            // thread.
            GCallContext.Internal_SetThreadId(null);
            // The false argument makes deleting an already missing key succeed quietly.
            Registry.LocalMachine.DeleteSubKeyTree(RegistryKeyName, false);
            File.Delete(m_file);
            File.Delete(m_file + ".vas");
        }

        /// <summary>The login a client process leaves in its server context, the database named by the provider's profile.</summary>
        private IGAuthorizationProvider Login(string user, bool asDba, out GServerContext context)
        {
            // A fresh thread id per login gives each login its own user process, so two logins in
            // one test do not share context state.
            GCallContext.Internal_SetThreadId("I27-" + Guid.NewGuid());
            context = new GServerContext();
            IGServerContext pool = context;
            pool.CreatePool(new GApplicationInfo { Faze = (GString)"GINTST01" });
            pool.Configuration.SetParameters(new Hashtable { { "Application-type", GCommon.WinApplication }, { "Priz-disconnect", "false" } });
            var provider = (IGAuthorizationProvider)pool.CreateObject("auth", typeof(IGAuthorizationProvider).FullName);
            // Only the type, database, data source, provider type and unicode flag are kept for
            // the login info; the other outputs are discarded.
            provider.GetProfile(m_profile, out GCommon.DatabaseType type, out string database, out string dataSource, out _, out _, out GCommon.ProviderType providerType, out bool unicode, out _, out _);
            // Authorize runs later against this login info stored in the context.
            context.SetObject(GLoginInfo.SerializationName, new GLoginInfo
            {
                Profile = (GString)m_profile, User = (GString)user, AuthenticationType = GCommon.AuthenticationType.Windows, LoginAsDBA = asDba,
                DatabaseType = type, Database = (GString)database, DataSource = (GString)dataSource, ProviderType = providerType, UseUnicode = unicode
            });
            return provider;
        }

        [Fact]
        public void SessionOpensForTheProcessAccountsDbaLoginOnTheProfilesDatabase()
        {
            // The DBA login uses the process's own Windows account, written as domain and user
            // name.
            IGAuthorizationProvider provider = Login(Environment.UserDomainName + "\\" + Environment.UserName, true, out GServerContext context);
            try
            {
                Assert.Equal(GCommon.AuthorizationResult.Authorized, provider.Authorize(out IGSessionInfo[] sessions));
                Assert.Equal("ABCD", sessions[0].LicAdr.BaseValueTrimmed);
                // The chosen session is stored in the context before OpenSession is called.
                context.SetObject(GSessionInfo.SerializationName, sessions[0]);
                provider.OpenSession();

                GDatabase db = context.GetDatabase();
                Assert.Equal(GDBCommon.DatabaseType.SQLite, db.Setup.ActiveDatabase);
                // Reading verze_db through the context's database shows it is connected to the
                // profile's file with vas attached.
                Assert.Equal(524, db.DbSelectCountFs(1, $"SELECT verze_db FROM vas.ginscfd"));
            }
            finally
            {
                ((IGServerContext)context).ReleasePool();
            }
        }

        [Fact]
        public void AnotherAccountIsRefusedAndAUserLoginNeedsTheServersProcedure()
        {
            IGAuthorizationProvider stranger = Login("CIZI\\nekdo", true, out GServerContext context);
            try
            {
                GAuthorizationException refused = Assert.Throws<GAuthorizationException>(() => stranger.Authorize(out _));
                // The refusal wraps a GException, and the test checks its Code.
                Assert.Equal(23200108, Assert.IsType<GException>(refused.InnerException).Code);
            }
            finally
            {
                ((IGServerContext)context).ReleasePool();
            }

            // The context variable is reused, and the first pool is released in the finally block
            // above before this second login.
            IGAuthorizationProvider user = Login(Environment.UserDomainName + "\\" + Environment.UserName, false, out context);
            try
            {
                // A non-DBA login on this database also ends in an authorization exception.
                Assert.Throws<GAuthorizationException>(() => user.Authorize(out _));
            }
            finally
            {
                ((IGServerContext)context).ReleasePool();
            }
        }
    }
}
