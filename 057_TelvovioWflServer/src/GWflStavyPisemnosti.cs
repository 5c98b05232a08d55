namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Stavy písemnosti, jak je čtou GDetWflspid.SchvalitDokumenty/OdschvalitDokumenty.
	/// </summary>
	public static class GWflStavyPisemnosti
	{
		/// <summary>
		/// Stav schválení (wflspid.s_schval): 0 neschválený, 1 schválený (GWflCommon.IsSchvaleno).
		/// </summary>
		public enum StavPisemnostiSchv : short
		{
			Standard = 0,
			Schvalenyo = 1,
		}
	}
}
