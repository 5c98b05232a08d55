/*
 * Builds a folder of three module zips and one empty file named readme.zip, and runs
 * GDistributionUtils over it to choose the package to install. Choose prepares the package table
 * from the files for customer letters X and Z, compares it with one installed revision row, merges
 * the required-module checks, and sets the final order, all four calls filling columns of the same
 * table. The tests differ only in the [required] text written into every package, so the same
 * pipeline shows one package accepted and one refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using Telvovio.Install.Server;
using Telvovio.Install.Server.Distribuce;
using Xunit;

namespace Telvovio.Install.Server.Tests
{
    /// <summary>
    /// The updater's choice of distribution packages: a folder of module zips read through GDistributionUtils into
    /// the package DataSet, compared with the installed revisions (ginsfil) and checked for their required modules.
    /// </summary>
    public class DistributionPackageTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "t033d_" + Guid.NewGuid().ToString("N"));

        public DistributionPackageTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private void Package(string revize, string required)
        {
            // The .tst entry carries the revision and then the caller's required lines directly
            // before verze_db_min=322, so the required text must end with \r\n;
            // UTF8Encoding(false) writes no byte-order mark.
            using (ZipArchive zip = ZipFile.Open(Path.Combine(m_Dir, revize + ".zip"), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("GINPLM03.TST").Open(), new UTF8Encoding(false)))
                w.Write("[program]\r\nrevize=" + revize + "\r\n[required]\r\n" + required + "verze_db_min=322\r\n");
        }

        private GDistributionPackageDataSet.fazeDataTable Choose(string required)
        {
            Package("GINPLM032205X07", required);
            Package("GINPLM032206X01", required);
            Package("GINPLM032207Q01", required); // a customer the site does not take
            // An empty file with a .zip name is offered together with the real packages; the
            // single row the tests expect shows that it yields no package.
            File.WriteAllText(Path.Combine(m_Dir, "readme.zip"), "");
            Dictionary<string, GFileInfo> files = new Dictionary<string, GFileInfo>();
            foreach (string f in Directory.GetFiles(m_Dir))
                files.Add(f, new GFileInfo(new FileInfo(f)));

            GDistributionPackageDataSet.fazeDataTable vt = new GDistributionPackageDataSet().faze;
            // Only revisions carrying X or Z compete, so 2205X07 and 2206X01 remain, and the
            // higher sub-version wins: 06 over 05.
            GDistributionUtils.PrepareMaxVersionDistributionPackages(CancellationToken.None, files, vt, new[] { 'X', 'Z' }, null, m_Dir);

            DataTable ginsfil = new DataTable();
            ginsfil.Columns.Add("faze");
            ginsfil.Columns.Add("revize");
            ginsfil.Columns.Add("sub_verze", typeof(int));
            // The installed row holds 2205X07 with sub-version 5, so the chosen 2206X01 counts as
            // present in the database but not current: is_in_db is true and is_in_db_akt is false.
            ginsfil.Rows.Add("GINPLM03", "GINPLM032205X07", 5);
            GDistributionUtils.CompareMaxVersionDistributionPackages(CancellationToken.None, ginsfil, vt);
            GDistributionUtils.DoMergeRequired(ginsfil, vt);
            GDistributionUtils.SetFinalOrder(vt);
            return vt;
        }

        [Fact]
        public void NewestPackageOfTheSitesCustomersIsChosenOverTheInstalledRevision()
        {
            // GINCORE0 is listed as required but marked not mandatory, so its absence from both
            // the installed table and the folder does not block installation.
            GDistributionPackageDataSet.fazeDataTable vt = Choose("modules=GINCORE0\r\nGINCORE0_mandatory=FALSE\r\n");

            GDistributionPackageDataSet.fazeRow row = Assert.Single(vt);
            Assert.Equal("GINPLM032206X01", row.full_revize);
            Assert.Equal(322, row.verze);
            Assert.Equal(6, row.sub_verze);
            Assert.True(row.priz_inst);
            Assert.True(row.is_in_db);
            Assert.False(row.is_in_db_akt);
            Assert.Equal("GINPLM032205X07", row.full_revize_in_db);
            Assert.Equal(322, row.verze_db_min);
            Assert.True(row.is_in_cache);
            Assert.False(row.priz_error);
        }

        [Fact]
        public void PackageWhoseMandatoryModuleIsNeitherInstalledNorOfferedIsRefused()
        {
            // Without the _mandatory line the module blocks the package: GINCORE0 is neither
            // installed nor offered, so the row is not selected and is flagged as an error.
            GDistributionPackageDataSet.fazeRow row = Assert.Single(Choose("modules=GINCORE0\r\n"));
            Assert.False(row.priz_inst);
            Assert.True(row.priz_error);
        }
    }
}
