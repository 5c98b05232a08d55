/*
 * Wraps a ProjectContractDto record together with an is_update flag, two decimal amounts, a
 * message, and ok and kontrola flags that both start true.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapAddUpdFinDto : IGDto
    {
        public bool is_update;
        public bool ok = true;
        public bool kontrola = true;
        public GDecimal c_max;
        public GDecimal c_max_rez;
        public GString hlas;
        public ProjectContractDto zaznam;
    }
}
