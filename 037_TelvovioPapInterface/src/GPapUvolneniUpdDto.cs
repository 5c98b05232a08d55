/*
 * Carries a GInt32 key, a GString key, one decimal amount, three flags and a message. All three
 * flags default to false.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapUvolneniUpdDto : IGDto
    {
        public GInt32 por_cis;
        public GString ixs_pri;
        public GDecimal c;
        public bool upravitVZ;
        public bool ok;
        public bool kontrola;
        public GString hlas;
    }
}
