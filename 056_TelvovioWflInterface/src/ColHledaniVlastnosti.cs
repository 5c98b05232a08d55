using System;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navrácené sloupce pro agendu hledání v objektech podle vlastnosti.
    /// </summary>
    [Obsolete("Tento enum byl přesunut do Telvovio.Gin.Interface.HledaniVlastnostiEnum. Použijte prosím ten.")]
    public enum ColHledaniVlastnosti
    {
        /// <summary>
        /// Every use of this enum raises a compiler warning that carries the message from the
        /// Obsolete attribute. The values are 0, 1 and 2.
        /// </summary>
        Profil,
        Struktura,
        Vlastnost
    }
}
