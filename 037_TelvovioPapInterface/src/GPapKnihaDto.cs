/*
 * Holds a record whose key is split across the two GKey fields, ixp_den and subrada.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapKnihaDto: IGDto
    {
        public GString nazev;
        public GString id;
        public GInt16 rok;
        public GInt16 ktg_den;
        [GKey]
        public GString ixp_den;
        [GKey]
        public GInt16 subrada;
    }
}
