using Telvovio.General;
//using Telvovio.General.Data.Queries; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface logické vrstvy pro PomerovuKalkulacku.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GPomerovaKalkulacka")]
	public interface IGPomerovaKalkulacka : IGObject
	{
		GEkosrsfDataSet.SeznamDataTable VratEkosrsf(GString ico, GInt16 rok);
		/// <summary>
		/// Returns the rows of the calculation chosen by its ixs.
		/// </summary>
		GEkodrsfMoreDataSet.SeznamDataTable VratEkodrsf(GString ixs_rsf);
	}
}
