using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Row of the code list vas.wflcprt (attachment types): the columns 010's GWflcprt selects.
    /// </summary>
    [GTable("wflcprt")]
    public class GWflcprtDto : IGDto
    {
        [GKey]
        public GInt16 typ_prilohy;
        public GString typ_prilohy_txt;
        public GInt16 k_v;
    }
}
