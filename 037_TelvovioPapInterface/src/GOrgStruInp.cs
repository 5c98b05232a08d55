/*
 * Input holding only two short-integer values, under the shared Seznam table tag.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GOrgStruInp : IGDto
    {
        public GInt16 zobrazitData;
        public GInt16 zpracovatData;
    }
}
