/*
 * Row shape for table mzactpo, keyed by the short code typ_poza; GMzactpoEnum builds one instance
 * per code from it, filling typ_poza, typ_poza_txt, syst_ez and k_xml.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzactpo", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GMzactpoDto : IGDto
    {
        [GKey]
        public GInt16 typ_poza;
        [GLength(254)] public GString typ_poza_txt;
        public GInt16 syst_ez;
        public GInt16 k_v;
        [GLength(15)] public GString k_s;
        [GLength(254)] public GString k_xml;
    }
}
