using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// vstupni data do metody NacistSouborZmenRUIAN
    /// </summary>
    public class GNacistSouborZmenRUIANInputDto : IGDto
    {
        /// <summary>
        /// poporadove cislo nacteni datove sady z RUIAN
        /// </summary>
        public GString IdZadosti { get; set; }

        /// <summary>
        /// pole nazvu nactenych xml
        /// </summary>
        public GString Soubory { get; set; }

        /// <summary>
        /// true pokud se ma z xml cist dalsi cast stahovaneho souboru
        /// </summary>
        public GBoolean Pokracovat { get; set; }

        /// <summary>
        /// true pokud se ma pokracovat v nacitani zmen
        /// </summary>
        public GBoolean ZmenyNacitat { get; set; }

        /// <summary>
        /// true pokud se ma nacitat AKT
        /// </summary>
        public GBoolean Akt { get; set; }

        /// <summary>
        /// true pokud se ma nacitat  Docasne
        /// </summary>
        public GBoolean Docasne { get; set; }

    }
}
