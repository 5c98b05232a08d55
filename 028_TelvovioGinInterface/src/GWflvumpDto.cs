/*
 * Row of table wflvump keyed by ixs_umi, ixs and por_cislo together;
 * GFutureSignaturePositionBindingDto inherits it whole.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Encapsulates structure GWflvumpDto.
	/// </summary>
	[GTable("wflvump", DbRefresh = false, DbFromVersion = "384.0.0")]
	public class GWflvumpDto : IGDtoWithCompositeKey
	{
		/// <summary>
		/// ixs_umi's GKey sets no Order, while ixs and por_cislo use Order 1 and 2.
		/// </summary>
		[GKey]
		[GLength(12)]
		public GString ixs_umi;

		[GKey(Order = 1)]
		[GLength(12)]
		public GString ixs;

		[GKey(Order = 2)]
		public GInt32 por_cislo;

		[GLength(3)]
		public GString ix;

		[GLength(12)]
		public GString ixs_fun;

		public GInt16 strana;

		public GInt16 aktivita;

		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;

		public GInt32 ser_cislo_szps;

		public GWflvumpDto()
		    : base()
		{
		}
	}
}
