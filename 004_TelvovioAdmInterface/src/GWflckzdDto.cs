/*
 * Describes one row of table wflckzd: an Int16 key marked required, a required text up to 50
 * characters, and two optional code fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   [GTable("wflckzd", DbRefresh = false, DbFromVersion = "388.04.20.")]
   public class GWflckzdDto : IGDto
   {
      [GKey][GRequired]
      public GInt16 ktg_zp_dor;

      [GRequired][GLength(50)]
      public GString ktg_zp_dor_txt;

      public GInt16 k_v;

      [GLength(15)]
      public GString k_s;
   } // GWflckzdDto
}
