/*
 * Field-only IGDto for the ginducp table, keyed by ixs_ucf then page_id. It holds page label and
 * description text plus aktivita, dat_zmena and zmenu_prov, which several other DTOs here also
 * carry.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginducp")]
    public class GGinducpDto : IGDto
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_ucf;

        [GKey(Order = 1), GRequired, GLength(120, 0)]
        public GString page_id;

        [GLength(254, 0)]
        public GString page_label;

        [GLength(254, 0)]
        public GString page_descr;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

    }
}
