using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Filter for storage places; by default all places are shown and the tree opens fully.
	/// </summary>
	public class GUloznaMistaFilterDto : IGDto
	{
		/// <summary>
		/// True - pri výberu místa se zobrazí pouze aktivní místa, false se zobrazí všechna
		/// </summary>
		public bool pouzeAktivni { get; set; }

		/// <summary>
		/// True - Po získání seznamu bude strom rozbalen do max úrovně. Výchozí hodnota true
		/// </summary>
		public bool rozbalitStrom { get; set; } = true;
		public GUloznaMistaFilterDto()
		{
			// Repeats the default so that only active places are shown only when a caller asks for
			// it.
			pouzeAktivni = false;
		}

		/// <summary>
		/// Any of these ids may be left Null to leave that field out of the filter.
		/// </summary>
		public GString ixs_ulm { get; set; } = GString.Null;
		public GString budova_kod { get; set; } = GString.Null;
		public GString segment_kod { get; set; } = GString.Null;
		public GString mistnost_kod { get; set; } = GString.Null;
		public GString ico { get; set; } = GString.Null;
		public GString ixs_spi { get; set; } = GString.Null;
	}
}
