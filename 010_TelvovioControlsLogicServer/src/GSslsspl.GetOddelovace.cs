using System.Data;
using System.Text;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Server {
  // 043 GDigitalniSpisovna hands a filing plan to the digital records office with the separators of its signs.
  partial class GSslsspl {
    public GString GetOddelovace(GString spisPlan, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetOddelovace(spisPlan));
    }

    /// <summary>
    /// Oddělovače úrovní spisových znaků plánu: znaky spisových znaků, které nejsou písmeno ani číslice,
    /// v pořadí prvního výskytu.
    /// </summary>
    public GString Trans_GetOddelovace(GString spisPlan) {
      if (spisPlan.IsNullOrEmpty)
        throw new GArgumentNullException(23300008);

      DataTable table = new DataTable();
      FillDataTable(table, "SELECT spis_znak FROM vas.sslsspz WHERE spis_pl = ?", spisPlan);
      StringBuilder separators = new StringBuilder();
      foreach (DataRow row in table.Rows)
        foreach (char c in row[0].ToString().Trim())
          if (!char.IsLetterOrDigit(c) && separators.ToString().IndexOf(c) < 0)
            separators.Append(c);
      return new GString(separators.ToString());
    }
  }
}
