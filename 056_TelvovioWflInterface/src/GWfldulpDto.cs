/*
 * Describes one row of table wfldulp keyed by ixp alone, with each value in its own named
 * fragment.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	[GTable("wfldulp", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWfldulpDto : IGDto
	{
		/// <summary>
		/// ixp sits alone in the KEY fragment. Only ZMENA groups two members, the change time and
		/// its author, and the constants below repeat the attribute literals.
		/// </summary>
		[GKey]
		[GFragment("KEY")]
		[GIxs(useCleanUp: true)]
		public GString ixp;

		[GFragment("LISTU")]
		public GInt32 ulozeno_listu;

		[GLength(100)]
		[GFragment("NL_PRILOH")]
		public GString ulozeno_nl_priloh;

		[GFragment("ZMENA")]
		public GDateTime dat_zmena;

		[GFragment("ZMENA")]
		[GIxs(useCleanUp: false)]
		public GString zmenu_prov;

		public const string FRAGMENT_KEY = "KEY";

		public const string FRAGMENT_LISTU = "LISTU";

		public const string FRAGMENT_NL_PRILOH = "NL_PRILOH";

		public const string FRAGMENT_ZMENA = "ZMENA";
	}
}
