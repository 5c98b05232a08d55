namespace Telvovio.General {
    /// <summary>
    /// A phase code of the product: eight characters starting with "G"; "GIN…" are the Windows
    /// programs (started as "G32…" executables), "GW…" web applications and services, "GS…" system
    /// services (e.g. GSSDKS01).
    /// </summary>
    public class GFaze {
        public GFaze(string faze) {
            Faze = (faze ?? string.Empty).Trim().ToUpperInvariant();
        }

        public string Faze { get; }

        public bool IsGinisFaze => Faze.Length == 8 && Faze[0] == 'G';

        public bool IsWinPlatform => IsGinisFaze && Faze.StartsWith("GIN");

        public bool IsWebPlatform => IsGinisFaze && Faze.StartsWith("GW");

        public bool IsSystemService => IsGinisFaze && Faze.StartsWith("GS");

        /// <summary>The parent phase: the seventh character (the kind) set to '0' ("GINPLMS3" is under "GINPLM03").</summary>
        public string NadFaze => Faze.Length == 8 ? Faze.Substring(0, 6) + '0' + Faze.Substring(7, 1) : Faze;

        /// <summary>The kind of the phase, its seventh character ("0" a module, "S" a set …).</summary>
        public string TypFaze => Faze.Length > 6 ? Faze.Substring(6, 1) : "";

        public GTypModuluEnum TypModulu => TypFaze == "S" ? GTypModuluEnum.Sestava : GTypModuluEnum.Modul;

        public override string ToString() => Faze;
    }

    /// <summary>
    /// Kind of a distributed module. The code names no phase character for Prohlizec and Library, so no
    /// phase maps to them here.
    /// </summary>
    public enum GTypModuluEnum {
        Modul,
        Sestava,
        Varem,
        Prohlizec,
        Library
    }
}
