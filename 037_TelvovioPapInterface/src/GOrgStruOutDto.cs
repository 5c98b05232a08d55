/*
 * Reply that pairs a common return block with three row lists: utvary, osoby and role, whose rows
 * come from the mzasrol table.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    public class GOrgStruOutDto : IGDto
    {
        public GCommonReturnDto navrat;
        public List<GMzasoutDto> utvary;
        public List<GMzasosbDto> osoby;
        public List<GMzasrolDto> role;
    }
}
