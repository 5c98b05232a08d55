/*
 * Builds a distribution zip whose GINPLM03.TST lists one file under BIN, with or without that
 * file's entry, and reads it in two ways. GZipDistributionFile checks the listed files against the
 * entries and is passed to GGinisAppInstalInfo, which parses the revision, phase, version,
 * customer and required modules. GZipFile then extracts a single entry to disk by phase and path.
 * A zip that lacks its listed library is refused by CheckFileList.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Telvovio.General;
using Telvovio.Install.Server;
using Xunit;

namespace Telvovio.Install.Server.Tests
{
    /// <summary>The module updater's zip source: a distribution zip read through its .tst and its files taken out.</summary>
    public class ZipDistributionTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "t033_" + Guid.NewGuid().ToString("N"));

        public ZipDistributionTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private string MakeZip(bool withLibrary)
        {
            string zipPath = Path.Combine(m_Dir, "GINPLM03.zip");
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                // The [files] section names the folder BIN\ and, indented below it, ginplm.dll
                // with s=11 and t=DLL; the entry written below holds exactly those 11 bytes.
                string tst = "[program]\r\nrevize=GINPLM032205X07\r\nlicence_pro=ABC\r\n[required]\r\nmodules=GINCORE0\r\n"
                    + "[files]\r\nBIN\\\r\n ginplm.dll s=11 t=DLL\r\n";
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("GINPLM03.TST").Open(), new UTF8Encoding(false)))
                    w.Write(tst);
                if (withLibrary)
                    using (Stream s = zip.CreateEntry("BIN/ginplm.dll").Open())
                        s.Write(Encoding.ASCII.GetBytes("hello world"), 0, 11);
            }
            return zipPath;
        }

        [Fact]
        public void ModuleIsReadFromItsZipAndItsFileExtracted()
        {
            string zipPath = MakeZip(true);
            using (GGinisInstalation inst = new GGinisInstalation())
            using (GZipDistributionFile zip = new GZipDistributionFile(zipPath))
            {
                zip.CheckFileList();
                GGinisAppInstalInfo app = new GGinisAppInstalInfo(inst, zip);
                // All of these come from the revision GINPLM032205X07: the phase is GINPLM03, the
                // version 322 follows it, and X is the customer letter.
                Assert.Equal("GINPLM032205X07", app.Revize);
                Assert.Equal("GINPLM03", app.Faze);
                Assert.Equal(322, app.Verze);
                Assert.Equal('X', app.Zakaznik);
                Assert.Equal("GINCORE0", app.Required);
                GGinisAppFileInstalInfo file = Assert.Single(app.InstallFiles.Values);
                Assert.True(zip.ContainsFileInZip(app.TstFileName));
            }

            GZipFile source = new GZipFile();
            source.SetLogProvider(new GLogProvider((string)null));
            string target = Path.Combine(m_Dir, "ginplm.dll");
            // DownLoad reports failure through its return value, and LastError is passed as the
            // assertion message so that a failure shows the reason.
            Assert.True(source.DownLoad("GINPLM03", zipPath, "BIN\\ginplm.dll", target), source.LastError);
            Assert.Equal("hello world", File.ReadAllText(target));
            // A path that is not in the zip gives false instead of throwing.
            Assert.False(source.DownLoad("GINPLM03", zipPath, "BIN\\other.dll", Path.Combine(m_Dir, "other.dll")));
        }

        [Fact]
        public void ZipMissingAListedFileIsRefused()
        {
            using (GZipDistributionFile zip = new GZipDistributionFile(MakeZip(false)))
                Assert.Throws<GException>(() => zip.CheckFileList());
        }
    }
}
