/*
 * Exercises the server context of a user process against a SQLite file that a registry profile
 * points to. The constructor writes that profile under LocalMachine, opens its database once to
 * create and fill one table, and Dispose removes the key and the file. OpenContext binds the
 * thread to a process id, creates and configures the pool, attaches login and session objects and
 * hands it the profile's database. Which pool a context reaches follows the thread id, so tests
 * switch the id before building a second context and switch it back before releasing the first.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// The attribute's type name is what lets CreateObject, given this interface's full name,
    /// produce a GTestSpisy, as the first test asserts with IsType.
    /// </summary>
    [ActivatedObject("Telvovio.ApplicationServer.Tests.GTestSpisy")]
    public interface IGTestSpisy
    {
        string[] Spisy(GInt32 stav);
    }

    /// <summary>A module server: reads its rows from the context's database, the row limit from its configuration.</summary>
    public class GTestSpisy : GAppLogic, IGTestSpisy
    {
        public string[] Spisy(GInt32 stav)
        {
            DataTable table = new DataTable();
            // The single ? mark is bound to stav, and the ORDER BY makes the later Take keep the
            // lowest keys.
            FillDataTable(table, "SELECT ixs_spi FROM gintspi WHERE stav = ? ORDER BY ixs_spi", stav);
            // The limit comes from the context's configuration, with 100 when the parameter is
            // absent. OpenContext sets it to 1, so of the two rows with stav 1 (S1 and S2) only S1
            // comes back.
            int max = Configuration.GetParameter("Max-spisu", 100);
            return table.Rows.Cast<DataRow>().Take(max).Select(r => (string)r[0]).ToArray();
        }
    }

    /// <summary>
    /// GServerContext of a user process: its pool (application, login and session info, configuration),
    /// the database of the login's registry profile (a SQLite file) and the servers created in it.
    /// </summary>
    [Collection("SystemConfiguration")]
    public class ServerContextTests : IDisposable
    {
        /// <summary>
        /// A fresh file and profile name per test instance keep runs from sharing data or a
        /// registry key.
        /// </summary>
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "server-context-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly string m_profile = "C1CTX" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Writing this key under LocalMachine needs a process with rights to that hive.
        /// </summary>
        private string RegistryKeyName => "SOFTWARE\\WOW6432Node\\Telvovio\\GINIS\\SHARED\\SET_" + m_profile;

        public ServerContextTests()
        {
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(RegistryKeyName))
            {
                // These values point the profile's database at m_file, and GetDbByGinisProfile
                // resolves the profile through this key.
                rk.SetValue("TYP_DB", "7");
                rk.SetValue("SERVERNAME32", m_file);
                rk.SetValue("TYP_DR_NET", "Native");
            }
            GDatabase db = new GDatabase();
            // The seeding connection is disposed at the end of the block, so each context later
            // opens its own connection to the same file.
            GDatabase.GetDbByGinisProfile(m_profile, "novak", null, true, ref db);
            using (db)
            {
                db.SQL.ExecuteDdl("CREATE TABLE gintspi (ixs_spi TEXT PRIMARY KEY, stav INTEGER)");
                // Two rows carry stav 1 and one carries stav 2, which lets the row limit and the
                // WHERE be seen apart.
                foreach (var row in new[] { ("S1", 1), ("S2", 1), ("S3", 2) })
                    db.DbCommandQm(1, "INSERT INTO gintspi VALUES (?, ?)", new GString(row.Item1), new GInt32(row.Item2));
                // The rows are committed so that the contexts' later connections can read them.
                db.Commit();
            }
        }

        public void Dispose()
        {
            // Clearing the thread id keeps the next test from starting inside this test's process.
            GCallContext.Internal_SetThreadId(null);
            // With false, a key that is already gone raises no exception.
            Registry.LocalMachine.DeleteSubKeyTree(RegistryKeyName, false);
            File.Delete(m_file);
        }

        /// <summary>The pool of a user process as a session leaves it: login to the profile, session, the profile's database.</summary>
        private GServerContext OpenContext(string userProcessId, string applicationType)
        {
            // The id must be set before the context is created, since a context made under another
            // id finds no pool or database (second test).
            GCallContext.Internal_SetThreadId(userProcessId);
            GServerContext context = new GServerContext();
            IGServerContext pool = context;
            // A context takes CreatePool only once; a second call throws GException.
            pool.CreatePool(new GApplicationInfo { Faze = (GString)"GINTST01" });
            // Application-type decides whether ConditionalDatabaseDisconnect drops the connection
            // (last test), and Max-spisu of 1 limits GTestSpisy to one row.
            pool.Configuration.SetParameters(new Hashtable { { "Application-type", applicationType }, { "Database-session-audit", "false" }, { "Priz-disconnect", "false" }, { "Max-spisu", "1" } });
            context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)m_profile, User = (GString)"novak" });
            // The login number 12 is what a child context must read back after InitializeFrom.
            context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { LogPorCislo = 12 });
            GDatabase db = new GDatabase();
            GDatabase.GetDbByGinisProfile(m_profile, "novak", null, true, ref db);
            // The pool now owns this database: ReleasePool disconnects it, as the second test
            // checks.
            context.SetServerContextInternalDatabase(db);
            return context;
        }

        [Fact]
        public void ServerCreatedInTheContextReadsTheProfilesDatabaseUnderItsConfiguration()
        {
            IGServerContext context = OpenContext("C1-" + Guid.NewGuid(), GCommon.WinApplication);
            try
            {
                // The object is kept in the context under "spisy", so GetObject with that name
                // returns the same instance.
                var spisy = (IGTestSpisy)context.CreateObject("spisy", typeof(IGTestSpisy).FullName);

                Assert.IsType<GTestSpisy>(spisy);
                Assert.Equal(new[] { "S1" }, spisy.Spisy(new GInt32(1)));
                Assert.Same(spisy, context.GetObject("spisy"));
            }
            finally
            {
                context.ReleasePool();
            }
        }

        [Fact]
        public void PoolsAreOnePerUserProcessAndAReleasedPoolServesNoMore()
        {
            string first = "C1-" + Guid.NewGuid();
            IGServerContext context = OpenContext(first, GCommon.WinApplication);
            GDatabase db = ((GServerContext)context).GetDatabase();

            // A pool already exists for this context, so creating another one is refused.
            Assert.Throws<GException>(() => context.CreatePool(new GApplicationInfo()));

            GCallContext.Internal_SetThreadId("C1-" + Guid.NewGuid());
            GServerContext other = new GServerContext();
            // Under a fresh thread id no pool exists, so there is no database and CreateObject
            // throws.
            Assert.Null(other.GetDatabase());
            Assert.Throws<GException>(() => ((IGServerContext)other).CreateObject("spisy", typeof(IGTestSpisy).FullName));

            // The first id is restored so that ReleasePool reaches the first pool rather than the
            // empty one.
            GCallContext.Internal_SetThreadId(first);
            context.ReleasePool();
            // Releasing the pool disconnects the database it held, and the released context
            // refuses to create further servers.
            Assert.False(db.Connected);
            Assert.Throws<GException>(() => context.CreateObject("spisy", typeof(IGTestSpisy).FullName));
        }

        [Fact]
        public void ChildProcessTakesTheParentsSessionOnItsOwnConnectionAndNeedsAnExistingParent()
        {
            string parent = "C1-" + Guid.NewGuid();
            GServerContext parentContext = OpenContext(parent, GCommon.WinApplication);
            GDatabase parentDb = parentContext.GetDatabase();

            GCallContext.Internal_SetThreadId("C1-" + Guid.NewGuid());
            IGServerContext child = new GServerContext();
            // InitializeFrom needs a process id that already has a pool; an unknown id throws.
            Assert.Throws<GException>(() => child.InitializeFrom("C1-none"));
            child.InitializeFrom(parent);
            try
            {
                GDatabase childDb = ((GServerContext)child).GetDatabase();
                // The child gets its own connection but copies the parent's session and login
                // values.
                Assert.NotSame(parentDb, childDb);
                Assert.Equal(12, child.SessionInfo.LogPorCislo.BaseValue);
                Assert.Equal(m_profile, child.LoginInfo.Profile.BaseValueTrimmed);
                Assert.Equal(new[] { "S1" }, ((IGTestSpisy)child.CreateObject("spisy", typeof(IGTestSpisy).FullName)).Spisy(new GInt32(1)));
            }
            finally
            {
                child.ReleasePool();
                // The parent is released under its own id after the child's pool is gone.
                GCallContext.Internal_SetThreadId(parent);
                ((IGServerContext)parentContext).ReleasePool();
            }
        }

        [Fact]
        public void WebApplicationReleasesTheConnectionAfterTheCallWindowsApplicationKeepsIt()
        {
            GServerContext web = OpenContext("C1-" + Guid.NewGuid(), GCommon.WebApplication);
            GDatabase webDb = web.GetDatabase();
            // A web application drops the connection after the call, yet the next server it
            // creates still reads its rows.
            web.ConditionalDatabaseDisconnect();
            Assert.False(webDb.Connected);
            Assert.Equal(new[] { "S1" }, ((IGTestSpisy)((IGServerContext)web).CreateObject("spisy", typeof(IGTestSpisy).FullName)).Spisy(new GInt32(1)));
            ((IGServerContext)web).ReleasePool();

            GServerContext win = OpenContext("C1-" + Guid.NewGuid(), GCommon.WinApplication);
            GDatabase winDb = win.GetDatabase();
            // A Windows application keeps the connection open across calls.
            win.ConditionalDatabaseDisconnect();
            Assert.True(winDb.Connected);
            ((IGServerContext)win).ReleasePool();
        }
    }
}
