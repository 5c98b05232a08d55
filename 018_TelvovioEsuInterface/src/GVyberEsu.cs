using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Vyber esu pro otevirani editace
    /// </summary>
    public class GVyberEsu : IGDto
    {
        /// <summary>
        ///     znacka esu
        /// </summary>
        public GString ixs_esu { get; set; }
        /// <summary>
        ///     licence esu
        /// </summary>
        public GString lic { get; set; }
        /// <summary>
        ///     poradove cislo esu
        /// </summary>
        public GInt16 por_cislo { get; set; } 
    }
}
