/*
 * Maps table szrsisu, keyed by ixs_isu alone. The fields from ixs_isu through zmenu_prov all carry
 * GRequired, and ovm has declared length 36. Every field declared after zmenu_prov carries no
 * GRequired, so that tail may stay unset while the required base set is filled.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GSzrsisuDto <Trida>
  //
  // ************************************************************************

  [GTable("szrsisu", DbRefresh = false, DbFromVersion = "524.03.24.")]
  public class GSzrsisuDto: IGDto{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_isu;
    [GRequired()]
    public GInt32 ais;
    [GRequired()]
    [GLength(36,0)]
    public GString ovm;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_lpc;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GLength(12,0)]
    public GString ixs_cer;
    [GLength(65,0)]
    public GString subjekt;
    [GLength(10,0)]
    public GString typ_ovm_aisc;
    [GLength(12,0)]
    public GString ixs_cer_isep;
    /// <summary>
    /// The fields with the _crv suffix form one group: ldb_crv, pdb_crv, ixs_cer_crv_cli,
    /// ixs_cer_crv_srv, kod_pracoviste_crv, duvod_crv and kod_orp_crv. All of them are optional.
    /// </summary>
    [GLength(100,0)]
    public GString ldb_crv;
    [GLength(100,0)]
    public GString pdb_crv;
    [GLength(12,0)]
    public GString ixs_cer_crv_cli;
    [GLength(12,0)]
    public GString ixs_cer_crv_srv;
    [GLength(100,0)]
    public GString kod_pracoviste_crv;
    /// <summary>
    /// duvod_crv is declared with length 255, one more than the 254 used by duvod_txt and poznamka
    /// in the other classes.
    /// </summary>
    [GLength(255,0)]
    public GString duvod_crv;
    [GLength(10,0)]
    public GString kod_orp_crv;
  }

}
