/*
 * Field-only IGDto for ginvucp, keyed by ixs_ucf, page_id and varianta_ucf, the same first three
 * key fields as GGinducfDto. It also has a required podminka string with GLength(254, 0).
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginvucp")]
    public class GGinvucpDto : IGDto
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_ucf;

        [GKey(Order = 1), GRequired, GLength(120, 0)]
        public GString page_id;

        [GKey(Order = 2), GRequired]
        public GInt16 varianta_ucf;

        [GRequired, GLength(254, 0)]
        public GString podminka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

    }
}
