using Telvovio.General;

namespace Telvovio.ControlsLogic.Server {
  // 066 GSpisinb: the filing plan that a SIP package names must exist here before its documents are registered.
  partial class GSslsspl {
    /// <summary>
    /// Hledá aktivní spisový plán podle označení z balíčku (kód spis_pl nebo název), dostupný středisku ixsTre
    /// (plán bez výčtu, nebo výčtový plán přiřazený středisku v sslvspl); nalezený kód vrátí v spisPl.
    /// </summary>
    public bool ExistujeExterniSpisovyPlan(GString spisPlExt, GString ixsTre, ref GString spisPl, bool newTransaction = false) {
      if (spisPlExt == null || spisPlExt.IsNullOrEmpty)
        return false;
      GString nalezeny = InTransaction(newTransaction, () => SelectImmediateStringDef(
        "SELECT sslsspl.spis_pl FROM vas.sslsspl sslsspl WHERE (sslsspl.spis_pl = ? OR sslsspl.nazev = ?) AND sslsspl.aktivita = 100"
        + " AND (sslsspl.priz_vycet = 0 OR EXISTS (SELECT 1 FROM vas.sslvspl sslvspl WHERE sslvspl.spis_pl = sslsspl.spis_pl"
        + " AND sslvspl.ixs_tre = ? AND sslvspl.aktivita = 100)) ORDER BY 1",
        GString.Null, spisPlExt.Trim(), spisPlExt.Trim(), ixsTre ?? GString.Null));
      if (nalezeny.IsNullOrEmpty)
        return false;
      spisPl = nalezeny.Trim();
      return true;
    }
  }
}
