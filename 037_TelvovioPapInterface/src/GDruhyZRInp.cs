/*
 * Input of one decimal and three short-integer values, under the shared Seznam table tag.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GDruhyZRInp : IGDto
    {
        public GDecimal c_predp;
        public GInt16 pre_urc;
        public GInt16 lim_zak;
        public GInt16 vri_pri;
    }
}
