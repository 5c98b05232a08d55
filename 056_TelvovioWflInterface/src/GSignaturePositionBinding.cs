/*
 * Converts between the short string codes stored in the ix column of the wflvumi table and
 * GSignaturePositionBindingAllowedIx values, in both directions, through one static dictionary.
 * All columns are inherited from GWflvumiDto; this class adds only the two lookups. Its GTable
 * attribute names the same table as the base class but gives a later DbFromVersion.
 */
namespace Telvovio.Wfl.Interface {

	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.Ginis.DbModel;
	using Telvovio.General;

	/// <summary>
	/// Nastavení pozice pro umístění grafického podpisu na konkrétní filtr dokumentu
	/// </summary>
	// ReSharper disable once InconsistentNaming
	[GTable("wflvumi", DbRefresh = false, DbFromVersion = "384.04.29.")]
	public class GSignaturePositionBinding : GWflvumiDto {
		private static readonly Dictionary<GString, GSignaturePositionBindingAllowedIx> Ix = new Dictionary<GString, GSignaturePositionBindingAllowedIx> {
			{ "X", GSignaturePositionBindingAllowedIx.Dokument },
			{ "04", GSignaturePositionBindingAllowedIx.TypDokumentu },
			{ "0B", GSignaturePositionBindingAllowedIx.VerzeSouboru },
			{ "0C", GSignaturePositionBindingAllowedIx.Soubor },
			{ "AG", GSignaturePositionBindingAllowedIx.UkonSablonyEPK },
			{ "AW4", GSignaturePositionBindingAllowedIx.SablonaDuvoduPodpisu }
		};

		/// <summary>
		/// A code that is not in the dictionary returns default(GSignaturePositionBindingAllowedIx)
		/// instead of throwing an exception.
		/// </summary>
		public static GSignaturePositionBindingAllowedIx GetIxId(GString ix) {
			Ix.TryGetValue(ix, out var result);
			return result;
		}

		public static GString GetIxId(GSignaturePositionBindingAllowedIx ix) {
			// Scans the six dictionary entries in order. First throws InvalidOperationException if
			// no entry holds the requested value.
			return Ix.First(item => item.Value == ix).Key;
		}
	}
}
