using System.IO;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// A file of a distribution source (a folder or the distribution portal's list): its full name, and
    /// its size where the source gives one.
    /// </summary>
    public class GFileInfo
    {
        public GFileInfo(string a_full_name, long? a_length = null)
        {
            FullName = a_full_name;
            Length = a_length;
        }

        /// <summary>A file of a folder, with its size.</summary>
        public GFileInfo(FileInfo a_file) : this(a_file.FullName, a_file.Length)
        {
        }

        public string FullName { get; }

        public string Name
        {
            get { return Path.GetFileName(FullName); }
        }

        public long? Length { get; }

        /// <summary>The size for a reader (B, kB, MB), empty when unknown.</summary>
        public string LengthText
        {
            get
            {
                if (!Length.HasValue) return "";
                if (Length.Value < 1024) return Length.Value + " B";
                if (Length.Value < 1024 * 1024) return (Length.Value / 1024) + " kB";
                return (Length.Value / (1024 * 1024)) + " MB";
            }
        }
    }
}
