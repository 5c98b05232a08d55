/*
 * Declares a data object whose identity is a composite key made of four fields. The class
 * implements IGDtoWithCompositeKey. Every other field is a plain value, and the GLength attributes
 * on string fields set their maximum lengths. The class holds no methods, so it only carries
 * values and attribute metadata.
 */
using Telvovio.General;
//using Telvovio.General.GTypedList;

namespace Telvovio.Iissp.Interface
{
  public class GIisspStavRezervacePolozkaDto : IGDtoWithCompositeKey
	{
		/// <summary>
		/// ixs_hpr has GKey without an Order, and the next three fields have GKey with Order 1, 2
		/// and 3. Together these four fields form the composite key.
		/// </summary>
		[GKey]
		[GLength(12)]
		public GString ixs_hpr;
    [GKey(Order = 1)]
		public GInt32 id_hdr;
    [GKey(Order = 2)]
		[GLength(10)]
		public GString id_hdr_ris;
    [GKey(Order = 3)]
		public GInt32 radek_hdr_ris;
		/// <summary>
		/// The fields from here on are not part of the key.
		/// </summary>
		public GInt32 id_volani_ssp;
		[GLength(10)]
		public GString id_hdr_vcl;
		public GInt32 radek_hdr_vcl;
		public GInt16 s_rezsp_isp;
		public GDate dat_spl;
		public GDecimal c_rsp_isp;
		[GLength(3)]
		public GString mena_c_rsp;
		public GDecimal c_cerp_isp;
		[GLength(3)]
		public GString mena_c_cerp;
		[GLength(60)]
		public GString popis;
		[GLength(16)]
		public GString isp_fim;
		[GLength(10)]
		public GString isp_zdr;
		[GLength(16)]
		public GString isp_par;
		[GLength(24)]
		public GString isp_pol;
		[GLength(15)]
		public GString isp_eds;
		[GLength(10)]
		public GString isp_pvs;
		[GLength(9)]
		public GString isp_ucl;
		[GLength(3)]
		public GString isp_zj;
		[GLength(6)]
		public GString isp_uj;
		[GLength(7)]
		public GString isp_uz;
		public GDateTime dat_dotaz;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GDecimal c_rsp_gin;
		public GInt32 radek_hdr;
		public GInt16 s_rezsp_gin;
		public GDecimal c_cerp_gin;
		public GDecimal c_cerp_xma;
		public GDecimal c_cerp_xma_xx;
		public GInt16 mesden;
		public GDecimal k_uvolneni;
		public GInt16 s_vyriz_rezsp;
	};
}
