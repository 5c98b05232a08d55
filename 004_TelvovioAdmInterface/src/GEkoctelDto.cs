/*
 * Fields of table ekoctel, keyed by the 16-bit typ_elem, a field GEkososeDto also marks required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "390.04.41.", Name = "ekoctel")]
    public class GEkoctelDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 typ_elem;

        [GLength(50)]
        public GString typ_elem_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
