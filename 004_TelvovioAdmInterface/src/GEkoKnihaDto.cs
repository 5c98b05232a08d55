/*
 * Holds one record keyed by ixp_den. Five fields are marked required and the last three are
 * optional, and no field has a length limit.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	public class GEkoKnihaDto : IGDto
	{

			[GKey, GRequired] public GString	ixp_den;
			[GRequired] public GString ico;
			[GRequired] public GString nazev;
			[GRequired] public GInt16 rok;
			[GRequired] public GInt16 aktivita;
		    public GString agenda;
		    public GString stav_txt;
			public GString ucs;
	}
}
