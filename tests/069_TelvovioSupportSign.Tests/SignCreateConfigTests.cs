/*
 * Checks that building a GSignCreateConfig from an existing one leaves the source's FileToSign on
 * disk, not in memory, with its path unchanged, and gives the copy that same path.
 */
using System;
using System.IO;
using Xunit;

namespace Telvovio.Support.Sign.Tests
{
    public class SignCreateConfigTests
    {
        [Fact]
        public void Copy_OfAConfigWithAFileOnDisk_LeavesTheSourceFileOnDisk()
        {
            // GetTempFileName creates an empty file, so the finally block deletes it even when an
            // assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "smlouva");
                var source = new GSignCreateConfig(DateTime.UtcNow, false, string.Empty);
                source.FileToSign.FilePath = path;

                var copy = new GSignCreateConfig(source);

                Assert.Equal(path, source.FileToSign.FilePath);
                Assert.False(source.FileToSign.IsInMemory());
                Assert.Equal(path, copy.FileToSign.FilePath);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
