using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The record of a document or file made inaccessible (vas.wflszne), keyed by ixp.
    /// </summary>
    [GTable("wflszne", DbRefresh = false)]
    public class GWflszneDto : IGDto
    {
        [GKey]
        [GIxs(true)]
        public GString ixp;
        public GString duvod;
        public GDateTime dat_znepristupneni;
        [GIxs]
        public GString ixs_zmp;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
    }
}
