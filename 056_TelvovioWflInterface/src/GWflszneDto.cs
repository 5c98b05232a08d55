using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Making a document inaccessible (vas.wflszne): the columns GWflszneService selects.
    /// </summary>
    [GTable("wflszne")]
    public class GWflszneDto : IGDto
    {
        [GKey]
        public GString ixp;
        public GString duvod;
        public GDateTime dat_znepristupneni;
        public GString ixs_zmp;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
    }
}
