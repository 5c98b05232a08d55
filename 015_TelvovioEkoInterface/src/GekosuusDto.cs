/*
 * Maps the ekosuus table named in GTable to public fields, with ico, ucs and uus together marked
 * as key. The fields are split into a simple fragment (the key plus nazev), a main fragment, and a
 * separate id_okres_txt fragment. Eleven fields carry GRequired for the group DB.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("ekosuus")]
	public class GekosuusDto : IGDto
	{
		/// <summary>
		/// Three GKey fields, so the key is the combination of ico, ucs and uus rather than any one
		/// of them.
		/// </summary>
		[GKey, GRequired(Group = "DB"), GFragment("simple")] public GString ico;
		[GKey, GRequired(Group = "DB"), GFragment("simple")] public GString ucs;
		[GKey, GRequired(Group = "DB"), GFragment("simple")] public GString uus;
		[GRequired(Group = "DB"), GFragment("main")] public GString lic;
		[GRequired(Group = "DB"), GFragment("main")] public GInt16 aktivita;
		[GFragment("main")] public GInt16 arw;
		[GFragment("main")] public GString poznamka;
		[GFragment("main")] public GDateTime dat_od;
		[GFragment("main")] public GDateTime dat_do;
		[GFragment("simple")] public GString nazev;
		[GFragment("main")] public GString zkratka;
		[GRequired(Group = "DB"), GFragment("main")] public GDateTime dat_zmena;
		[GRequired(Group = "DB"), GFragment("main")] public GString zmenu_prov;
		[GRequired(Group = "DB"), GFragment("main")] public GString ixs_su;
		[GRequired(Group = "DB"), GFragment("main")] public GString ixs_esu;
		[GFragment("main")] public GInt16 rok_od;
		[GFragment("main")] public GInt16 rok_do;
		[GRequired(Group = "DB"), GFragment("main")] public GInt16 akt_prohl;
		[GRequired(Group = "DB"), GFragment("main")] public GInt16 rezim_fin;
		[GFragment("main")] public GString ico_ext;
		[GFragment("main")] public GString ucs_ext;
		[GFragment("main")] public GString uus_ext;
		[GFragment("main")] public GString id_okres;
		[GFragment("main")] public GString fm_iissp;


		/// <summary>
		/// The only field in the id_okres_txt fragment, kept apart from id_okres, which sits in
		/// main.
		/// </summary>
		[GFragment("id_okres_txt")] public GString id_okres_txt;
	}
}
