/*
 * Holds a single counter, vse, which starts at zero rather than Null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GPodpisovaKnihaPocetZadostiPoTerminuDto : IGDto
    {
        public GInt32 vse { get; set; } = new GInt32(0);
    }
}
