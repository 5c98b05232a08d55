/*
 * Row shape for table wflcsta; its text carries GLength 100 where the sibling tables use 50, and
 * stav_dist_rsx holds the resource number GWflcstaEnum used for the text.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcsta", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflcstaDto : IGDto
    {
        [GKey]
        public GInt16 stav_dist;
        [GLength(100)]
        public GString stav_dist_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
        public GInt32 stav_dist_rsx;
    }
}
