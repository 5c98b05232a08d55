using System.IO;
using System.Text;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Appends lines to a text file; writers of several threads take turns.
    /// </summary>
    public static class GFileWriter
    {
        private static readonly object _lock = new object();

        public static void WriteToFileThreadSafe(string a_file, string a_text)
        {
            lock (_lock)
            {
                File.AppendAllText(a_file, a_text + System.Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
