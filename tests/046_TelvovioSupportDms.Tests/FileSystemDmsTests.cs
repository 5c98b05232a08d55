/*
 * Each test builds GDmsMain objects through NewStore, one per operation, and uploads, downloads or
 * deletes by the same key. The objects share only the file on disk at the remote location, which
 * is derived from site, disk, path, prefix, key and extension. Everything lives under one
 * temporary root per test instance.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.Support.Dms;
using Xunit;

namespace Telvovio.Support.Dms.Tests
{
    // The file-system back end as GDmsCommon creates it by server type: a file stored into the remote site
    // (site, disk, path; the stored name is the file's 12-character key and its extension) and read back.
    // The back end joins the parts with '\' as on Windows, so the sites end with '\' and everything lands
    // in one temporary folder.
    public class FileSystemDmsTests : IDisposable
    {
        /// <summary>
        /// The root is unique per test instance; the constructor creates it, and Dispose deletes it
        /// recursively with everything stored under it.
        /// </summary>
        readonly string m_root = Path.Combine(Path.GetTempPath(), "filesystem-dms-" + Guid.NewGuid().ToString("N"));

        public FileSystemDmsTests()
        {
            Directory.CreateDirectory(m_root);
        }

        public void Dispose()
        {
            Directory.Delete(m_root, true);
        }

        /// <summary>
        /// Every call returns a fresh object with identical remote settings, so a file uploaded
        /// through one object is found by another with the same key and prefix.
        /// </summary>
        GDmsMain NewStore(string key)
        {
            GDmsMain dms = GDmsCommon.CreateDmsObject(GDmsCommon.ServerType.FileSystem, null, false);
            dms.Remote.Site = Path.Combine(m_root, "store\\");
            dms.Remote.Disk = "ele";
            dms.Remote.Path = "2026";
            dms.Remote.File = key;
            dms.Remote.FileExtension = "pdf";
            dms.Remote.FileCompression = GDmsCommon.Compression.No;
            dms.Local.Site = Path.Combine(m_root, "local\\");
            return dms;
        }

        [Fact]
        public void StoredFileIsReadBack()
        {
            GDmsMain upload = NewStore("ABCDEF123456");
            upload.Local.File = "in.pdf";
            // The source is written at the path LocalFileName gives for in.pdf, because Upload
            // reads it from there.
            string source = upload.Local.LocalFileName;
            File.WriteAllText(source, "%PDF-1.4 obsah");
            upload.Upload();

            GDmsMain download = NewStore("ABCDEF123456");
            download.Local.File = "out.pdf";
            download.Download();

            Assert.Equal("%PDF-1.4 obsah", File.ReadAllText(download.Local.LocalFileName));
            // Download writes to out.pdf's own local path, so the comparison reads a new file and
            // not the uploaded source.
            Assert.NotEqual(source, download.Local.LocalFileName);
        }

        [Theory]
        [InlineData("spis_", "ABCDEF123456")]
        [InlineData("", "ABCDEFGH.pdf")]
        public void StoredFileIsReadBackAndDeleted_UnderTheNameUploadGaveIt(string prefix, string key)
        {
            GDmsMain upload = NewStore(key);
            upload.Remote.FileNamePrefix = prefix;
            upload.Local.File = "in.pdf";
            File.WriteAllText(upload.Local.LocalFileName, "%PDF-1.4 obsah");
            upload.Upload();

            GDmsMain download = NewStore(key);
            download.Remote.FileNamePrefix = prefix;
            download.Local.File = "out.pdf";
            download.Download();
            Assert.Equal("%PDF-1.4 obsah", File.ReadAllText(download.Local.LocalFileName));

            GDmsMain delete = NewStore(key);
            delete.Remote.FileNamePrefix = prefix;
            // Delete uses only the remote settings; no local file is set.
            delete.Delete();

            GDmsMain again = NewStore(key);
            again.Remote.FileNamePrefix = prefix;
            again.Local.File = "again.pdf";
            // After the delete, the same key and prefix no longer resolve to a stored file, so
            // Download throws.
            Assert.ThrowsAny<Exception>(() => again.Download());
        }

        [Fact]
        public void FileNotInTheStoreIsNotRead()
        {
            GDmsMain download = NewStore("NOTSTORED000");
            download.Local.File = "out.pdf";
            Assert.ThrowsAny<Exception>(() => download.Download());
            // A failed download must not leave an empty or partial local file behind.
            Assert.False(File.Exists(download.Local.LocalFileName));
        }
    }
}
