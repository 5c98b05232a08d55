/*
 * DTO bound to the ginroka table through GTable, keyed by the four-character lic; each of its four
 * members is marked required.
 */
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
	#region GinrokaDto

	[GTable("ginroka")]
	public class GGinrokaDto
		: IGDto
	{
		[GRequired, GLength(4), GKey]
		public GString lic;

		[GRequired, GLength(3)]
		public GString ix;

		[GRequired, GLength(12)]
		public GString max_ixs;

		[GRequired]
		public GInt32 max_int;
	}
	#endregion


}
