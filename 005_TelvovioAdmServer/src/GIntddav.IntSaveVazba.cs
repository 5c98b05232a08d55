using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Server
{
  public partial class GIntddav
  {
    /// <summary>
    /// Uloží vazbu interního identifikátoru na identifikátor externího systému v segmentu
    /// (intddav): a_aktivni dá aktivitu 100 (jinak 900), a_zrusit_ostatni nastaví ostatním vazbám
    /// téhož interního objektu v segmentu a externím systému aktivitu 900, a_priz_log se zapíše do
    /// priz_log. Záznam se založí nebo aktualizuje podle existence klíče.
    /// </summary>
    public void IntSaveVazba(GString a_id_int, GString a_id_ext, GString a_id_seg, string a_ixs_ext,
      bool a_aktivni, bool a_zrusit_ostatni, bool a_priz_log)
    {
      if (a_zrusit_ostatni)
        Database.DbCommand(21300695,
          "UPDATE vas.intddav SET aktivita = :aktivita WHERE id_int = :id_int AND id_seg = :id_seg AND ixs_ext = :ixs_ext AND id_ext <> :id_ext",
          new { aktivita = (GInt16)(short)900, id_int = a_id_int, id_seg = a_id_seg, ixs_ext = new GString(a_ixs_ext), id_ext = a_id_ext });
      ixs_ext = new GString(a_ixs_ext);
      id_seg = a_id_seg;
      id_ext = a_id_ext;
      id_int = a_id_int;
      s_gener = (GInt16)(short)0;
      priz_log = (GInt16)(short)(a_priz_log ? 1 : 0);
      aktivita = (GInt16)(short)(a_aktivni ? 100 : 900);
      DbSave(GRezimObjEnum.save);
    }
  }
}
