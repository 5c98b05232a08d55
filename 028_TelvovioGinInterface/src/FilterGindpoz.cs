namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Filtr poznámek k objektu (vas.gindpoz): název členu je sloupec tabulky.
	/// </summary>
	public enum FilterGindpoz
	{
		sxs,
		typ_obj,
		por_cislo,
		aktivita
	}
}
