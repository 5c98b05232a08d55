/*
 * Declares the ginsepa row shape as an IGDto of public G-typed fields. GTable sets DbRefresh =
 * false and a DbFromVersion string, and there is no behaviour.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ginsepa", DbRefresh = false, DbFromVersion = "390.04.38.")]
  public class GGinsepaDto : IGDto {
    /// <summary>
    /// ixs_epa is the only GKey field, a GLength(12) string like ixs_typ and ixs_fsk.
    /// </summary>
    [GKey][GRequired][GLength(12)] public GString ixs_epa;
    [GRequired][GLength(100)] public GString nazev;
    [GRequired][GLength(100)] public GString mailbox;
    [GLength(254)] public GString adr_odes;
    [GLength(254)] public GString subj_start;
    [GLength(254)] public GString subj_obsah;
    [GLength(254)] public GString poznamka;
    [GRequired] public GInt16 aktivita;
    [GRequired] public GDateTime dat_zmena;
    [GRequired][GLength(12)] public GString zmenu_prov;
    [GRequired] public GInt16 poradi;
    [GLength(12)] public GString ixs_typ;
    /// <summary>
    /// zpusob_dor is the only GInt16 here without GRequired.
    /// </summary>
    public GInt16 zpusob_dor;
    [GLength(12)] public GString ixs_fsk;
  }
}
