/*
 * Row shape for mzatppp, holding name, value and operator strings of length 254 each. As in
 * mzatdos, the key columns log_por_cislo, ikc, ixs_ppp, ixs_prz and por_cis are marked only by
 * comments, not by GKey.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatppp", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatpppDto : IGDtoWithCompositeKey
    {
        public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
        public GString ixs_ppp; //PK
        public GString ixs_prz; //PK, FK -> mzatprz.prz
        public GString identifikace; //(mzassez.0)
        public GInt32 por_cis; //PK
        [GLength(254)] public GString nazev_param_prz;
        [GLength(254)] public GString hodnota_param_prz;
        [GLength(254)] public GString operat_param_prz;
        public GDateTime dat_zmena;
    }
}
