/*
 * Lists the files a process has open on Linux. It reads each link in /proc/<pid>/fd through libc
 * readlink and keeps only absolute targets that exist as files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Soubory otevřené procesem: odkazy /proc/&lt;pid&gt;/fd, které vedou na soubor. Proces, jehož
    /// popisovače nelze číst (cizí uživatel, systém bez /proc), nemá žádné.
    /// </summary>
    public static class GDetectOpenFiles
    {
        /// <summary>
        /// readlink returns the byte count without a terminating zero, or -1 on failure. A target
        /// longer than the buffer comes back cut short.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buf, int bufsiz);

        public static IEnumerator<FileSystemInfo> GetOpenFilesEnumerator(int processId)
        {
            List<FileSystemInfo> files = new List<FileSystemInfo>();
            string fdDir = "/proc/" + processId + "/fd";
            string[] links;
            try
            {
                links = Directory.GetFiles(fdDir);
            }
            catch (Exception)
            {
                // If the directory cannot be listed, the method returns an empty enumerator
                // instead of throwing.
                return files.GetEnumerator();
            }
            byte[] buffer = new byte[4096];
            foreach (string link in links)
            {
                int length = readlink(link, buffer, buffer.Length);
                if (length <= 0)
                    continue;
                string target = Encoding.UTF8.GetString(buffer, 0, length);
                // Non-file descriptors such as sockets and pipes resolve to names without a
                // leading '/'. Deleted files fail File.Exists, and neither kind is listed.
                if (target.StartsWith("/") && File.Exists(target))
                    files.Add(new FileInfo(target));
            }
            return files.GetEnumerator();
        }
    }
}
