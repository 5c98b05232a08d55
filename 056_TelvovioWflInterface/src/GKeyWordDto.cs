using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// A keyword of a document or file (vas.wfliixp); ixp and kl_slovo identify it.
    /// </summary>
    [GTable("wfliixp", DbRefresh = false)]
    public class GKeyWordDto : IGDto
    {
        [GKey]
        [GIxs(true)]
        public GString ixp;
        [GKey]
        public GString kl_slovo;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GInt16 typ_ag;
        public GString ixs_lpc;
    }
}
