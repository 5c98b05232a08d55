/*
 * Maps one row of table gincobj, keyed by the single GInt16 typ_obj, with GLength limits on its
 * string columns and GInt16 values in the rest.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("gincobj", DbRefresh = false, DbFromVersion = "525.0.0")]
  public class GGincobjDto : IGDto
  {
    [GKey]
    public GInt16 typ_obj;
    [GLength(100)]
    public GString typ_obj_txt;
    [GLength(9)]
    public GString tabname;
    [GLength(9)]
    public GString tabname_hi;
    public GInt16 k_v;
    [GLength(15)]
    public GString k_s;
    [GLength(15)]
    public GString param_hv;
    [GLength(15)]
    public GString param_hs;
    public GInt16 priz_od_do_akt;
    public GInt16 usr_od_do_akt;
    public GInt16 priz_zobr_trla;
  }

}
