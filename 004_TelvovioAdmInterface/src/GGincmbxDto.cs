/*
 * Field-only IGDto for the gincmbx table, with a single key field typ_mbx plus a text field and
 * k_v and k_s.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincmbx")]
    public class GGincmbxDto : IGDto
    {
        [GKey, GRequired]
        public GInt16 typ_mbx;

        [GLength(50, 0)]
        public GString typ_mbx_txt;

        public GInt16 k_v;

        [GLength(15, 0)]
        public GString k_s;

    }
}
