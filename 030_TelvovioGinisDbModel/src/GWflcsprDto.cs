/*
 * Row shape for table wflcspr; GWflcsprEnum fills s_prij_txt from a resource text and stores the
 * same resource number in the GInt32 s_prij_rsx.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcspr", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflcsprDto : IGDto
    {
        [GKey]
        public GInt16 s_prij;
        [GLength(50)]
        public GString s_prij_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
        public GInt32 s_prij_rsx;
    }
}
