using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Záznamy (kóty) pro získání informací o zásilce z DL.
    /// </summary>
    public class ZaznamyDto
    {
        /// <summary>
        /// Obálka. (SXS)
        /// </summary>
        public string First { get; set; }

        /// <summary>
        /// Stejnopisové součásti. (Počet zásilek)
        /// </summary>
        public int Second { get; set; }

        /// <summary>
        /// Elektronické soubory. (Počet příloh)
        /// </summary>
        public int Three { get; set; }

        /// <summary>
        /// Položka bloku (Pořadové číslo v bloku)
        /// </summary>
        public int Four { get; set; }
    }
}
