/*
 * Row shape for mzatssu, keyed in comments by log_por_cislo, ikc, por_cis and ixs_ssd. It holds
 * name, ico and dic strings, a GDateTime dat_narozen, and address parts down to a psc of length 5.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatssu", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatssuDto : IGDtoWithCompositeKey
    {
		public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
		public GInt32 por_cis; //PK
		public GString ixs_ssd; //PK
		public GString identifikace; //(mzassez.0)
        [GLength(50)] public GString ssu_dod;
        [GLength(254)] public GString ured_nazev_ssu;
        [GLength(50)] public GString ico_ssu;
        [GLength(20)] public GString dic_ssu;
        public GDateTime dat_narozen;
        [GLength(254)] public GString obec;
        [GLength(50)] public GString cast_obce;
        [GLength(100)] public GString ulice;
        [GLength(50)] public GString cislo_popisne;
        [GLength(5)] public GString psc;
        public GDateTime dat_zmena;
    }
}
