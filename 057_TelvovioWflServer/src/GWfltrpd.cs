/*
 * Stores per-session rows in vas.wfltrpd keyed by log_por_cislo, with the same delete, load and
 * insert shape as the tprd store. InsertData takes GSxsVyber items and passes each Sxs value
 * through GSxs to fill the ixp, lic and por_cislo columns, saving Vyber in m_vyber. LoadData reads
 * back only ixp. The public partial declarations share attribute arguments with the Trans_ methods
 * of the same name, and poradi keeps the insert order for loading.
 */
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Diagnostics;

namespace Telvovio.Wfl.Server
{
  public partial class GWfltrpd : GAppLogic, IGWfltrpd
  {
    [GTransactionException(23900230, 23920002, typeof(GException))]
    private void Trans_Commit_SmazVsechnyZaznamy()
    {
      GString splkey = new GString(12);

      // A true result from the probe select gates the delete of all the session's rows.
      if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.wfltrpd WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo }, new IGDbType[] { splkey }))
        Database.SQL.Execute("DELETE FROM vas.wfltrpd WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo });
    }
    /// <summary>
    /// Smaze vsechny zaznamy
    /// </summary>
    [GTransactionException(23900230, 23920002, typeof(GException))]
    public partial void SmazVsechnyZaznamy(bool newTransaction = false);

    [GTransactionException(23900231, 23920002, typeof(GException))]
    private GString[] Trans_LoadData()
    {
      DataTable zdtTable = new DataTable();
      FillDataTable(zdtTable, "SELECT ixp FROM vas.wfltrpd WHERE log_por_cislo = ? ORDER BY poradi", new IGDbType[] { SessionInfo.LogPorCislo });

      GString[] gstPole = new GString[zdtTable.Rows.Count];

      int i = 0;
      foreach (DataRow row in zdtTable.Rows)
        gstPole[i++] = new GString(row["ixp"].ToString(), 12);

      return gstPole;
    }

    /// <summary>
    /// Nacte obsah trpd
    /// </summary>    
    [GTransactionException(23900231, 23920002, typeof(GException))]
    public partial GString[] LoadData(bool newTransaction = false);

    [GTransactionException(23900232, 23920002, typeof(GException))]
    private void Trans_Commit_InsertData(GSxsVyber[] pole)
    {
      string sql = "INSERT INTO vas.wfltrpd " +
                                     " (log_por_cislo, ixp, lic, por_cislo, m_vyber, poradi)" +
                                     " VALUES (?,?,?,?,?,?)";

      for (int i = 0; i < pole.Length; i++)
      {
        // A GSxs is built from the item's Sxs to obtain the Ixp, Lic and PorCislo values bound
        // below.
        GSxs zstm = new GSxs(pole[i].Sxs);

        // Parameter order matches the column list, and poradi i+1 gives the first item 1 and the
        // second 2.
        Database.SQL.Execute(sql, new IGDbType[] {  SessionInfo.LogPorCislo,
                                                                        zstm.Ixp,
                                                                        zstm.Lic,
                                                                        zstm.PorCislo,
                                                                        pole[i].Vyber,
                                                                        new GInt32(i+1) } );
      }
    }

    /// <summary>
    /// Uloz obsah do dama trpd.
    /// </summary>
    [GTransactionException(23900232, 23920002, typeof(GException))]
    public partial void InsertData(GSxsVyber[] pole, bool newTransaction = false);

  }
}
