using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka IGDto pro datový blok souč. knih agendy Kniha pohledávek a závazků
    /// </summary>
    [Serializable]
    public class GEkoSouctyKnihDto : IGDto
    {
        /// <summary>
        /// Celkový  počet knih.
        /// </summary>
        public GInt32 pocet_knih_celkem { get; set; } = 0;

        /// <summary>
        /// Celkový  počet uzavřených knih.
        /// </summary>
        public GInt32 pocet_knih_uzavreno { get; set; } = 0;

        /// <summary>
        /// Celkový  počet otevřených knih.
        /// </summary>
        public GInt32 pocet_knih_otevreno { get; set; } = 0;

        /// <summary>
        /// Celkový  počet připravených knih.
        /// </summary>
        public GInt32 pocet_knih_pripraveno { get; set; } = 0;
    }
}
