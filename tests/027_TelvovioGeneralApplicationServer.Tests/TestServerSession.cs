/*
 * Builds what a signed-in server call expects on the calling thread. It creates a SQLite file with
 * the product schema attached, runs the DDL the caller passes and commits it, sets the process id
 * as the thread id, and fills a GServerContext with a pool and the context objects. The database
 * is handed to the context last. Dispose works back through these steps: it releases the pool,
 * clears the thread id, disposes the database and deletes both files.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// A signed-in session of the calling thread on a SQLite file the test creates: the context
    /// objects a login leaves behind (application, login, session, settings, database).
    /// </summary>
    internal sealed class TestServerSession : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "server-session-" + Guid.NewGuid().ToString("N") + ".sqlite");
        /// <summary>
        /// A fresh id per session, put on the calling thread before the context is created.
        /// </summary>
        public readonly string ProcessId = "process-" + Guid.NewGuid().ToString("N");
        public readonly GDatabase Db;
        public readonly GServerContext Context;

        public TestServerSession(params string[] ddl)
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            Db = new GDatabase(setup);
            Db.Connect();
            // the product schema: "<file>.vas", which every later connection attaches as vas (045 GNativeSQLite)
            Db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_file + ".vas' AS vas");
            // Statements run in the order given, so a table must come before the rows inserted
            // into it.
            foreach (string statement in ddl)
                Db.SQL.ExecuteDdl(statement);
            Db.Commit();

            GCallContext.Internal_SetThreadId(ProcessId);
            Context = new GServerContext();
            ((IGServerContext)Context).CreatePool(new GApplicationInfo { Faze = (GString)"GINBUC01" });
            Context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
            Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR00000B" });
            Context.SetObject(GUserSettings.SerializationName, new GUserSettings());
            Context.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
            // Handed over only after the schema and rows are committed.
            Context.SetServerContextInternalDatabase(Db);
        }

        public void Dispose()
        {
            // A GException from releasing is swallowed, so the thread id, the database and the
            // files are still cleaned up.
            try { ((IGServerContext)Context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            Db.Dispose();
            File.Delete(m_file);
            // The attached vas file lies next to the main file and is removed as well.
            File.Delete(m_file + ".vas");
        }
    }
}
