/*
 * Stores a file through IGEleAdm and reads it back, using a real folder and a database built from
 * ele.sql. The constructor registers one file server and disk pointing into a unique temporary
 * folder, and commits before any test runs. Dispose closes the session and removes the folder.
 * xUnit makes a new instance for each test, so tests share neither folder nor database.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Ele.Server.Tests
{
    /// <summary>
    /// The file store of Ele (IGEleAdm) as the application server runs it: a session of the calling thread
    /// on a SQLite database made from the site's ele.sql, the store a folder of this machine.
    /// </summary>
    public class EleStorageTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps repeated runs from sharing a folder.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "eleserver-storage-" + Guid.NewGuid().ToString("N"));
        private readonly ModuleSession m_session = new ModuleSession("ele.sql");
        private readonly GDatabase m_db;
        private readonly GServerContext m_context;

        public EleStorageTests()
        {
            Directory.CreateDirectory(m_dir);
            m_db = m_session.Db;
            m_context = m_session.Context;
            // Server FS01 points at the store subfolder; its path is passed as a query parameter.
            m_db.DbCommandQm(1, "INSERT INTO vas.wflsser (server_name, server_name_fyz, typ_srv) VALUES ('FS01', ?, 20)", (GString)Path.Combine(m_dir, "store"));
            // Disk D1 of FS01 maps to the folder ele under the server's path.
            m_db.DbCommandQm(1, "INSERT INTO vas.wflsdis (server_name, disk_name, disk_name_fyz, typ_zip) VALUES ('FS01', 'D1', 'ele', 0)");
            // The registration is committed before any test uses the service.
            m_db.Commit();
        }

        public void Dispose()
        {
            // The session is closed first, then the folder is deleted recursively along with the
            // stored files.
            m_session.Dispose();
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void StoredFileIsReadBackByItsKeyWithTheSameHash_AndAStoreNotInTheDatabaseIsRefused()
        {
            // The store object is created by the session's server context from its interface name.
            IGEleAdm ele = (IGEleAdm)((IGServerContext)m_context).CreateObject("ele", typeof(IGEleAdm).FullName);
            byte[] data = Encoding.UTF8.GetBytes("Rozhodnuti o prideleni");
            string id, message, text;

            // On failure, the service's message becomes the assertion text. id is the key Download
            // needs.
            Assert.True(ele.Upload(20, data, "", "", "FS01", "D1", "2024", "txt", false, "0000ULO00001", false, out id, out message, out text), message);
            byte[] read;
            string hash;
            // Download names the same server, disk and year, plus the store root and the folder
            // ele.
            Assert.True(ele.Download(20, "FS01", "D1", "", "", Path.Combine(m_dir, "store"), "ele", "2024", id, "0000ULO00001", "txt", false, false, false,
                out read, out hash, out message, out text), message);

            Assert.Equal(data, read);
            // The hash comes back as 64 uppercase hex characters for the stored bytes.
            Assert.Equal("615CAB84D706A8E5DBA0176EC8E1B8898EBB7584369AD7B7329BE77B2AE6CEB2", hash);
            // FS02 is not registered, so the upload fails.
            Assert.False(ele.Upload(20, data, "", "", "FS02", "D1", "2024", "txt", false, "0000ULO00002", false, out id, out message, out text));
        }
    }
}
