using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka <see cref="IGDto"/> pro seznam uctssud.
    /// </summary>
    [GTable("Seznam")]
    public class GUctssudDto : IGDto
    {
        /// <summary>
        /// IXS_SUD
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_sud;

        /// <summary>
        /// KTG_SUD
        /// </summary>
        public GInt16 ktg_sud;

        /// <summary>
        /// DRUH_SUD
        /// </summary>
        public GInt16 druh_sud;

        /// <summary>
        /// ZKRATKA
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// NAZEV
        /// </summary>
        [GRequired]
        [GLength(100)]
        public GString nazev;

        /// <summary>
        /// POV_SUD
        /// </summary>
        [GRequired]
        public GInt16 pov_sud;

        /// <summary>
        /// SUD_REP
        /// </summary>
        [GRequired]
        [GLength(10)]
        public GString sud_rep;

        /// <summary>
        /// AUT_SUD
        /// </summary>
        [GRequired]
        public GInt16 aut_sud;

        /// <summary>
        /// TYP_SUD
        /// </summary>
        [GRequired]
        public GInt16 typ_sud;

        /// <summary>
        /// TEXT_MIN
        /// </summary>
        [GRequired]
        public GInt16 text_min;

        /// <summary>
        /// TEXT_MAX
        /// </summary>
        [GRequired]
        public GInt16 text_max;

        /// <summary>
        /// AKTIVITA
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// DAT_ZMENA
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// ZMENU_PROV
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
