using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Ele.Server.Tests
{
    /// <summary>
    /// The file store of Ele (IGEleAdm) as the application server runs it: a session of the calling thread
    /// on a SQLite database made from the site's ele.sql, the store a folder of this machine.
    /// </summary>
    public class EleStorageTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "p19ele_" + Guid.NewGuid().ToString("N"));
        private readonly GDatabase m_db;
        private readonly GServerContext m_context;

        public EleStorageTests()
        {
            Directory.CreateDirectory(m_dir);
            string file = Path.Combine(m_dir, "db.sqlite");
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("ATTACH DATABASE '" + file + ".vas' AS vas");
            string script = File.ReadAllText(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/db/ele.sql")));
            foreach (string statement in Regex.Replace(script, "--[^\n]*", "").Split(';'))
                if (statement.Trim().Length > 0)
                    m_db.SQL.ExecuteDdl(statement);
            m_db.DbCommandQm(1, "INSERT INTO vas.wflsser (server_name, server_name_fyz, typ_srv) VALUES ('FS01', ?, 20)", (GString)Path.Combine(m_dir, "store"));
            m_db.DbCommandQm(1, "INSERT INTO vas.wflsdis (server_name, disk_name, disk_name_fyz, typ_zip) VALUES ('FS01', 'D1', 'ele', 0)");
            m_db.Commit();

            GCallContext.Internal_SetThreadId("p19-" + Guid.NewGuid().ToString("N"));
            m_context = new GServerContext();
            ((IGServerContext)m_context).CreatePool(new GApplicationInfo { Faze = (GString)"GINBUC01" });
            m_context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
            m_context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR00000B" });
            m_context.SetObject(GUserSettings.SerializationName, new GUserSettings());
            m_context.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
            m_context.SetServerContextInternalDatabase(m_db);
        }

        public void Dispose()
        {
            try { ((IGServerContext)m_context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            m_db.Dispose();
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void StoredFileIsReadBackByItsKeyWithTheSameHash_AndAStoreNotInTheDatabaseIsRefused()
        {
            IGEleAdm ele = (IGEleAdm)((IGServerContext)m_context).CreateObject("ele", typeof(IGEleAdm).FullName);
            byte[] data = Encoding.UTF8.GetBytes("Rozhodnuti o prideleni");
            string id, message, text;

            Assert.True(ele.Upload(20, data, "", "", "FS01", "D1", "2024", "txt", false, "0000ULO00001", false, out id, out message, out text), message);
            byte[] read;
            string hash;
            Assert.True(ele.Download(20, "FS01", "D1", "", "", Path.Combine(m_dir, "store"), "ele", "2024", id, "0000ULO00001", "txt", false, false, false,
                out read, out hash, out message, out text), message);

            Assert.Equal(data, read);
            Assert.Equal("615CAB84D706A8E5DBA0176EC8E1B8898EBB7584369AD7B7329BE77B2AE6CEB2", hash);
            Assert.False(ele.Upload(20, data, "", "", "FS02", "D1", "2024", "txt", false, "0000ULO00002", false, out id, out message, out text));
        }
    }
}
