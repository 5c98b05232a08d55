using Telvovio.General;

namespace Telvovio.Pap.Interface {
	/// <summary>
	/// Input for downloading a single document, picked out by por_cis and id_don_ci.
	/// </summary>
	public class GStahniDokumentInp : IGDto {
		/// <summary>
		/// Nullable, so a caller can leave the date unset.
		/// </summary>
		[GTypeScript(AllowNull = true)]
		public GDateTime datum;

		/// <summary>
		/// Odkaz na mzatdon
		/// </summary>
		public GInt32 por_cis;

		/// <summary>
		/// odkaz na mzatDon
		/// </summary>
		public GString id_don_ci;
	}
}
