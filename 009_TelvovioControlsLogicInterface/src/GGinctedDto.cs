/*
 * Describes the gincted table as a DTO with a GInt16 key, its text and three further columns of
 * fixed maximum length.
 */
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [GTable("gincted", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class GGinctedDto : IGDto
    {
        [GKey]
        public GInt16 typ_ed;
        [GLength(50)]
        public GString typ_ed_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
    }
}
