/*
 * Describes one row of table mzactyd keyed by the 16-bit typ_doza, with its text, a description,
 * and the k_v, k_s and k_xml columns capped at the stated lengths.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("mzactyd", DbRefresh = false, DbFromVersion = "390.0.0")]
  public class GMzactydDto : IGDto
  {
    [GKey]
    public GInt16 typ_doza;

    [GLength(254)]
    public GString typ_doza_txt;

    public GInt16 syst_ez;

    [GLength(254)]
    public GString popis;

    public GInt16 k_v;
    
    [GLength(15)]
    public GString k_s;

    [GLength(254)]
    public GString k_xml;
  }
}
