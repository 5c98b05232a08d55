/*
 * Describes one row of table wflhupi, keyed by ixp, por_cislo and dat_zmena. Each _od and _do
 * identifier shares a fragment with the DTO it refers to: ixs_fun_od with FunkcniMistoOd, and
 * ixs_su_do with SpisovyUzelDo. Service values, including both ixs_zmp fields, are grouped under
 * SERVICE.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflhupi", DbFromVersion = "390.0.0", DbRefresh = false)]
	public class GWflhupiDto : IGDtoWithCompositeKey, IGDto
	{
		[GKey]
		[GIxs(useCleanUp: true)]
		[GFragment("BASE")]
		[GLength(12)]
		public GString ixp;

		[GFragment("BASE")]
		[GKey(Order = 1)]
		public GInt32 por_cislo;

		[GFragment("FUNKCNI_MISTO_OD")]
		[GLength(12)]
		public GString ixs_fun_od;

		[GLength(12)]
		[GFragment("SPISOVY_UZEL_OD")]
		public GString ixs_su_od;

		[GLength(12)]
		[GFragment("SERVICE")]
		public GString ixs_zmp_od;

		[GLength(12)]
		[GFragment("FUNKCNI_MISTO_DO")]
		public GString ixs_fun_do;

		[GFragment("SPISOVY_UZEL_DO")]
		[GLength(12)]
		public GString ixs_su_do;

		[GLength(12)]
		[GFragment("SERVICE")]
		public GString ixs_zmp_do;

		[GFragment("BASE")]
		public GInt16 stav_dist;

		[GLength(50)]
		[GFragment("BASE")]
		public GString akt_znacka;

		[GFragment("BASE")]
		public GInt16 typ_upi;

		/// <summary>
		/// dat_zmena is both the third key part and a SERVICE member, so rows with the same ixp and
		/// por_cislo are told apart by their change time.
		/// </summary>
		[GFragment("SERVICE")]
		[GKey(Order = 2)]
		public GDateTime dat_zmena;

		[GFragment("SERVICE")]
		[GLength(12)]
		public GString zmenu_prov;

		[GFragment("BASE")]
		public GInt16 priz_spis;

		[GFragment("BASE")]
		public GInt16 typ_vlast;

		[GFragment("SERVICE")]
		public GDateTime dat_mpd;

		[GFragment("BASE")]
		public GInt16 typ_ag;

		[GLength(12)]
		[GFragment("SERVICE")]
		public GString ixs_lpc;

		/// <summary>
		/// The four nested DTOs use public fields, while ZmenuProvedl below is a property.
		/// </summary>
		[GFragment("FUNKCNI_MISTO_OD")]
		public GFunkcniMistoDto FunkcniMistoOd;

		[GFragment("FUNKCNI_MISTO_DO")]
		public GFunkcniMistoDto FunkcniMistoDo;

		[GFragment("SPISOVY_UZEL_OD")]
		public GGinspodDto SpisovyUzelOd;

		[GFragment("SPISOVY_UZEL_DO")]
		public GGinspodDto SpisovyUzelDo;

		public const string FRAGMENT_BASE = "BASE";

		public const string FRAGMENT_SERVICE = "SERVICE";

		public const string FRAGMENT_FUNKCNI_MISTO_OD = "FUNKCNI_MISTO_OD";

		public const string FRAGMENT_FUNKCNI_MISTO_DO = "FUNKCNI_MISTO_DO";

		public const string FRAGMENT_SPISOVY_UZEL_OD = "SPISOVY_UZEL_OD";

		public const string FRAGMENT_SPISOVY_UZEL_DO = "SPISOVY_UZEL_DO";

		/// <summary>
		/// ZMENU_PROVEDL tags only the ZmenuProvedl DTO; the zmenu_prov string stays in SERVICE,
		/// and none of the other constants names it.
		/// </summary>
		public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

		[GFragment("ZMENU_PROVEDL")]
		public GGinszmpDto ZmenuProvedl
		{
			get;
			set;
		}
	}
}
