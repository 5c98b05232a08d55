/*
 * Row DTO tagged GTable("Seznam") with no GKey or GRequired members, so nothing here marks which
 * fields identify a row; GLength caps most strings, but the two _prim fields have none.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GEkospdeDto : IGDto
	{
		[GLength(12)]
		public GString ixp;
		public GInt32 radek_pde;
		public GInt16 rok_dph;
		[GLength(60)]
		public GString ec_dd;
		[GLength(12)]
		public GString ixs_esu;
		[GLength(15)]
		public GString dic_esu;
		[GLength(10)]
		public GString ico_esu;
		[GLength(57)]
		public GString osoba_esu;
		public GDate dat_nar_esu;
		[GLength(100)]
		public GString adresa_esu;
		public GDate dat_zdan;
		public GDate dat_upd;
		public GDate dat_vyst;
		public GDate dat_dor;
		public GDate dat_evid;
		public GInt16 priz_ozp;
		public GInt16 priz_pomer;
		public GInt16 priz_inr;
		[GLength(60)]
		public GString ec_dd_puv;
		public GInt16 typ_ag;
		public GInt16 ktg_typ;
		[GLength(12)]
		public GString ixs_typ;
		[GLength(12)]
		public GString ixp_den;
		public GInt16 priz_pdp;
		public GInt16 priz_zpl;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		/// <summary>
		/// The _o members repeat ec_dd, dic_esu, dat_nar_esu and dat_upd with the same types and
		/// the same limits of 60 and 15.
		/// </summary>
		[GLength(60)]
		public GString ec_dd_o;
		[GLength(15)]
		public GString dic_esu_o;
		public GDate dat_nar_esu_o;
		public GDate dat_upd_o;
		public GInt16 priz_zahr;

		// pro porovnání a unmodifikaci
		public GString ixp_prim;
		/// <summary>
		/// radek_pde_prim mirrors radek_pde's type just as ixp_prim mirrors ixp, but ixp_prim lacks
		/// ixp's GLength(12).
		/// </summary>
		public GInt32 radek_pde_prim;
	}
}
