using Telvovio.General;

namespace Telvovio.Pap.Interface {
	/// <summary> 
	/// Validační pravadlo
	/// Pokud je id_nen != null => znamena vstup jako string
	/// Pokud je ixs_zak != null => znamena vstup IXS_ZAK
	/// </summary>
	[GTable("Seznam")]
	public class GPodaniInp : IGDto {
		/// <summary>
		/// Not marked nullable for TypeScript, unlike ixs_zak; the summary rule treats a non-null
		/// value here as a string input.
		/// </summary>
		public GString id_nen;
		/// <summary>
		/// Nullable so that a caller can send only id_nen.
		/// </summary>
		[GTypeScript(AllowNull = true)]
		public GString ixs_zak;
	}
}
