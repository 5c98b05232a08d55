using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System;
using System.IO;
using System.Xml;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Balíček ve formě SIP souboru.
  /// </summary>
  /// <see cref="http://rada.gov.cz/dwn/NGD_NSESSS_E_2012_11.pdf"/>
  /// <remarks>
  /// SIP - Submission Information Package
  /// Formáty souborů definující předání dat o dokumentech a úložištích
  /// mezi systémy resortu MV a NSESSS
  /// </remarks>
  public class GAip : GAppLogic
  {
    #region Fields

    private GWflLog wflLog = new GWflLog();

    #endregion

    #region Constructors

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public GAip()
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Metoda generuje SIP soubor pro daný úložišťovací protokol (<paramref name="ixp"/>).
    /// </summary>
    /// <param name="ixp">
    /// Úložišťovací protokol, pro který je SIP vytvářen.
    /// </param>
    /// <param name="metadata">
    /// Soubory, které obsahují metadata svázané s úložišťovacím protokolem,
    /// strukturovaná definicí METS (ve formě XML souboru).
    /// </param>
    /// <param name="aipName">
    /// Název AIP balíčku.
    /// </param>
    /// <param name="chyba">
    /// Text chyby.
    /// </param>
    /// <param name="otiskCert">
    /// Otisk certifikátu.
    /// </param>
    /// <param name="newTransaction">
    /// Příznak, zda se jedná o samostatnou transakce. V rámci spuštené transakce a při bezchybném
    /// provedení metody se provede Commite (v případě chyby Rollback).
    /// </param>
    /// <remarks>
    /// SIP - Submission Information Package
    /// Formáty souborů definující předání dat o dokumentech a úložištích
    /// mezi systémy resortu MV a NSESSS
    /// </remarks>
    /// <see cref="http://rada.gov.cz/dwn/NGD_NSESSS_E_2012_11.pdf"/>
    public System.IO.MemoryStream GenerateMets(GString ixp, XmlDocument[] metadata, out string aipName, out string chyba, string otiskCert, bool newTransaction)
    {
      // The subject system is taken from the current session.
      return GenerateMets(ixp, SessionInfo.IxsSu, metadata, out aipName, out chyba, otiskCert, newTransaction);
    }

    /// <summary>
    /// Metoda generuje SIP soubor pro daný úložišťovací protokol (<paramref name="ixp"/>),
    /// pro konkrétní informační systém subjektu (<paramref name="ixsSu"/>).
    /// </summary>
    /// <param name="ixp">
    /// Úložišťovací protokol, pro který je SIP vytvářen.
    /// </param>
    /// <param name="ixsSu">
    /// Konkrétní informační systém subjektu.
    /// </param>
    /// <param name="metadata">
    /// Soubory, které obsahují metadata svázané s úložišťovacím protokolem,
    /// strukturovaná definicí METS (ve formě XML souboru).
    /// </param>
    /// <param name="aipName">
    /// Název AIP balíčku.
    /// </param>
    /// <param name="chyba">
    /// Text chyby.
    /// </param>
    /// <param name="otiskCert">
    /// Otisk certifikátu.
    /// </param>
    /// <param name="newTransaction">
    /// Příznak, zda se jedná o samostatnou transakce. V rámci spuštené transakce a při bezchybném
    /// provedení metody se provede Commite (v případě chyby Rollback).
    /// </param>
    /// <remarks>
    /// SIP - Submission Information Package
    /// Formáty souborů definující předání dat o dokumentech a úložištích
    /// mezi systémy resortu MV a NSESSS
    /// </remarks>
    /// <see cref="http://rada.gov.cz/dwn/NGD_NSESSS_E_2012_11.pdf"/>
    public System.IO.MemoryStream GenerateMets(GString ixp, GString ixsSu, XmlDocument[] metadata,
      out string aipName, out string chyba, string otiskCert, bool newTransaction)
    {
      try
      {
        GSip oSip = new GSip();
        // These settings make GSip produce a standard package aimed at AIP, with metadata files
        // generated.
        oSip.GenerovatMetadataSouboru = true;
        oSip.TypBalicku = TypGenerovanehoBalicku.Standardni;
        oSip.TypDlePrijemce = TypGenerovanehoBalickuDlePrijemce.AIP;

        wflLog.Log(this, "Generování METS dokumentu.");
        // newTransaction is passed on unchanged, so GenerateSip controls commit and rollback for
        // this part.
        System.IO.MemoryStream iAipStream = oSip.GenerateSip(ixp, ixsSu, metadata,
          out aipName, out chyba, otiskCert, false, false, newTransaction);

        // GenerateSip can report failure through chyba without throwing. That text becomes an
        // exception here, which the catch below wraps again.
        if (!String.IsNullOrEmpty(chyba))
          throw new GException(29500351, 29550105, new object[] { chyba, ixp, chyba });

        return iAipStream;
      }
      catch (Exception ex)
      {
        // chyba joins the message with the inner exception's text. A null inner exception adds
        // nothing.
        chyba = ex.Message + ex.InnerException;

        wflLog.Log(this, ex.Message + ex.InnerException + ex.StackTrace);

        // Every failure, including the one raised above, leaves as a GException carrying the
        // original as its inner exception.
        throw new GException(29500180, 29550071, ex);
      }
    }

    /// <summary>
    /// Metoda generuje AIP soubor pro daný ixp a následně ukládá do úložiště pomocí ESÚ.
    /// </summary>
    /// <param name="ixp">Úložišťovací protokol, pro který je SIP vytvářen.</param>
    /// <param name="metadata">Soubory, které obsahují metadata svázané s úložišťovacím protokolem,
    /// strukturovaná definicí METS (ve formě XML souboru).</param>
    /// <param name="chyba">Text chyby.</param>
    /// <param name="otiskCert">Otisk certifikátu.</param>
    /// <param name="newTransaction">Příznak, zda se jedná o samostatný transakce. V rámci spuštené transakce
    /// a při bezchybném provedení metody se provede Commit (v případě chyby Rollback).</param>
    /// <returns>Id ve spisové službě, pod kterým byl dokument uložen.</returns>
    public GString VytvoritAipAUlozitDoUloziste(GString ixp, XmlDocument[] metadata, out string chyba, string otiskCert, bool newTransaction)
    {
      try
      {
        chyba = "";
        // Placeholder for the returned id. It is overwritten in both storage branches.
        GString uloziste = new GString((ushort)12);

        string aipName = "";

        if (newTransaction)
        {
          wflLog.Log(this, "ReinitServerContext.");
          // A fresh server context is needed before any database work when this call runs as its
          // own transaction.
          ReinitServerContext();
        }

        //1. Vytvoření SIP
        using (MemoryStream sipStream = this.GenerateMets(ixp, metadata, out aipName, out chyba, otiskCert, false)) //already in transaction
        {
          if (!String.IsNullOrEmpty(chyba))
            throw new GNonFatalException(29500533, 29550155, new object[] { chyba });

          //2. Uložení do ESÚ  
          wflLog.Log(this, "Ukládání souboru.");
          // The database parameter gdu_typ_inst picks the task code. Value 0 gives the CS code,
          // and any other value gives the DN code.
          GString uloha = Configuration.GetDatabaseParameter("gdu_typ_inst", 0) == 0 ?
            new GString("0000040000CS") : new GString("0000040000DN");
          GString ixeDok;

          // Passing false keeps the lookup inside this method's transaction. When an AIP already
          // exists, uloziste holds its ixb and the package becomes a new version of that document.
          if (ExistujeIxbAipVSpiszup(ixp, out uloziste, false)) //already in transaction
          {
            GInt32 l_oIdVazeb = new GInt32();
            new GWflEle().VlozNovouVerziEDokumentBezNastaveniVazby(uloziste, uloha,
              new GString("AIP balíček"), new GString("AIP balíček"), aipName + ".zip",
              sipStream, GString.Null, out l_oIdVazeb, out ixeDok, false);
          }
          else
          {
            // With no existing AIP, a new document is created and its id replaces the empty
            // uloziste buffer.
            uloziste = new GWflEle().VlozEDokumentBezNastaveniVazby(new GString("AIP balíček"), new GString("AIP balíček"),
              uloha, aipName + ".zip", sipStream, GString.Null, out ixeDok, false); //already in transaction
          }
          GSip sip = new GSip();
          // The record-to-document link is written in both branches, so a new version is linked
          // again.
          sip.VlozitIxbDoSpihvsa(uloziste, ixeDok, new GInt16((int)sip.m_eTypBalickuSpicsip), false);
        }

        wflLog.Log(this, "Commit.");
        // Commit happens only when this call owns the transaction. Otherwise the caller decides,
        // even though the log line above is always written.
        if (newTransaction)
          Database.Commit();

        return uloziste;
      }
      catch (Exception ex)
      {
        chyba = ex.Message + ex.InnerException;

        wflLog.Log(this, ex.Message + ex.InnerException + ex.StackTrace);
        wflLog.Log(this, "Rollback.");
        // Rollback runs only when this call owns the transaction, so the caller's pending work
        // in the shared transaction is kept.
        if (newTransaction)
          Database.Rollback();

        throw new GException(29500311, 29550093, ex, new object[] { ixp });
      }
      finally
      {
        wflLog.Log(this, "CondDbDisconnect.");
        // Disconnect only happens for a context this call opened, so a caller's connection stays
        // open.
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Ověří, zda dokument již má svůj ixb v Sip/AIP.
    /// </summary>
    /// <param name="ixsZup"><see cref="GString"/> ixs pro záznam v tabulce vas.SpiSZup</param>
    /// <param name="l_oIxbAip">Out <see cref="GString"/> ixb Sip/Aip.</param>
    /// <param name="newTransaction"></param>
    /// <returns>Jestli Sip/Aip již existuje</returns>
    private Boolean ExistujeIxbAipVSpiszup(GString ixsZup, out GString l_oIxbAip, bool newTransaction)
    {
      // Argument validation happens before the try block, so a missing ixsZup throws without a
      // rollback or disconnect.
      if (ixsZup == null || ixsZup.IsNullOrEmpty)
      {
        throw new GArgumentNullException(29500530, "ixsZup");
      }

      try
      {
        if (newTransaction)
          ReinitServerContext();

        // The 12-character buffer receives the selected ixb_aip and is also the out value when no
        // row matches.
        l_oIxbAip = new GString((UInt16)12);
        // Rows whose ixb_aip equals either of the two fixed identifiers are ignored, as if no AIP
        // were stored.
        bool l_bExistuje = Database.SQL.SelectImmediate("SELECT " +
                                    "ixb_aip " +
                                  "FROM " +
                                    "vas.spiszup spiszup " +
                                  "WHERE " +
                                    "ixs_zup = ? AND ixb_aip <> ? AND ixb_aip <> ?",
          new IGDbType[] { ixsZup, new GString("0000AWX00007"), new GString("0000AWX00012") },
          new IGDbType[] { l_oIxbAip });

        // Commit only happens for a transaction this method opened itself.
        if (newTransaction)
          this.Commit();

        // SelectImmediate can report a row whose ixb_aip is empty, so both the result flag and the
        // read value must hold before an existing AIP counts.
        return l_bExistuje && !l_oIxbAip.IsNullOrEmpty;
      }
      catch (GException ex)
      {
        wflLog.Log("Rollback");
        if (newTransaction)
          Database.Rollback();

        // Database errors are reported with their short message, and other exceptions with their
        // full message. Both roll back first when this call owns the transaction.
        throw new GSipException(29500531, 29550154, ex, new object[] { ixsZup.BaseValueTrimmed, ex.ShortMessage });
      }
      catch (Exception ex)
      {
        wflLog.Log("Rollback");
        if (newTransaction)
          Database.Rollback();

        throw new GSipException(29500532, 29550154, ex, new object[] { ixsZup.BaseValueTrimmed, ex.Message });
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion
  }
}
