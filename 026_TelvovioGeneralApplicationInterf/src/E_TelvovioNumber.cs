namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Čísla chyb (kódy GException). Hodnoty jsou zvoleny v nepoužitém rozsahu čísel 232005xx, protože
	/// původní číslování zde není k dispozici; jejich texty v prostředcích sestavení chybí, hláška se
	/// tedy skládá z čísla a argumentů.
	/// </summary>
	public enum E_TelvovioNumber
	{
		/// <summary>Informace o veřejném uživateli (XML): uzel není element.</summary>
		GDICT_ERR_GPUI_XML_NODE_INVALID = 23200593,
		/// <summary>Informace o veřejném uživateli (XML): element nemá očekávané jméno.</summary>
		GDICT_ERR_GPUI_XML_TAG_INVALID = 23200594,
		/// <summary>Informace o veřejném uživateli (XML): chyba při čtení.</summary>
		GDICT_ERR_GPUI_XML_READER = 23200595,
		/// <summary>Informace o veřejném uživateli (XML): chybí povinný element ({0}).</summary>
		GDICT_ERR_GPUI_XML_ELEMENT_NOT_EXIST = 23200596,
	}
}
