/*
 * Builds PSP package folders on disk and runs GPspConstructor.VytvoritPspBalicek over them. It
 * checks the METS and info.xml files written into the folder, the info read back with
 * GPspInfo.LoadData, and the zip contents. It also checks the GNonFatalException codes for a
 * folder without page folders and for a page missing from one folder. Each test instance works
 * under its own temporary root, removed in Dispose.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Telvovio.General;
using Telvovio.Pdu.Interface;
using Xunit;

namespace Telvovio.Pdu.Interface.Tests
{
    public class PspPackageTests : IDisposable
    {
        private readonly string m_sRoot = Path.Combine(Path.GetTempPath(), "psp-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_sRoot))
                Directory.Delete(m_sRoot, true);
        }

        /// <summary>A PSP folder as 067 prepares it: one file per page in each of the five folders.</summary>
        private string PreparePsp(string name, int pages)
        {
            string psp = Path.Combine(m_sRoot, name);
            foreach (string dir in new[] { "ALTO", "amdSec", "masterCopy", "userCopy", "txt" })
                Directory.CreateDirectory(Path.Combine(psp, dir));
            for (int i = 1; i <= pages; i++)
            {
                // The page stem is the name plus a four-digit page number, for example ABC_0001,
                // shared by every per-folder prefix.
                string n = String.Format("{0}_{1:0000}", name, i);
                // Contents differ per page and between the two copies (i versus i + 100); the
                // unchecked byte cast wraps above 255 pages.
                File.WriteAllBytes(Path.Combine(psp, "masterCopy", "MC_" + n + ".jp2"), new byte[] { 0, 0, 0, 12, (byte)i });
                File.WriteAllBytes(Path.Combine(psp, "userCopy", "UC_" + n + ".jp2"), new byte[] { 0, 0, 0, 12, (byte)(i + 100) });
                File.WriteAllText(Path.Combine(psp, "ALTO", "ALTO_" + n + ".xml"), "<alto xmlns=\"http://www.loc.gov/standards/alto/ns-v2#\"/>");
                File.WriteAllText(Path.Combine(psp, "txt", "TXT_" + n + ".txt"), "strana " + i);
                File.WriteAllText(Path.Combine(psp, "amdSec", "AMD_METS_" + n + ".xml"), "<mets xmlns=\"http://www.loc.gov/METS/\"/>");
            }
            return psp;
        }

        [Fact]
        public void VytvoritPspBalicek_PagesFolder_MetsHoldsPagesAndDublinCore()
        {
            string psp = PreparePsp("ABC", 2);
            GPspInfo info = GPspInfo.LoadData(psp, "Kronika obce");
            Assert.Equal(new[] { "PageID_1", "PageID_2" }, info.Files.Select(f => f.Id).ToArray());
            info.TypObsahu = GTypObsahuPsp.Periodikum;
            // Only the first page is marked; the read-back expects the second as normalPage.
            info.Files[0].Typ = GPspPageType.titlePage;
            string zip = Path.Combine(m_sRoot, "ABC.zip");

            // Writes METS and info.xml into the package folder and the zip to the given path.
            new GPspConstructor().VytvoritPspBalicek(psp, zip, info, "test");

            Assert.True(File.Exists(Path.Combine(psp, "METS_ABC.xml")));
            Assert.True(File.Exists(Path.Combine(psp, "info.xml")));
            // Reloaded without the description, so the type, page types and Dublin Core tag must
            // come from the files just written.
            GPspInfo read = GPspInfo.LoadData(psp);
            Assert.Equal(GTypObsahuPsp.Periodikum, read.TypObsahu);
            Assert.Equal(new[] { GPspPageType.titlePage, GPspPageType.normalPage }, read.Files.Select(f => f.Typ).ToArray());
            OaiDcTag tag = Assert.Single(read.DcTags);
            Assert.Equal("DCMD_TITLE_0001", tag.Name);
            // The title item holds the folder name ABC, and the description item holds the text
            // given to the first LoadData.
            Assert.Equal(new[] { AttributeName.title, AttributeName.description }, tag.Tag.ItemsElementName);
            Assert.Equal(new[] { "ABC", "Kronika obce" }, tag.Tag.Items.Select(i => i.Value).ToArray());
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                // Zip entries are rooted at the package folder's name.
                Assert.Contains(archive.Entries, e => e.FullName == "ABC/METS_ABC.xml");
                Assert.Contains(archive.Entries, e => e.FullName == "ABC/masterCopy/MC_ABC_0002.jp2");
            }
        }

        [Fact]
        public void VytvoritPspBalicek_FolderWithoutPageFolders_Refused()
        {
            string psp = Path.Combine(m_sRoot, "EMPTY");
            Directory.CreateDirectory(psp);
            // Built directly, without LoadData; the folder has no subfolders at all.
            GPspInfo info = new GPspInfo { Nazev = "EMPTY" };

            GNonFatalException e = Assert.Throws<GNonFatalException>(() => new GPspConstructor().VytvoritPspBalicek(psp, null, info, "test"));
            Assert.Equal(29500005, e.Code);
            // The missing page folders surface as a DirectoryNotFoundException wrapped inside the
            // 29500005 exception.
            Assert.IsType<DirectoryNotFoundException>(e.InnerException);
        }

        [Fact]
        public void VytvoritPspBalicek_PageMissingInOneFolder_Refused()
        {
            string psp = PreparePsp("ABC", 2);
            // The info is loaded while all files exist, then one text file is removed, so info and
            // folder disagree.
            GPspInfo info = GPspInfo.LoadData(psp);
            File.Delete(Path.Combine(psp, "txt", "TXT_ABC_0002.txt"));

            GNonFatalException e = Assert.Throws<GNonFatalException>(() => new GPspConstructor().VytvoritPspBalicek(psp, null, info, "test"));
            Assert.Equal(29500006, e.Code);
            // No METS file is left behind, so the folder check fails before that output is
            // written.
            Assert.False(File.Exists(Path.Combine(psp, "METS_ABC.xml")));
        }
    }
}
