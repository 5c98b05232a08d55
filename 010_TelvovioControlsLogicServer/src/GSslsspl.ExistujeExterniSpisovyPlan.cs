using Telvovio.General;

namespace Telvovio.ControlsLogic.Server {
  // 066 GSpisinb: the filing plan that a SIP package names must exist here before its documents are registered.
  partial class GSslsspl {
    /// <summary>
    /// Hledá aktivní spisový plán podle jeho externího označení (sslsspl.spis_pl_ext, jak ho GetSelect čte pro
    /// gdu_typ_inst), plán střediska ixsTre nebo plán bez střediska; nalezený kód plánu vrátí v spisPl.
    /// </summary>
    public bool ExistujeExterniSpisovyPlan(GString spisPlExt, GString ixsTre, ref GString spisPl, bool newTransaction = false) {
      if (spisPlExt == null || spisPlExt.IsNullOrEmpty)
        return false;
      GString nalezeny = InTransaction(newTransaction, () => SelectImmediateStringDef(
        "SELECT sslsspl.spis_pl FROM vas.sslsspl sslsspl WHERE sslsspl.spis_pl_ext = ? AND sslsspl.aktivita = 100"
        + " AND (sslsspl.ixs_tre = ? OR sslsspl.ixs_tre IS NULL) ORDER BY sslsspl.ixs_tre DESC",
        GString.Null, spisPlExt.Trim(), ixsTre ?? GString.Null));
      if (nalezeny.IsNullOrEmpty)
        return false;
      spisPl = nalezeny.Trim();
      return true;
    }
  }
}
