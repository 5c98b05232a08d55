/*
 * Pairs a count with a zpus_vyriz code, and both start at zero.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GPodpisovaKnihaPocetZadostiZpusVyrizDto : IGDto
    {
        public GInt32 pocet = new GInt32(0);
        public GInt32 zpus_vyriz = new GInt32(0);
    }
}
