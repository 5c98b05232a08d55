/*
 * Groups the vz_cislo_* strings, the priz_zve_* GInt16 fields and rezim_pri under a 12-character
 * PrimaryId, with no GTable on the class. ProjectRecordDto declares fields with these same names
 * and types.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [System.SerializableAttribute()]
  public class GIdentVZDto : IGDto
  {
    [GLength(12, false)]
    public GString PrimaryId;
    public GString vz_cislo_etrz;
    public GString vz_cislo_inen;
    public GString vz_cislo_prof;
    public GString vz_cislo_vevz;
    public GInt16 priz_zve_vevz;
    public GInt16 priz_zve_prof;
    public GInt16 priz_zve_etrz;
    public GInt16 priz_zve_inen;
    public GInt16 rezim_pri;
  }
}
