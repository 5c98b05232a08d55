using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Row of the code list vas.wflcfor (attachment forms): the columns 010's GWflcfor selects.
    /// </summary>
    [GTable("wflcfor")]
    public class GWflcforDto : IGDto
    {
        [GKey]
        public GInt16 forma_prilohy;
        public GString forma_prilohy_txt;
        public GInt16 k_v;
        public GInt16 typ_prilohy;
    }
}
