/*
 * Row shape for mzatdos. It implements IGDtoWithCompositeKey, but no field carries GKey, so its
 * key columns are marked only by the trailing comments.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatdos", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatdosDto : IGDtoWithCompositeKey
    {
        public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
        public GInt32 por_cis; //PK
        public GString ixs_dos; // FK -> mzassez.ixs
        public GString identifikace; //(mzassez.0)
        [GLength(50)] public GString sml_dod;
        [GLength(50)] public GString id_dod_ci;
        [GLength(50)] public GString ico_dod;
        [GLength(254)] public GString ured_nazev_dod;
        public GDateTime dat_zmena;
    }
}
