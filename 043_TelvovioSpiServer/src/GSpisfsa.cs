using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Formáty souborů AIP balíčku (vas.spisfsa: ixb_aip, pronom_id), které GSpiszup porovnává s platností formátů (ginvfms).
	/// </summary>
	public class GSpisfsa : GAppLogic
	{
		/// <summary>
		/// Nastaví formáty AIP balíčku: dosavadní řádky balíčku nahradí jedním řádkem na každý různý formát (v transakci volajícího).
		/// </summary>
		public void NastavitFormaty(GString ixbAip, List<GInt16> formaty)
		{
			if (ixbAip == null || ixbAip.IsNullOrEmpty)
				throw new GArgumentNullException(23300907, "ixbAip");
			Database.SQL.Execute("DELETE FROM vas.spisfsa WHERE ixb_aip = ?", ixbAip);
			HashSet<short> zapsane = new HashSet<short>();
			foreach (GInt16 format in formaty ?? new List<GInt16>())
			{
				if (format == null || format.IsNull || !zapsane.Add(format.BaseValue))
					continue;
				Database.SQL.Execute("INSERT INTO vas.spisfsa (ixb_aip, pronom_id) VALUES (?, ?)", ixbAip, format);
			}
		}
	}
}
