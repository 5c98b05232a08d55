namespace Telvovio.ControlsLogic.Interface
{
	// Filtry seznamu bankovnich pobocek (IGBankovniPobocky.GetData). Server sklada podminku
	// "ginsesu.<nazev clenu>" (sk: "ekoscsk.sk"), proto se cleny jmenuji jako sloupce.
	public enum FilterBankovniPobocky
	{
		ixs_esu = 0,
		nazev,
		obec,
		esu_txt,
		ob_jmeno,
		sk
	}
}
