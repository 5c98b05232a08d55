namespace Telvovio.Pap.Server
{
	using Telvovio.General;

	/// <summary>
	/// The GPapCommon member the NEN connector (GPapNenService) calls and no other piece holds.
	/// </summary>
	public partial class GPapCommon
	{
		/// <summary>
		/// A history entry of the record ixp (a tender's ixs_zak): the change text and note under the change
		/// code zmena (also its category), as the other Pap services write theirs through GWflhpis.
		/// </summary>
		public void CreateHist(GString ixp, GString zmenaTxt, GString poznamka, GInt16 zmena, bool newTransaction = true)
		{
			new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmena, new GInt16(0), poznamka, newTransaction);
		}
	}
}
