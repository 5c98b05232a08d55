/*
 * Maps one calendar day, keyed by its date, to a typ_dne code.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GUdaKalendarDto : IGDto
    {
        [GKey]
        [GRequired]
        public GDate datum;
        
        public GInt16 typ_dne;
    }
}
