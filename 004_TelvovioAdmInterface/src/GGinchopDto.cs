/*
 * Field-only IGDto for the ginchop table. Its key is made of two string fields, param first and
 * config second, by their GKey Order values.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginchop")]
    public class GGinchopDto : IGDto
    {
        [GKey, GRequired, GLength(15, 0)]
        public GString param;

        /// <summary>
        /// Order = 1 places config after param, which sets no Order.
        /// </summary>
        [GKey(Order = 1), GRequired, GLength(200, 0)]
        public GString config;

        [GLength(200, 0)]
        public GString config_txt;

        [GLength(15, 0)]
        public GString k_s;

        [GLength(254, 0)]
        public GString popis;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        public GInt16 form_pop;

        [GRequired]
        public GDateTime dat_mpd;

    }
}
