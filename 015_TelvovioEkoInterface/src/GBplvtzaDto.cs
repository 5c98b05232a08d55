/*
 * Holds one entry of the table mapped as "Seznam": key ktg_typ, required typ_zauc, and text
 * ktg_typ_txt without attributes.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface {
	/// <summary>
	///Dto struktury BplVtza
	/// </summary>
	[GTable("Seznam")]
	public class GBplvtzaDto : IGDto {
		#region Constructors

		public GBplvtzaDto() {
		}

		#endregion
		#region Methods


		#endregion
		#region Properties


		/// <summary>
		/// ktg_typ is the only member marked GKey.
		/// </summary>
		[GKey(), GRequired(0)]
		public GInt16 ktg_typ;

		[GRequired(0)]
		public GInt16 typ_zauc;

		public GString ktg_typ_txt;

		#endregion
		#region Constants


		#endregion
	}
}
