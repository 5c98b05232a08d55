/*
 * Holds one row of table ginskal, keyed by the GDate datum, with GInt16 and GInt32 numeric fields,
 * text limited to 100 and 12 characters, three GDateTime fields, and the day type both as the
 * GGinctydEnum typ_dne and as a GGinctydDto in TypDne.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
	[GTable("ginskal", DbRefresh = false, DbFromVersion = "525.0.0")]
	public class GGinskalDto : IGDto
	{
		[GKey]
		public GDate datum;
		public GInt16 den_mes;
		public GInt16 mesic;
		public GInt16 rok;
		public GInt16 den_tyd;
		public GInt16 tyden;
		public GGinctydEnum typ_dne;
		[GLength(100)]
		public GString svatek;
		public GInt32 prac_por_cislo;
		public GDateTime cas_start;
		public GDateTime cas_stop;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GInt32 prac_por_cislo_tot;

        public GGinctydDto TypDne;
    }
}
