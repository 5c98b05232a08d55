/*
 * Maps ekohkon rows into public members tagged by GFragment: the "main" fragment holds the stored
 * columns, while nazev_rf, typ_ag_txt and typ_info_txt each sit in a fragment of their own name.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface {
	/// <summary>
	///Dto struktury ekohkon
	/// </summary>
	[GTable("ekohkon")]
	public class GEkohkonDto : IGDto {
		#region Constructors

		public GEkohkonDto() {
		}

		#endregion
		#region Methods


		#endregion
		#region Properties


		/// <summary>
		/// ser_cislo is the only key, and its GRequired shares group "DB" with those of typ_ag,
		/// typ_info, dat_zmena and zmenu_prov.
		/// </summary>
		[GKey(), GRequired(0, Group = "DB"), GFragment("main")]
		public GInt32 ser_cislo;

		[GRequired(0, Group = "DB"), GFragment("main")]
		public GInt16 typ_ag;

		[GRequired(0, Group = "DB"), GFragment("main")]
		public GInt16 typ_info;

		[GLength(100, 0), GFragment("main")]
		public GString id;

		[GLength(254, 0), GFragment("main")]
		public GString popis;

		[GRequired(0, Group = "DB"), GFragment("main")]
		public GDateTime dat_zmena;

		[GRequired(0, Group = "DB"), GLength(12, 0), GFragment("main")]
		public GString zmenu_prov;

		/// <summary>
		/// nazev_rf is the only member declared as a property; all others are fields.
		/// </summary>
		[GFragment("nazev_rf")]
		public GString nazev_rf { get; set; }

		[GFragment("typ_ag_txt")]
		public GString typ_ag_txt;

		[GFragment("typ_info_txt")]
		public GString typ_info_txt;

		#endregion
		#region Constants


		#endregion
	}
}
