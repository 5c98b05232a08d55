/*
 * DTO bound to the gincvsu table through GTable, keyed by the required vidit_su, with a required
 * text of at most 254 characters.
 */
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
	#region GincvsuDto

	[GTable("gincvsu")]
	public class GGincvsuDto
		: IGDto
	{
		[GRequired, GKey]
		public GInt16 vidit_su;

		[GRequired, GLength(254)]
		public GString vidit_su_txt;

		public GInt16 k_v;

		[GLength(15)]
		public GString k_s;
	}
	#endregion


}
