/*
 * Maps table szrsage with one row per agenda string of length 15. Its required columns include
 * nazev, ixs_lpc, ur_pri, priz_agr and s_prist_rob.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("szrsage", DbRefresh = false, DbFromVersion = "390.04.35.")]
  public class GSzrsageDto : IGDto {
    [GKey()]
    [GRequired()]
    [GLength(15)]
    public GString agenda;
    [GRequired()]
    [GLength(254)]
    public GString nazev;
    [GRequired()]
    public GInt16 aktivita;
    [GLength(254)]
    public GString poznamka;
    [GRequired()]
    [GLength(12)]
    public GString ixs_lpc;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12)]
    public GString zmenu_prov;
    [GRequired()]
    public GInt16 ur_pri;
    [GRequired()]
    public GInt16 priz_agr;
    /// <summary>
    /// dat_od and dat_do are optional GDate values, unlike the required GDateTime dat_zmena.
    /// </summary>
    public GDate dat_od;
    public GDate dat_do;
    public GInt32 ag_role_num;
    [GLength(100)]
    public GString ag_role_status;
    [GLength(50)]
    public GString cs2_ag_role;
    /// <summary>
    /// The list columns differ in declared length: 300 here, 254 for _ros, 1700 for _isc and _iseo,
    /// and 700 for sezn_udaju_aiseop.
    /// </summary>
    [GLength(300)]
    public GString seznam_udaju;
    [GRequired()]
    public GInt16 s_prist_rob;
    [GLength(254)]
    public GString seznam_udaju_ros;
    [GLength(1700)]
    public GString seznam_udaju_isc;
    [GLength(1700)]
    public GString seznam_udaju_iseo;
    [GLength(700)]
    public GString sezn_udaju_aiseop;
  }
}
