/*
 * Row shape for mzatsdo with two identifiers, a date dat_podpis, a text of length 2000 and a link.
 * Its key columns are marked only by comments.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatsdo", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatsdoDto : IGDtoWithCompositeKey
    {
        public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
        public GInt32 por_cis; //PK
        public GString ixs_sdo; //PK, FK -> mzatsml
        public GString identifikace; //(mzassez.0)
        [GLength(50)] public GString id_sdo_ci;
        [GLength(50)] public GString id_sdo_go;
        public GDateTime dat_podpis;
        [GLength(2000)] public GString zmenene_udj;
        [GLength(254)] public GString odkaz_sdo;
        
        public GInt16 priz_uve;
        /// <summary>
        /// priz_uve_an is a separate GString next to the GInt16 priz_uve, and nothing here ties
        /// their values together.
        /// </summary>
        public GString priz_uve_an;

        public GDateTime dat_zmena;
    }
}
