using System;

namespace Telvovio.Support.Antivirus
{
    /// <summary>
    /// The kinds of virus check that the parameter gin_antivir names ("zadna", no check, is left to the callers):
    /// Rucni, the package is checked by hand (no automatic scan); ClamAv, the file is scanned by clamscan.
    /// </summary>
    public enum GAntivirusType
    {
        Rucni,
        ClamAv
    }

    public static class GAntivirusCommon
    {
        /// <summary>The kind of check a value of gin_antivir names; an unknown value is a configuration error.</summary>
        public static GAntivirusType GetAntivirusTypeFromParam(string param)
        {
            switch ((param ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "rucni":
                    return GAntivirusType.Rucni;
                case "clamav":
                    return GAntivirusType.ClamAv;
                default:
                    throw new ArgumentException(string.Format("Neznámý typ antivirové kontroly '{0}' (parametr gin_antivir).", param), "param");
            }
        }
    }
}
