/*
 * Field-only IGDto for the ginsucf table, keyed by ixs_ucf, the same string field that starts the
 * keys of GGinducfDto, GGinducpDto and GGinvucpDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginsucf")]
    public class GGinsucfDto : IGDto
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_ucf;

        [GRequired, GLength(50, 0)]
        public GString nazev;

        [GLength(254, 0)]
        public GString poznamka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

    }
}
