/*
 * Row shape for table wflcstp; stav_pis is the key, and stav_pis_rsx records the resource number
 * behind stav_pis_txt when GWflcstpEnum takes the text from GResources.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcstp", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflcstpDto : IGDto
    {
        [GKey]
        public GInt16 stav_pis;
        [GLength(50)]
        public GString stav_pis_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
        public GInt32 stav_pis_rsx;
    }
}
