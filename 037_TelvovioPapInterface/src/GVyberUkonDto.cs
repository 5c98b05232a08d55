/*
 * Holds four plain string fields and one GInt16, with no defaults, so each string starts null.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GVyberUkonDto : IGDto
    {
        public string ixs_krk;
        public string nazev;
        public GInt16 ktg_typ;
        public string enable;
        public string typ;
    }
}
