using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky třídy GKonsolidovanquabeBexi.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GKonsolidovanquabeBexi")]
	public interface IGKonsolidovanquabeBexi: IGObject
	{
		/// <summary>
		/// Returns the consolidated partners valid for the given year.
		/// </summary>
		GEkoskinDataSet.SeznamDataTable SeznamKonPartneru(GInt16 rok);
	}
}
