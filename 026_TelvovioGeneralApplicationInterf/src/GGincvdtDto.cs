/*
 * DTO bound to the gincvdt table through GTable, keyed by the required vidit, with a required text
 * of at most 254 characters.
 */
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
	#region GincvdtDto

	[GTable("gincvdt")]
	public class GGincvdtDto
		: IGDto
	{
		[GRequired, GKey]
		public GInt16 vidit;

		[GRequired, GLength(254)]
		public GString vidit_txt;

		public GInt16 k_v;

		[GLength(15)]
		public GString k_s;
	}
	#endregion


}
