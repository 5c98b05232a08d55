/*
 * Declares the ekoctyg record fields, keyed on typ_ose alone; they are the fields of GEkoctyoDto
 * plus the optional tyi, which has length 10.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ekoctyg", DbFromVersion = "390.04.41.")]
    public class GEkoctygDto : IGDto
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
        [GLength(10)]
        public GString tyi;
    }
}
