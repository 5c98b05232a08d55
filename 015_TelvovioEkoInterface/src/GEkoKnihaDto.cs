using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	/// <summary>
    /// Реализация DTO объекта для представления книги типа GEkoKniha.
	/// </summary>
	[Serializable]
	[GTable("uctsden")]
	public class GEkoKnihaDto : GEkosdenBaseDto
	{
		/// <summary>
		/// Zkratka.
		/// </summary>
		[GFragment("rdac")]
		public GString zkratka { get; set; }

		/// <summary>
		/// A 16-bit field here, while GUctspidDto uses 32 bits. Values above 32767 do not fit.
		/// </summary>
		[GFragment("rdac")]
		public GInt16 subrada { get; set; }

		/// <summary>
		/// Loaded with the "rdac" fragment together with subrada.
		/// </summary>
		[GFragment("rdac")]
		public GInt16 akt_subrady { get; set; }

		/// <summary>
		/// Наименование категории, к которой kniha dokladů patří.
		/// </summary>
		[GFragment("uctcktd")]
		public GString ktg_den_txt { get; set; }

		/// <summary>
		/// Loaded only with the "ekocakr" fragment. A book fetched without it keeps the default
		/// value.
		/// </summary>
		[GFragment("ekocakr")]
		public GString stav_txt { get; set; }

		/// <summary>
		/// Počet všech dokladů.
		/// </summary>
		[GFragment("doklad_vse")]
		public GInt32 pocet_vsech_dokladu { get; set; }

		/// <summary>
		/// Počet všech dokladů v archivu.
		/// </summary>
		[GFragment("doklad_archiv")]
		public GInt32 pocet_vsech_dokladu_archiv { get; set; }

		/// <summary>
		/// Počet neuzavřených dokladů.
		/// </summary>
		[GFragment("doklad_neuzavreno")]
		public GInt32 pocet_neuzavrenych_dokladu { get; set; }

		/// <summary>
		/// Počet neevidovaných dokladů.
		/// </summary>
		[GFragment("doklad_neevid")]
		public GInt32 pocet_neevid_dokladu { get; set; }

		/// <summary>
		/// Typ agendy.
		/// </summary>
		[GFragment("agenda")]
		public GInt16 typ_ag	{ get; set; }
		/// <summary>
		/// Zkratka agendy.
		/// </summary>
		[GFragment("agenda")]
		public GString zkr_ag { get; set; }
	}
}
