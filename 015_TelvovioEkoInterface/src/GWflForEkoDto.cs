/*
 * Implements IGWflForEkoDto with six GFragment-tagged properties; only ixp is key and required,
 * with length 12, and the other five sit in four named fragments, with el_obraz holding two.
 */
using Telvovio.Wfl.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	public class GWflForEkoDto : IGWflForEkoDto
    {
		[GKey, GRequired, GLength(12), GFragment(GDefaultFragment.Simple)] public GString ixp { get; set; }

		[GFragment("preevidence")] public GInt16 preevidence { get; set; }

		[GFragment("vlastnictvi")]public GInt16 vlastnictvi { get; set; }

		[GFragment("el_obraz")] public GString el_obraz_typ { get; set; }
		[GFragment("el_obraz")] public GString el_obraz_soubor { get; set; }
		[GFragment("el_prilohy")] public GInt32 el_prilohy_pocet { get; set; }

	}
}
