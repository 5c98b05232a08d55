/*
 * Plain row shape for table spicsul: a GInt16 key stav_sul with its text, k_v, k_s, k_xml and a
 * GInt32 stav_sul_rsx, all as public fields with no behaviour.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("spicsul", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GSpicsulDto : IGDto
    {
        [GKey]
        public GInt16 stav_sul;
        [GLength(50)]
        public GString stav_sul_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
        public GInt32 stav_sul_rsx;
    }
}
