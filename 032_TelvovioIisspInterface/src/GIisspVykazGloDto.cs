/*
 * Carries one row of values with no key field and no length limits. Each GDecimal amount is
 * followed by a GBoolean with the same name plus a _b suffix, pairing every amount with a flag.
 */
using Telvovio.General;
//using Telvovio.General.GTypedList;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazGloDto : IGDto
  {		
		public GInt16 rok;
		public GInt16 mesic_do;		
		public GString isp_fim;
		public GInt32 neshoda;
		public GInt32 alternating;
		public GInt32 rozdily;
		public GString rozdily_txt;
		public GInt32 zdroj;
		public GInt32 pocet_rozdilu;
		public GString isp_par;
		public GString isp_pol;
		public GString isp_zdr;
		public GString isp_eds;
		public GString isp_ucl;
		public GString isp_pvs;
		public GDecimal c_r_sch;
		public GBoolean c_r_sch_b;
		public GDecimal c_r_zme;
		public GBoolean c_r_zme_b;
		public GDecimal c_r_kon;
		public GBoolean c_r_kon_b;
		public GDecimal c_sku;
		public GBoolean c_sku_b;	
  };
}
