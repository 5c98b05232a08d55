/*
 * Checks that GFileManager.SaveFile leaves a file outside the temporary folder unchanged when a
 * download's fileInfo names that file's full path.
 */
using System;
using System.IO;
using Telvovio.Calletix.NativeClient;
using Xunit;

namespace Telvovio.Calletix.Tests
{
    /// <summary>022's download: the content a page sends is saved on the client, in the temporary folder.</summary>
    public class FileManagerTests
    {
        [Fact]
        public void DownloadNamingAFileOutsideTheTempFolderLeavesThatFileAsItWas()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dokumenty-" + Guid.NewGuid().ToString("N"));
            string path = Path.Combine(dir, "dopis.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllText(path, "Dopis uživatele");
            try
            {
                // fileInfo is the target path followed by two pipe-separated fields. The data
                // differs from the file's text, so any overwrite would show in the assertion.
                GFileManager.SaveFile(new GDownloadDto { fileInfo = path + "|BYTES|UTF8", data = "Stažený obsah" });

                Assert.Equal("Dopis uživatele", File.ReadAllText(path));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
