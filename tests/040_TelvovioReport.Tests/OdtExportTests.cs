/*
 * Writes an internal XML result with one dataset into a temporary directory for each test, packs
 * it with GOdtReportConverter.CreateOdtPackage, and inspects the zip. The package goes to the root
 * as <name>.zip, and the work directory is gone afterwards. A row whose cells are out of
 * description order makes the call throw and leaves no zip. DecompressSingleFileFromOdtPackage
 * then pulls the CSV back out, chosen by the options.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Telvovio.General;
using Telvovio.Report.Interface;
using Xunit;

namespace Telvovio.Report.Tests
{
    // The export of an XML report result into an ODT package (a zip): each data set of the internal file
    // becomes <name><suffix>.csv (and .xml/.json/.html as asked), the internal file stays only when asked.
    public class OdtExportTests : IDisposable
    {
        /// <summary>
        /// The Guid keeps concurrent runs from sharing a directory; Dispose removes the whole tree.
        /// </summary>
        readonly string m_root = Path.Combine(Path.GetTempPath(), "odt-export-" + Guid.NewGuid().ToString("N"));

        public OdtExportTests()
        {
            Directory.CreateDirectory(Path.Combine(m_root, "work"));
        }

        public void Dispose()
        {
            Directory.Delete(m_root, true);
        }

        /// <summary>
        /// Writes a two-column description and a first row whose name holds a semicolon and the
        /// escaped text &amp;amp;; the caller supplies the second row under test.
        /// </summary>
        string Internal(string dataRow)
        {
            string path = Path.Combine(m_root, "work", "rozpocet_int.xml");
            File.WriteAllText(path,
                "<opendata><dataset suffix=\"_data\"><description>" +
                "<rowdesc key=\"ID\" desc=\"Číslo\"/><rowdesc key=\"NAZEV\" desc=\"Název\"/></description>" +
                "<data><row><ID>1</ID><NAZEV>Školy; MŠ &amp;amp; ZŠ</NAZEV></row>" + dataRow + "</data></dataset></opendata>");
            return path;
        }

        [Fact]
        public void ResultIsPackedAsCsvAndXml()
        {
            string internalXml = Internal("<row><ID>2</ID><NAZEV>Doprava</NAZEV></row>");
            GOdtConversionInfoDto info = GOdtReportConverter.CreateOdtPackage(internalXml, "rozpocet", Path.Combine(m_root, "work"), m_root,
                new GOdtReportOutputOptionsDto { OutCsv = true, OutXml = true });

            // The zip lands in the output root under the report name, and the work directory no
            // longer exists after packing.
            Assert.Equal(Path.Combine(m_root, "rozpocet.zip"), info.FilePath);
            // Only the CSV counts as analyzable, though the XML was packed too.
            Assert.Equal(new[] { "rozpocet_data.csv" }, info.PdilAnalyzableFiles);
            Assert.False(Directory.Exists(Path.Combine(m_root, "work")));
            using (ZipArchive zip = ZipFile.OpenRead(info.FilePath))
            {
                Assert.Equal(new[] { "rozpocet_data.csv", "rozpocet_data.xml" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray());
                using (StreamReader r = new StreamReader(zip.GetEntry("rozpocet_data.csv").Open()))
                    Assert.Equal("ID;NAZEV;\n1;Školy  MŠ & ZŠ;\n2;Doprava;\n", r.ReadToEnd().Replace("\r\n", "\n"));
            }

            // OutCsv selects the CSV entry, rozpocet_data.csv, as the single file to extract.
            GOdtReportConverter.GDecompressFileInfoDto csv = GOdtReportConverter.DecompressSingleFileFromOdtPackage(info.FilePath, "rozpocet", new GOdtReportOutputOptionsDto { OutCsv = true });
            Assert.Equal("rozpocet_data.csv", csv.FileName);
            Assert.StartsWith("ID;NAZEV;", File.ReadAllText(csv.FilePath));
        }

        [Fact]
        public void RowWhoseCellsDoNotFollowTheDescriptionIsRefused()
        {
            // NAZEV before ID breaks the described column order, so the second row is refused.
            string internalXml = Internal("<row><NAZEV>Doprava</NAZEV><ID>2</ID></row>");
            GException e = Assert.Throws<GException>(() => GOdtReportConverter.CreateOdtPackage(internalXml, "rozpocet", Path.Combine(m_root, "work"), m_root,
                new GOdtReportOutputOptionsDto { OutCsv = true }));
            // This exception is checked through ErrorCode, and no zip is left behind after the
            // failure.
            Assert.Equal(31100002, e.ErrorCode);
            Assert.False(File.Exists(Path.Combine(m_root, "rozpocet.zip")));
        }
    }
}
