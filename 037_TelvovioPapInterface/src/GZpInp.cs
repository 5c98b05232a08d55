/*
 * Input with three short-integer flags, two identifiers and two nullable strings, ixp_den and
 * ixs_zak.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("Seznam")]
	public class GZpInp : IGDto
	{
		public GInt16 zobrazitData;
		public GInt16 zpracovatData;
		public GInt16 stahnoutData;
		public GString id_int;
		public GString id_nen;

		[GTypeScript(AllowNull = true)]
		public GString ixp_den;

		[GTypeScript(AllowNull = true)]
		public GString ixs_zak;
		/// <summary>
		/// aktualizace starts at 0 and stays 0 unless a caller sets it.
		/// </summary>
		public GInt16 aktualizace = 0;
	}
}
