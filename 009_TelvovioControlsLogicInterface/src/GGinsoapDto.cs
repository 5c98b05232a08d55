/*
 * Declares public string, date-time and Int16 wrapper fields for the GTable named ginsoap, whose
 * attribute also sets DbRefresh to false and gives a DbFromVersion string.
 */
using Telvovio.General;


namespace Telvovio.ControlsLogic.Interface
{
  [GTable("ginsoap", DbRefresh = false, DbFromVersion = "388.03.48.")]
  public class GGinsoapDto : IGDto
  {
    /// <summary>
    /// ixs_oap is the only GKey field, and it also carries GRequired and a GLength of 12.
    /// </summary>
    [GKey]
    [GRequired(0)]
    [GLength(12, 0)]
    public GString ixs_oap;

    [GRequired(0)]
    [GLength(100, 0)]
    public GString nazev;

    public GDateTime dat_od;

    public GDateTime dat_do;

    [GLength(254,0)]
    public GString tenant_id;

    [GRequired(0)]
    public GInt16 typ_cloudu;

    [GLength(254, 0)]
    public GString clie_id;

    [GLength(254, 0)]
    public GString cl_sec;

    [GLength(254, 0)]
    public GString o365_url;

    [GRequired(0)]
    public GInt16 typ_aut_oauth;

    [GRequired(0)]
    public GInt16 aktivita;

    [GLength(254, 0)]
    public GString poznamka;

    [GRequired(0)]
    public GDateTime dat_zmena;

    [GRequired(0)]
    [GLength(12, 0)]
    public GString zmenu_prov;
  }
}
