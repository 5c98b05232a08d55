using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Row of the code list vas.wflcktp (attachment type categories): the columns 010's GWflcktp reads and 056's attachment DTOs show.
    /// </summary>
    [GTable("wflcktp")]
    public class GWflcktpDto : IGDto
    {
        [GKey]
        public GInt16 ktg_typ_pri;
        public GString ktg_typ_pri_txt;
        public GInt16 aktivita;
        public GInt16 k_v;
        public GInt32 ktg_typ_pri_rsx;
    }
}
