/*
 * Carries search criteria as an IGDto. It holds single-value text, boolean and GInt16 filters,
 * GInt16 arrays for fields that take several codes, and WflDateIntervalDto ranges for four dates.
 * It is data only, and no property has an initializer, so every filter is null on a new instance
 * until it is set.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface.Lists;

namespace Telvovio.Wfl.Interface.Hledani
{
	public class GHledaniZasilekDto : IGDto
	{
		public TypHledaniZasilek TypHledani { get; set; }

		public GBoolean CaseSensitive { get; set; }

		public GString DorSluzba { get; set; }

		public GString IdZasilky { get; set; }

		public GString IdDokumentu { get; set; }

		public GString AktZnackaDok { get; set; }

		public GString PodaciCislo { get; set; }

		public GString IdDZ { get; set; }

		public GString IdEsu { get; set; }

		public GString ObecAdresata { get; set; }

		public GInt16 StatAdresata { get; set; }

		public TypFiltruDleStatu VolbaStatuAdresata { get; set; }

		public GString IxsFunOdesl { get; set; }

		public GString IxsSUOdesl { get; set; }

		public GString IxsFunAkt { get; set; }

		public GString IxsSUAkt { get; set; }

		public GString ZastOsoba { get; set; }

		public GString VecDokument { get; set; }
		
		public GString Poznamka { get; set; }

		public GString SpisovaZnacka { get; set; }

		/// <summary>
		/// The multi-value filters are plain arrays with no default, so a filter that is never set
		/// is null rather than empty.
		/// </summary>
		public GInt16[] StavDorucovani { get; set; }

		public GInt16[] ZpusobVypraveni { get; set; }

		public GInt16[] DruhZasilky { get; set; }

		public GInt16[] DruhZachazeni { get; set; }

		public GInt16[] DoplnkoveSluzby { get; set; }
		
		public GBoolean KombSluzebJeRovna { get; set; }
		
		public GInt16[] TypObsahu { get; set; }
		
		public WflDateIntervalDto DatumVypr { get; set; }
		
		public WflDateIntervalDto DatumOdesl { get; set; }

		public WflDateIntervalDto DatumUloz { get; set; }

		public WflDateIntervalDto DatumDoruc { get; set; }
	}
}
