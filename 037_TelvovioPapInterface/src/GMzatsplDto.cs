/*
 * Row shape for mzatspl with the same sml_dod, id_dod_ci, ico_dod and ured_nazev_dod columns as
 * mzatdos, plus a GInt32 rok_sml and the GDecimal amounts c_rok_sml_bez and c_rok_sml_s. Its key
 * columns are marked only by comments.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatspl", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatsplDto : IGDtoWithCompositeKey
    {
        public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
        public GInt32 por_cis; //PK
        public GString ixs_spl; // FK -> mzatsml
        public GString identifikace; //(mzassez.0)
        [GLength(50)] public GString sml_dod;
        [GLength(50)] public GString id_dod_ci;
        [GLength(50)] public GString ico_dod;
        [GLength(254)] public GString ured_nazev_dod;
        public GInt32 rok_sml;
        public GDecimal c_rok_sml_bez;
        public GDecimal c_rok_sml_s;
        public GDateTime dat_zmena;
    }
}
