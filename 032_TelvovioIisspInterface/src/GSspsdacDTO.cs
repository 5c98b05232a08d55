using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
/// <summary>
/// Datova tabulka v DB pro host variables pro ciselniky 
/// </summary>
[GTable("Seznam")]
public class GSspsdacDto : IGDto
{
	/// <summary>
	/// Required key; the code list records point back to this identifier through their own
	/// id_dav_cis_risre.
	/// </summary>
	[GKey]
	[GRequired]
	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	/// <summary>
	/// Only 9 characters, shorter than the 20-character nazev in the code list rows.
	/// </summary>
	[GLength(9)]
	public GString nazev;             //  nazev

	[GLength(255)]
	public GString popis;             //  popis

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(255)]
	public GString soubor;            //  soubor

	[GRequired]
	public GInt16 aktivita;           //  aktivita

	[GRequired]
	public GDateTime dat_zmena;       //  dat_zmena

	[GRequired]
	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	/// <summary>
	/// No length attribute, so unlike the fields above it has no declared width.
	/// </summary>
	public GString maily;

	public GString verze_web_date;
	public GString verze_db_date;
	public GString file_name;

}
}
