using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Key word of a document (vas.wfliixp): the columns GWflKlicSlova.List selects.
    /// </summary>
    [GTable("wfliixp")]
    public class GKeyWordDto : IGDto
    {
        [GKey]
        public GString ixp;
        public GString kl_slovo;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GInt16 typ_ag;
        public GString ixs_lpc;
    }
}
