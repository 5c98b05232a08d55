/*
 * Maps the smlsste table as a single-key record on ixs_ste that implements IGDto rather than the
 * composite-key interface.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("smlsste", DbRefresh = false, DbFromVersion = "390.03.19.")]
	public class GSmlssteDto : IGDto
	{

			[GKey, GRequired, GLength(12)] public GString ixs_ste;
			[GRequired] public GInt16		aktivita;
			[GLength(16)] public GString zkratka;
			[GLength(50)] public GString nazev;
			/// <summary>
			/// poznamka allows up to 254 characters, the widest string limit in this document.
			/// </summary>
			[GLength(254)] public GString poznamka;
			[GRequired, GLength(4)] public GString typ_phl;
			[GRequired] public GInt16		zp;
			/// <summary>
			/// poc_splatek is the only optional numeric column, and every other GInt16 here is
			/// required.
			/// </summary>
			public GInt16		poc_splatek;
			[GRequired] public GInt16		typ_gen;
			[GRequired] public GInt16		priz_per;
			[GRequired] public GInt16		ktg_upo;
			[GRequired] public GInt16		posun_dat_spl;
			[GRequired] public GInt16		priz_zaok;
			[GRequired] public GInt16		perioda;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
