/*
 * Row shape for table wflcele; GWflceleEnum builds its named instances from objects of this type
 * and reads s_ele_txt back through Meta for display.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcele", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflceleDto : IGDto
    {
        [GKey]
        public GInt16 s_ele;
        [GLength(50)]
        public GString s_ele_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
    }
}
