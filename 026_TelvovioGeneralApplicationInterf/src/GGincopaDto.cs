/*
 * DTO bound to the gincopa table through GTable, keyed by the required opakovani, with a required
 * text of at most 254 characters.
 */
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
	#region GincopaDto

	[GTable("gincopa")]
	public class GGincopaDto
		: IGDto
	{
		[GRequired, GKey]
		public GInt16 opakovani;

		[GRequired, GLength(254)]
		public GString opakovani_txt;

		public GInt16 k_v;

		[GLength(15)]
		public GString k_s;
	}
	#endregion


}
