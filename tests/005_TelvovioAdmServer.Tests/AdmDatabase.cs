/*
 * Sets up the database scaffolding used by the server and client tests. AdmDatabase creates two
 * fresh SQLite files, attaches the second one as schema vas, runs core.sql and then adm.sql, and
 * commits. GTestVolajici lets a test create server logic objects that work in that database.
 * AdmServerSession gives the calling thread a fresh id and a server context holding login, session
 * and settings objects and an AdmDatabase. On Dispose, the session releases the pool, clears the
 * thread id, then disposes the database and deletes both files.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>A SQLite database with the schema "vas" attached, made from the site's core.sql and adm.sql.</summary>
    public sealed class AdmDatabase : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "adm-db-" + Guid.NewGuid().ToString("N") + ".sqlite");
        /// <summary>
        /// ATTACH needs a database file of its own. Every vas-qualified table lives in this second
        /// file.
        /// </summary>
        private readonly string m_vas = Path.Combine(Path.GetTempPath(), "adm-vas-" + Guid.NewGuid().ToString("N") + ".sqlite");
        public readonly GDatabase Db;

        public AdmDatabase()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            Db = new GDatabase(setup);
            Db.Connect();
            // The attach must come before the scripts run, so that vas-qualified names in the
            // scripts and tests resolve to the second file.
            Db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_vas + "' AS vas");
            foreach (string name in new[] { "core.sql", "adm.sql" })
            {
                // The path climbs five directories above the test output folder. If the repository
                // layout differs, reading the script throws and construction fails.
                string script = File.ReadAllText(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/db/" + name)));
                // Line comments are stripped first, so a semicolon inside a comment cannot split a
                // statement. The split on ';' then requires that no statement holds a semicolon
                // inside a string literal. Blank pieces, such as the one after the last semicolon,
                // are skipped.
                foreach (string statement in Regex.Replace(script, "--[^\n]*", "").Split(';'))
                    if (statement.Trim().Length > 0)
                        Db.SQL.ExecuteDdl(statement);
            }
            // Committing the schema here means tests start from a clean transaction before adding
            // their own rows.
            Db.Commit();
        }

        public void Sql(string sql, params IGDbType[] values)
        {
            // The values bind to the ? placeholders in order.
            Db.DbCommandQm(1, sql, values);
        }

        public void Dispose()
        {
            Db.Dispose();
            File.Delete(m_file);
            File.Delete(m_vas);
        }
    }

    /// <summary>The calling logic: the servers it creates work in its database, as the app server runs them.</summary>
    public class GTestVolajici : GAppLogic
    {
        public GTestVolajici(GDatabase db) : base(db) { }
        /// <summary>
        /// CreateServer makes T within this logic, so the new server works in the database given to
        /// the constructor.
        /// </summary>
        public T Server<T>() where T : GAppLogic, new() { return CreateServer<T>(); }
    }

    /// <summary>A signed-in session of the calling thread whose server context works in an AdmDatabase.</summary>
    public sealed class AdmServerSession : IDisposable
    {
        public readonly AdmDatabase Db = new AdmDatabase();
        public readonly GServerContext Context;

        public AdmServerSession()
        {
            // Each session gets a fresh thread id, so context state from an earlier test on the
            // same thread is not reused.
            GCallContext.Internal_SetThreadId("a005-" + Guid.NewGuid().ToString("N"));
            Context = new GServerContext();
            ((IGServerContext)Context).CreatePool(new GApplicationInfo { Faze = (GString)"GINADM01" });
            Context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
            // This change id is the value that saves write into zmenu_prov, as the segment and
            // shredding-regime tests assert.
            Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsZmp = (GString)"0000ZMP00001" });
            Context.SetObject(GUserSettings.SerializationName, new GUserSettings());
            Context.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
            Context.SetServerContextInternalDatabase(Db.Db);
        }

        public void Dispose()
        {
            // A GException from ReleasePool is swallowed, so the thread id is still cleared and
            // the database files still removed.
            try { ((IGServerContext)Context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            Db.Dispose();
        }
    }
}
