namespace Telvovio.ControlsLogic.Interface
{
	// Filtry seznamu verzi komponent (IGBlrsver.GetData). Server sklada podminku "blrsver.<nazev clenu>",
	// proto se cleny jmenuji jako sloupce; poradi je poradi filtru klienta GReaderBlrsver.
	public enum FilterBlrsver
	{
		ico = 0,
		rok,
		komp_dec,
		verze_c,
		verze_k,
		s_nav,
		priz_sehr,
		dat_zmena,
		zmenu_prov,
		c_max,
		verze_c_num,
		popis,
		priz_prac,
		priz_xx
	}
}
