/*
 * Describes one row of table sslsumi, keyed by ixs_su plus umisteni. Every scalar that is not part
 * of the key sits in the SSLSUMI fragment, while the related change-author and
 * responsible-function DTOs each have a fragment of their own.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
	[GTable("sslsumi", DbFromVersion = "386.0.0", DbRefresh = false)]
	public class GUmisteniDto : IGDtoWithCompositeKey, IGDto
	{
		[GFragment("SSLSUMI")]
		public GGincaktEnum aktivita;

		[GLength(20)]
		[GFragment("SSLSUMI")]
		public GString umisteni_nad;

		[GFragment("SSLSUMI")]
		public GInt16 priz_oper;

		[GLength(254)]
		[GFragment("SSLSUMI")]
		public GString poznamka;

		/// <summary>
		/// ixs_su and umisteni (Order = 1) form the composite key and carry no fragment.
		/// umisteni_nad has the same 20-character limit as umisteni.
		/// </summary>
		[GKey]
		[GIxs(useCleanUp: false)]
		public GString ixs_su;

		[GKey(Order = 1)]
		[GLength(20)]
		public GString umisteni;

		[GFragment("SSLSUMI")]
		public GDateTime dat_zmena;

		[GIxs(useCleanUp: false)]
		[GFragment("SSLSUMI")]
		public GString ixs_fun_zodp;

		[GIxs(useCleanUp: false)]
		[GFragment("SSLSUMI")]
		public GString zmenu_prov;

		[GLength(50)]
		[GFragment("SSLSUMI")]
		public GString umisteni_txt;

		public const string FRAGMENT_SSLSUMI = "SSLSUMI";

		public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";

		public const string FRAGMENT_ZODPOVEDNA_OSOBA_FUNKCE = "ZODPOVEDNA_OSOBA_FUNKCE";

		/// <summary>
		/// ZmenuProvedl and ZodpovednaOsobaFunkce sit in their own fragments, apart from the
		/// zmenu_prov and ixs_fun_zodp strings in SSLSUMI.
		/// </summary>
		[GFragment("ZMENU_PROVEDL")]
		public GGinszmpDto ZmenuProvedl
		{
			get;
			set;
		}

		[GFragment("ZODPOVEDNA_OSOBA_FUNKCE")]
		public GFunkcniMistoDto ZodpovednaOsobaFunkce
		{
			get;
			set;
		}
	}
}
