/*
 * Records external (AIB) calls in the ginlaib table. CreateAibJournalID creates a request id and,
 * for methods that are journalled, inserts a row marked Error in advance; the returned journal id
 * carries that row's ser_cislo. The later OK or Error call updates the same row by that serial. A
 * serial of -1 marks an id that has no stored row, so its update only logs. Mail ids never get a
 * stored row.
 */
using System;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationServer.Data.DbSql.Ginlaib;

namespace Telvovio.General.ApplicationServer
{
  internal sealed class GExternalLogicJournalWriter : GAppLogicServer, IGExternalLogicJournalWriter
  {
    IGExternalLogicJournalID IGExternalLogicJournalWriter.CreateAibJournalID(string methodName, IGSessionInfo sessionInfo, Type connectorInterface, string url)
    {
      var requestID       = GStandaloneLogicJournalWriter.GenerateRequestID();
      var moduleAttribute = GAibModuleScanner.FindModuleOn(connectorInterface);
      // Notification GetRequestContext and every Ping skip the database; their id still gets a new
      // request id, but with serial -1.
      if (!CanJournal(moduleAttribute,methodName))
      {
        return new GExternalLogicJournalID.AIB(requestID, -1, moduleAttribute.AibModule);
      }

      try
      {
        // The row starts as Error with empty external text, so a call whose outcome is never
        // reported stays recorded as failed.
        var logAibResponse = this.ExecuteScopedTx<GLogAib, GServiceSaveResponse<GAibLogDto>>(al => al.Upsert(new GAibLogDto
                                                                  {
                                                                    modul_aib     = moduleAttribute.AibModule.ToString(),
                                                                    metoda_aib    = methodName,
                                                                    dat_start     = DateTime.Now,
                                                                    log_por_cislo = sessionInfo.LogPorCislo,
                                                                    url           = url,
                                                                    vysledek      = GAibLogVysledekEnum.Error,
                                                                    chyba_txt_ext = "",
                                                                    vysledek_ext  = 0,
                                                                    request_id    = requestID,
                                                                    zmenu_prov    = sessionInfo.IxsZmp
                                                                  }));

        // A null response is treated as the table not being ready. The call goes on with serial -1
        // instead of failing.
        if (logAibResponse == null)
        {
          Logger.Warn("DB není připravena pro [ginlaib]");
          return new GExternalLogicJournalID.AIB(requestID, -1, moduleAttribute.AibModule);
        }

        Logger.Info("CreateJournalID[{journalID}]", logAibResponse);
        return new GExternalLogicJournalID.AIB(requestID, logAibResponse.Data.ser_cislo, moduleAttribute.AibModule);
      }
      catch (Exception ex)
      {
        // Insert failures are logged and not rethrown, so journalling cannot break the external
        // call; the id falls back to serial -1.
        Logger.Error(ex, "Selhal zápis do [ginlaib]");
      }
      return new GExternalLogicJournalID.AIB(requestID, -1, moduleAttribute.AibModule);
    }

    /// <summary>
    /// Decides whether a call gets a database row; only the two cases below are excluded.
    /// </summary>
    private static bool CanJournal(AibModuleAttribute moduleAttribute,string methodName)
    {
      if (moduleAttribute.AibModule == AibModules.mNotification &&
          methodName                == nameof(IGAibNotification.GetRequestContext))
      {
        return false;
      }

      if (methodName == nameof(IGAppLogicExternal.Ping))
      {
        return false;
      }

      return true;
    }

    IGExternalLogicJournalID IGExternalLogicJournalWriter.CreateMailJournalID(IGSessionInfo sessionInfo)
    {
      // Always returns serial -1, so UpdateAibJournal only logs Mail results.
      Logger.Warn("DB není připravena pro [ginlmai]");
      return new GExternalLogicJournalID.Mail(GStandaloneLogicJournalWriter.GenerateRequestID(), -1);
    }

    void IGExternalLogicJournalWriter.Error(IGExternalLogicJournalID journalID, int vysledek_ext, string chyba_txt_ext)
    {
      Logger.Error("journalID-{JournalID} vysledek_ext:{vysledek_ext}, chyba_txt_ext:{chyba_txt_ext}", journalID, vysledek_ext, chyba_txt_ext);
      UpdateAibJournal(journalID, GAibLogVysledekEnum.Error, vysledek_ext, chyba_txt_ext, string.Empty);
    }

    void IGExternalLogicJournalWriter.OK(IGExternalLogicJournalID journalID, int vysledek_ext, string chyba_txt_ext, string aib_version)
    {
      UpdateAibJournal(journalID, GAibLogVysledekEnum.OK, vysledek_ext, chyba_txt_ext, aib_version);
    }
    
    /// <summary>
    /// Logs every outcome first, at info for OK and at error otherwise. It writes only for a
    /// non-negative serial with ginlaib storage. For example, an id from a skipped Ping has serial
    /// -1 and stops after the log.
    /// </summary>
    private void UpdateAibJournal(IGExternalLogicJournalID journalID, GAibLogVysledekEnum aibLogVysledekEnum, int vysledek_ext, string chyba_txt_ext, string aib_version)
    {
      if (aibLogVysledekEnum == GAibLogVysledekEnum.OK)
      {
        Logger.Info("Update{Storage}Journal[{JournalID}] => {Result}", journalID.Storage, journalID, aibLogVysledekEnum);
      }
      else
      {
        Logger.Error("Update{Storage}Journal[{JournalID}] => {Result}", journalID.Storage, journalID, aibLogVysledekEnum);
      }
      if (journalID.SerialID < 0)
      {
        Logger.Debug("Záznam {JournalID} nebude uložen do databáze", journalID);
        return;
      }
      if (journalID.Storage == "ginlaib")
      {
        // Overwrites the result, version and external code and text of the row inserted by
        // CreateAibJournalID.
        this.ExecuteScopedTx<GLogAib>(al => al.UpdateBySerCislo(journalID.SerialID, aibLogVysledekEnum, aib_version, vysledek_ext, chyba_txt_ext, ""));
        return;
      }

      Logger.Warn("Journal storage for: {JournalID} is not implemented");
    }

    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
  }
}
