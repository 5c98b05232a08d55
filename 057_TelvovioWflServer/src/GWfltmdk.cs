/*
 * Deletes every vas.wfltmdk row for the current session's log_por_cislo, either in its own
 * transaction or in one the caller already holds. The parameterless overload always takes its own
 * transaction: it resets the server context, commits after the delete and disconnects in finally.
 */
using System;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.Diagnostics;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Temporary memory for dama tmdk
  /// </summary>
  public class GWfltmdk : global::Telvovio.General.ApplicationServer.GAppLogic, global::Telvovio.Wfl.Interface.IGWfltmdk
  {
    /// <inheritdoc cref="SmazVsechnyZaznamy(bool)"/>
    public void SmazVsechnyZaznamy()
    {
      SmazVsechnyZaznamy(true);
    }

    /// <summary>
    /// Smaze vsechny zaznamy
    /// </summary>
    public void SmazVsechnyZaznamy(bool newTransaction)
    {
      if (newTransaction)
        ReinitServerContext();

      try
      {
        GString splkey = new GString(12);

        // A probe reads ixb into a 12-character buffer, and the delete runs only when this call
        // returns true.
        if (Database.SQL.SelectImmediate("SELECT ixb FROM vas.wfltmdk WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo }, new IGDbType[] { splkey } ))
        {
          Database.SQL.Execute("DELETE FROM vas.wfltmdk WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo });

          if (newTransaction)
            Database.Commit();
        }
      }
      catch (Exception ex)
      {
        // Rollback runs for either value of newTransaction, before the error is wrapped with its
        // codes.
        Database.Rollback();
        throw new GWflServerException(26230093, 23420017, ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

  }
}
