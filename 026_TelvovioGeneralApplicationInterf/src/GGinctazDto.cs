/*
 * DTO bound to the ginctaz table through GTable, keyed by the required typ_avizace, with a
 * required text of at most 254 characters.
 */
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
	#region GinctazDto

	[GTable("ginctaz")]
	public class GGinctazDto
		: IGDto
	{
		[GRequired, GKey]
		public GInt16 typ_avizace;

		[GRequired, GLength(254)]
		public GString typ_avizace_txt;

		public GInt16 k_v;

		[GLength(15)]
		public GString k_s;
	}
	#endregion


}
