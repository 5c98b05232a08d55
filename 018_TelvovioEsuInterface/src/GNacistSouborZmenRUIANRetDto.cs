using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// vystupni data z metody NacistSouborZmenRUIAN
    /// </summary>
    public class GNacistSouborZmenRUIANRetDto : IGDto
    {
        /// <summary>
        /// poporadove cislo nacteni datove sady z RUIAN
        /// </summary>
        public GString IdZadosti { get; set; }

        /// <summary>
        /// pole nazvu nactenych xml
        /// </summary>
        public GString Soubory { get; set; }

    }
}
