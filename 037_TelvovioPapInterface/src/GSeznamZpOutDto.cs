/*
 * Reply pairing a common return block with one list of GMzassezDto rows.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    public class GSeznamZpOutDto : IGDto
    {
        public GCommonReturnDto navrat;
        public List<GMzassezDto> seznamZp;
    }
}
