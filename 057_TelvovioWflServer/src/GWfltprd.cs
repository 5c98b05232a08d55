/*
 * Keeps an ordered list of 12-character ixp keys in vas.wfltprd for each session's log_por_cislo.
 * Private Trans_ methods hold the SQL for deleting, loading and inserting. Each public partial
 * declaration carries the same GTransactionException arguments as the Trans_ method of the
 * matching name. InsertData numbers rows from 1 in poradi, so LoadData, which sorts by poradi,
 * returns the keys in insert order.
 */
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Diagnostics;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Temporary memory for dama tprd
  /// </summary>
  public partial class GWfltprd : GAppLogic, IGWfltprd
  {
    [GTransactionException(23900236, 23920002, typeof(GException))]
    private void Trans_Commit_SmazVsechnyZaznamy()
    {
      GString splkey = new GString(12);

      // Rows are deleted only when the probe select of ixp into the 12-character buffer returns
      // true.
      if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.wfltprd WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo }, new IGDbType[] { splkey }))
        Database.SQL.Execute("DELETE FROM vas.wfltprd WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo });
    }

    /// <summary>
    /// Smaze vsechny zaznamy
    /// </summary>
    [GTransactionException(23900236, 23920002, typeof(GException))]
    public partial void SmazVsechnyZaznamy(bool newTransaction = false);

    [GTransactionException(23900237, 23920002, typeof(GException))]
    private GString[] Trans_LoadData()
    {
      DataTable zdtTable = new DataTable();
      FillDataTable(zdtTable, "SELECT ixp FROM vas.wfltprd WHERE log_por_cislo = ? ORDER BY poradi", new IGDbType[] { SessionInfo.LogPorCislo });

      // The array length equals the row count, so a session without rows yields an empty array
      // rather than null.
      GString[] gstPole = new GString[zdtTable.Rows.Count];

      int i = 0;
      foreach (DataRow row in zdtTable.Rows)
        gstPole[i++] = new GString(row["ixp"].ToString(),12);

      return gstPole;
    }

    /// <summary>
    /// Nacte obsah tprd
    /// </summary>    
    [GTransactionException(23900237, 23920002, typeof(GException))]
    public partial GString[] LoadData(bool newTransaction = false);


    [GTransactionException(23900238, 23920002, typeof(GException))]
    private void Trans_Commit_InsertData(GString[] pole)
    {
      string sql = "INSERT INTO vas.wfltprd "+
                                     " (log_por_cislo, ixp, poradi)"+
                                    " VALUES (?,?,?)";


      // poradi is i+1, so three keys get the rows 1, 2 and 3, matching the array order.
      for(int i=0; i<pole.Length; i++)
      {
        Database.SQL.Execute(sql, new IGDbType[] {
                                        SessionInfo.LogPorCislo,
                                        pole[i],
                                        new GInt32(i+1) } );
      }
    }

    /// <summary>
    /// Uloz obsah do dama tprd.
    /// </summary>
    [GTransactionException(23900238, 23920002, typeof(GException))]
    public partial void InsertData(GString[] pole, bool newTransaction = false);
  }
}
