/*
 * Field-only IGDto that the GTable attribute maps to gincakt, with a single key field aktivita and
 * text, k_v, k_s, k_xml and aktivita_rsx fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincakt")]
    public class GGincaktDto : IGDto
    {
        [GKey, GRequired]
        public GInt16 aktivita;

        [GLength(50, 0)]
        public GString aktivita_txt;

        public GInt16 k_v;

        [GLength(15, 0)]
        public GString k_s;

        [GRequired, GLength(254, 0)]
        public GString k_xml;

        public GInt32 aktivita_rsx;

    }
}
