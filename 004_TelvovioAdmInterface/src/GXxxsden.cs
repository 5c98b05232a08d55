/*
 * Describes a record keyed by ixp_den alone, with no GTable attribute. Besides aktivita, dat_zmena
 * and zmenu_prov, it carries por_cislo_max, subrada_max, len_ac, krok_uza, prefix and suffix.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	public class GXxxsden : IGDto
	{
			[GKey, GRequired, GLength(12)] public GString	ixp_den;
			[GRequired, GLength(4)] public GString lic;
			[GRequired] public GInt16		aktivita;
			public GInt16		arw;
			[GLength(50)] public GString poznamka;
			public GDate		dat_od;
			public GDate		dat_do;
			[GRequired, GLength(10)] public GString ico;
			[GRequired, GLength(10)] public GString ucs;
			[GLength(50)] public GString nazev;
			public GInt16		rok;
			[GRequired] public GInt16		typ_den;
			[GRequired] public GInt16		ktg_den;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
		    public GInt32		por_cislo_max;
		    public GInt32		subrada_max;
		    [GRequired] public GInt16		len_ac;
		    [GRequired] public GInt16		krok_uza;
		    /// <summary>
		    /// ixp_den_old has the same 12-character width as the key ixp_den.
		    /// </summary>
		    [GLength(12)] public GString ixp_den_old;
		    [GRequired, GLength(10)] public GString uus;
		    /// <summary>
		    /// prefix and suffix are both required and each allows up to 30 characters.
		    /// </summary>
		    [GRequired, GLength(30)] public GString prefix;
		    [GRequired, GLength(30)] public GString suffix;
	}
}
