/*
 * Describes one row of the ginsorj table for the G data layer: GTable names the table, GKey marks
 * ixs_orj as the key, GRequired marks the columns that must be set, and GLength caps string
 * lengths.
 */
using Telvovio.General;
//using Telvovio.General.Data;
using Telvovio.App.Interface;
namespace Telvovio.Adm.Interface;

[GTable("ginsorj")]
public class GGinsorjDto : IGDto
{
	/// <summary>
	/// The only key column; it is required and at most 12 characters.
	/// </summary>
	[GKey]
	[GRequired]
	[GLength(12)]
	public GString ixs_orj;

	[GRequired]
	[GLength(4)]
	public GString lic;

	[GRequired]
	public GInt16 aktivita;	// 0 aktivni, 1 neaktivni

	/// <summary>
	/// Unlike aktivita, arw has no GRequired.
	/// </summary>
	public GInt16 arw;
	
	[GLength(254)]
	public GString poznamka;

	[GRequired]
	public GDate dat_od;

	[GRequired]
	public GDate dat_do;

	[GRequired]
	public GDateTime dat_zmena;

	[GRequired]
	[GLength(12)]
	public GString zmenu_prov;
	
	[GLength(12)] 
	public GString ixs_su; 		

	[GLength(16)]
	public GString zkratka;

	[GLength(100)]
	public GString nazev;

	[GRequired]
	public GInt16 uroven_orj;

	[GLength(12)]
	public GString ixs_nad; 	

	[GLength(30)]
	public GString kod_orj;

	[GLength(12)]
	[GRequired]
	public GString ixs_isu;	
	
	[GLength(12)]
	public GString ixs_fun;	
	
	[GLength(254)]
	public GString ofic_nazev;
	
	[GLength(100)]
	public GString cs_nazev;

	public GInt16 num_pod;
	
	[GLength(254)]
	public GString mail;
	
	[GRequired]
	public GInt16 z_int;

	[GRequired]
	public GDateTime dat_mpd;

	[GLength(33)]
	public GString tel;

	[GLength(33)]
	public GString fax;
	
	[GRequired]
	[GLength(12)]
	public GString ixs_lpc;	

	[GRequired]
	[GLength(10)]
	public GString ico;

	/// <summary>
	/// dat_sync has no GRequired, while dat_zmena and dat_mpd do.
	/// </summary>
	public GDateTime dat_sync;
}
