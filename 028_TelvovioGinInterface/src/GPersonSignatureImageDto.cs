/*
 * Maps one row of the ginssgn table keyed by ixs_ref: a blob with vyska and sirka, an optional
 * poznamka, and required change fields.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	[GTable("ginssgn", DbRefresh = false, DbFromVersion = "524.01.43.")]
	public class GPersonSignatureImageDto : IGDto
	{
		[GKey, GRequired, GLength(12)]
		public GString ixs_ref;
		public GBlob podklad;

		[GRequired]
		public GInt32 vyska;
		[GRequired]
		public GInt32 sirka;
		[GLength(50)]
		public GString poznamka;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired, GLength(12)]
		public GString zmenu_prov;

		public GString soubor_pri;
	}
}
