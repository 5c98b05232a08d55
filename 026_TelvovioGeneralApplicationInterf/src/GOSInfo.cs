using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Popis operačního systému pro protokoly a chyby: název a verze systému a jeho bitovost,
    /// např. "Microsoft Windows NT 10.0.19045.0 (64-bit)".
    /// </summary>
    public class GOSInfo
    {
        public GOSInfo()
        {
            OperatingSystem os = Environment.OSVersion;
            VersionString = os.VersionString;
            Is64Bit = Environment.Is64BitOperatingSystem;
        }

        public string VersionString { get; }

        public bool Is64Bit { get; }

        public string FullName => $"{VersionString} ({(Is64Bit ? 64 : 32)}-bit)";

        public override string ToString() => FullName;
    }
}
