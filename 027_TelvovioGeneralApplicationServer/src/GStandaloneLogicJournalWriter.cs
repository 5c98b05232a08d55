using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Journal of outside-logic calls for a process without the product database: the calls are
  /// written to the log only, their ids carry no journal row.
  /// </summary>
  public sealed class GStandaloneLogicJournalWriter : IGExternalLogicJournalWriter
  {
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    /// <summary>A new request id (sent as x-telvovio-id with the call).</summary>
    internal static string GenerateRequestID() => Guid.NewGuid().ToString();

    IGExternalLogicJournalID IGExternalLogicJournalWriter.CreateAibJournalID(string methodName, IGSessionInfo sessionInfo, Type connectorInterface, string url)
    {
      var journalID = new GExternalLogicJournalID.AIB(GenerateRequestID(), -1, GAibModuleScanner.FindModuleOn(connectorInterface).AibModule);
      Logger.Info("CreateJournalID[{JournalID}] {Method} {Url}", journalID, methodName, url);
      return journalID;
    }

    IGExternalLogicJournalID IGExternalLogicJournalWriter.CreateMailJournalID(IGSessionInfo sessionInfo) => new GExternalLogicJournalID.Mail(GenerateRequestID(), -1);

    void IGExternalLogicJournalWriter.Error(IGExternalLogicJournalID journalID, int vysledek_ext, string chyba_txt_ext)
    {
      Logger.Error("journalID-{JournalID} vysledek_ext:{vysledek_ext}, chyba_txt_ext:{chyba_txt_ext}", journalID, vysledek_ext, chyba_txt_ext);
    }

    void IGExternalLogicJournalWriter.OK(IGExternalLogicJournalID journalID, int vysledek_ext, string chyba_txt_ext, string aib_version)
    {
      Logger.Info("journalID-{JournalID} OK, aib_version:{aib_version}", journalID, aib_version);
    }
  }
}
