/*
 * Row shape for mzatprz with a name, a cpv value, a description and a GDecimal m_prz with its unit
 * text. It also has a nuts_mist_pln of length 5 beside a free-text mist_pln, and its key columns
 * are marked only by comments.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatprz", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatprzDto : IGDtoWithCompositeKey
    {
        public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
        public GInt32 por_cis; //PK
        public GString ixs_prz; //PK, FK -> mzatsml
        public GString identifikace; //(mzassez.0)
        [GLength(128)] public GString nazev_prz;
        [GLength(20)] public GString cpv;
        [GLength(2000)] public GString popis_prz;
        [GLength(20)] public GString nipez;
        public GDecimal m_prz;
        [GLength(128)] public GString jednot_prz;
        [GLength(5)] public GString nuts_mist_pln;
        [GLength(250)] public GString mist_pln;
        public GDateTime dat_zmena;
    }
}
