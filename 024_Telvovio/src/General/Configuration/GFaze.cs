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

        public override string ToString() => Faze;
    }
}
