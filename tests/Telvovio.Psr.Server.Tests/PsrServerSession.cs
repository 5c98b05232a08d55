using System;
using System.IO;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Psr.Server.Tests
{
    /// <summary>A signed-in session of the calling thread over SQLite with the schema "vas" from the site's core.sql, adm.sql and controlslogic.sql.</summary>
    public sealed class PsrServerSession : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "psrdb_" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly string m_vas = Path.Combine(Path.GetTempPath(), "psrvas_" + Guid.NewGuid().ToString("N") + ".sqlite");
        public readonly GDatabase Db;
        private readonly GServerContext m_Context;

        public PsrServerSession()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            Db = new GDatabase(setup);
            Db.Connect();
            Db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_vas + "' AS vas");
            foreach (string name in new[] { "core.sql", "adm.sql", "controlslogic.sql" })
            {
                string script = File.ReadAllText(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/db/" + name)));
                foreach (string statement in Regex.Replace(script, "--[^\n]*", "").Split(';'))
                    if (statement.Trim().Length > 0)
                        Db.SQL.ExecuteDdl(statement);
            }
            Db.Commit();
            GCallContext.Internal_SetThreadId("psr-" + Guid.NewGuid().ToString("N"));
            m_Context = new GServerContext();
            ((IGServerContext)m_Context).CreatePool(new GApplicationInfo { Faze = (GString)"GINADM01" });
            m_Context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
            m_Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsZmp = (GString)"0000ZMP00001" });
            m_Context.SetServerContextInternalDatabase(Db);
        }

        public void Sql(string sql, params IGDbType[] values)
        {
            Db.DbCommandQm(1, sql, values);
        }

        public void Dispose()
        {
            try { ((IGServerContext)m_Context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            Db.Dispose();
            File.Delete(m_file);
            File.Delete(m_vas);
        }
    }
}
