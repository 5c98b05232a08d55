/*
 * Holds a GInt16 id, a title and four GDecimal amounts as public fields, with no behavior.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapUvolneniDto : IGDto
    {
        public GInt16 id;
        public GString titulek;
        public GDecimal c_sch_puv;
        public GDecimal c_sch_uvo;
        public GDecimal c_sch_upr;
        public GDecimal c_lzeNaRadku;
    }
}
