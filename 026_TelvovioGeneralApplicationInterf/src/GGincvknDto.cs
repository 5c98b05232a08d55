/*
 * DTO bound to the gincvkn table through GTable, keyed by the required vidit_kniha, with a
 * required text of at most 254 characters.
 */
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
	#region GincvknDto

	[GTable("gincvkn")]
	public class GGincvknDto
		: IGDto
	{
		[GRequired, GKey]
		public GInt16 vidit_kniha;

		[GRequired, GLength(254)]
		public GString vidit_kniha_txt;

		public GInt16 k_v;

		[GLength(15)]
		public GString k_s;
	}
	#endregion


}
