/*
 * Holds one smlctyc record keyed by the required typ_ceny, with k_xml required and limited to
 * length 254.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("smlctyc")]
    public class GSmlctycDto: IGDto
    {
        [GKey, GRequired]
        public GInt16 typ_ceny;
        [GLength(50)]
        public GString typ_ceny_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GRequired, GLength(254)]
        public GString k_xml;
    }
}
