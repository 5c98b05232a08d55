using Telvovio.General;
//using Telvovio.General.Data;
namespace Telvovio.Adm.Interface;

/// <summary>
/// Table mapping for ginsvla, configurable attributes. The DbRefresh and DbFromVersion settings
/// match those on ginsref.
/// </summary>
[GTable("ginsvla", DbRefresh = false, DbFromVersion = "386.02.49.")]
public class GGinsvlaDto : IGDto
{
	[GKey]
	[GRequired]
	[GLength(12)]
	public GString ixs_vla;

	[GRequired]
	[GLength(50)]
	public GString nazev;

	[GLength(16)]
	public GString zkratka;

	[GRequired]
	public GInt16 aktivita;

	[GRequired]
	public GInt16 priz_edit;

	[GRequired]
	public GInt16 priz_add;

	[GRequired]
	public GInt16 typ_vla;

	[GRequired]
	public GInt16 dat_typ;
	
	public GInt16 velikost;
	
	[GLength(50)]
	public GString maska;

	[GRequired]
	public GDateTime dat_zmena;

	[GRequired]
	[GLength(12)]
	public GString zmenu_prov;

	[GRequired]
	[GLength(6)]
	public GString kod;

	[GLength(12)]
	public GString ixs_cis;
	
	[GLength(50)]
	public GString hovla;
	
	[GLength(50)]
	public GString hovla_txt;
	
	/// <summary>
	/// Only 0 shows the attribute in administration. Any other value, not just 1, hides it.
	/// </summary>
	[GRequired]
	public GInt16 priz_del; // zobrazeni spravy, 0 - zobrazeno, v ostatnich pripadech se nezobrazi

	[GLength(254)]
	public GString kod_form;

	[GRequired]
	public GInt16 uroven_vla;

	/// <summary>
	/// The colour is stored as decimal RGB text, so its digits must fit within 10 characters.
	/// </summary>
	[GLength(10)]
	public GString barva; // dec. RGB

	[GRequired]
	public GInt16 s_view_detail; // Editace hlaseni v view pro svetadilovou variantu. Pro uzivatele bez spr nebo s jinym sv, nez je v IXS_SV v zinscis1

	/// <summary>
	/// This applies only to attributes whose uroven_vla is 100 (Hundred in GReaderGincuvlEnum).
	/// </summary>
	[GLength(12)]
	public GString ixs_rpp;	// Reporting Plan Priority	 pro gincuvl.uroven_vla = 100

	[GLength(18)]
	public GString rpp_colname;	// Nazev sloupce v RPP
}
