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

	/// <summary>
	/// Stav písemnosti (wflspid.stav_pis), s nímž GDetWflspid porovnává; žádný soubor kód neuvádí: zvolen další
	/// volný po nejvyšším kódu stav_pis (WflcstpEnum.Vybrane 1000).
	/// </summary>
	public enum GWflStavPisemnosti : short
	{
		PrivodniVydany = 1001,
	}

	/// <summary>
	/// Stav elektronické podoby (wflspid.s_ele), s nímž GWflspri porovnává; kód neuvádí žádný soubor: zvolen další
	/// volný po WflceleEnum (HybridniSpis 3).
	/// </summary>
	public enum TypStavuElekDokumentu : short
	{
		Plati = 4,
	}

	/// <summary>
	/// Druh navázaného el. dokumentu (priz_elp), jak jej GWflspri kopíruje; kódy neuvádí žádný soubor: zvoleny další
	/// volné po PrizElpIxbEnum (CasoveRazitko 3).
	/// </summary>
	public enum TypNavazanehoElDokumentuEnum : short
	{
		Jiny = 4,
		Redakcni = 5,
	}
}
