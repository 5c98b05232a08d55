/*
 * Declares the ekoctyo record fields, keyed on the required typ_ose; they have the same names and
 * attributes as GEkoctygDto's fields, minus tyi.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ekoctyo", DbFromVersion = "390.04.41.")]
    public class GEkoctyoDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 typ_ose;
        [GLength(50)]
        public GString typ_ose_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GRequired]
        public GInt16 aktivita;
    }
}
