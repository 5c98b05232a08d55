/*
 * Stores the results of electronic-signature checks, antivirus scans, file records and file links
 * as rows inserted into database tables, updates two flags on wflsepx rows, and exports a
 * document's electronic files into a zip archive. The insert methods carry the
 * GTransactionException attribute and send their values as parameters built by
 * GInsertUpdateBuilder, with the change time taken from the database clock. Two fields are shared
 * across calls: the PorCisHver counter numbers signature items that have no order number yet, and
 * VnorenePrilohy collects every file record saved. The zip export goes through a public overload
 * that creates a temporary zip file. A private overload then exports each file into a temporary
 * directory, writes history entries and packs the directory, and both levels delete their
 * temporary files in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
//using Database;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.DataMessage.Config;
//using Telvovio.Support.SignVerify.Verification;
//using Telvovio.Tools.DopisOnline;
using Telvovio.Wfl.Interface;
namespace Telvovio.Wfl.Server
{
  /// Server implementace aplikační logiky modulu Wfl - Elektronické podepisování a ukládání
  public partial class GWflEle
  {
    /// <summary>
    /// Inserts one vas.wflhsop row for every item in the ExpandedStructure of every signature in
    /// AllSignatureInfos. If _data or its list is null, nothing is written. Every row gets the same
    /// _ixsUlo, and the same _hashSouboru goes into both the original-file and the signed-file hash
    /// columns.
    /// </summary>
    [GTransactionException(23900662, 23920002, typeof(GException))]
    private void Trans_Commit_SaveDataHistorieOvereniVnorenych(GString _ixsUlo, string _hashSouboru, GWflSignMarkConfig _data)
    {
      if (_data != null && _data.AllSignatureInfos != null)
      {
        foreach (GWflOverInfoItem overInfo in _data.AllSignatureInfos)
        {
          foreach (GWflOverInfoItem item in overInfo.ExpandedStructure)
          {
            // A CAdES item whose verification type is the time stamp is recorded as a Timestamp.
            // This must run before the CRL and OCSP lookups below, because they check for
            // Timestamp to decide whether to use the parent's data.
            if (item.Typ_Sgn == (int)ESignType.Cades && item.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
              item.Typ_Sgn = (int)ESignType.Timestamp;

            // A missing or pre-1900 date is replaced with 1900-01-01, so every row gets a date no
            // earlier than that floor. For example, year 1 becomes 1900-01-01.
            if ((item.SignDate == null) || (item.SignDate.Value.Year < 1900))
              item.SignDate = new DateTime(1900, 1, 1);

            if ((item.VerifiedToTime == null) || (item.VerifiedToTime.Value.Year < 1900))
              item.VerifiedToTime = new DateTime(1900, 1, 1);

            GString poznamka1 = string.Empty;
            GString poznamka2 = string.Empty;
            // The trimmed status is split at 254 characters. For example, a 300-character status
            // puts its first 254 characters in poznamka1 and the remaining 46 in poznamka2, while
            // a shorter status goes whole into poznamka1.
            if (item.Status.Trim().Length > 254)
            {
              poznamka1 = new GString(item.Status.Trim().Substring(0, 254));
              poznamka2 = new GString(item.Status.Trim().Substring(254));
            }
            else
            {
              poznamka1 = new GString(item.Status.Trim());
            }

            // When the signature, the certificate, the verification flag and the state are all
            // successful, the status text is dropped. A resource text is used instead, chosen by
            // whether the item is a signature, and the second note is cleared.
            if ((item.SigValid == true) && (item.CertValid == true) && (item.PriznakOvereni == PrizVerif.Overeno) && (item.StavOvereni == StavVerif.OK))
            {
              if (item.TypOvereni == ElpCasRazitkoEnum.Podpis)
              {
                poznamka1 = GResources.GetResourceText(29350038);
              }
              else
              {
                poznamka1 = GResources.GetResourceText(29350037);
              }

              poznamka2 = string.Empty;
            }

            // The CRL id stays GString.Null unless validation info exists and its CrlId is
            // non-zero.
            GString idCrl = GString.Null;
            if (item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.CrlId != 0)
            {
              idCrl = new GString(item.CertifikatValidationInfo.CrlId.ToString());
            }

            GCRL crl;
            if (item.Parent != null && item.Typ_Sgn == (int)ESignType.Timestamp && (item.CRLSet == null || item.CRLSet.Count == 0))
            {
              //postupuj jako u datové zprávy, crl bereme z nadřízeného podpisu
              crl = item.Parent.GetLastCrl(item.Certificate, new DateTime(1900, 1, 1), false);
            }
            else
              crl = item.GetLastCrl(item.Certificate, new DateTime(1900, 1, 1), false);
            // The CRL date comes from the found CRL. If no CRL was found, it falls back to
            // KnownCrlDate, but only when the revocation info is embedded and was verified through
            // CRL; otherwise it is null. idCrlIn below follows the same three-way choice, using
            // the CRL number or CrlId.
            GDateTime dateCrl = (crl != null)
              ? new GDateTime(crl.Date)
              : (item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.IsRevocationInfoEmbedded && item.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.CRL
                ? new GDateTime(item.CertifikatValidationInfo.KnownCrlDate) : GDateTime.Null);
            GString idCrlIn = (crl != null)
              ? new GString(crl.Number.ToString())
              : (item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.IsRevocationInfoEmbedded && item.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.CRL
                ? new GString(item.CertifikatValidationInfo.CrlId.ToString()) : GString.Null);

            GOCSP ocsp;
            if (item.Parent != null && item.Typ_Sgn == (int)ESignType.Timestamp && (item.OCSPResponseSet == null || item.OCSPResponseSet.Count == 0))
            {
              //postupuj jako u datové zprávy, ocsp bereme z nadřízeného podpisu
              ocsp = item.Parent.GetLastOCSP(item.Certificate, new DateTime(1900, 1, 1), false);
            }
            else
              ocsp = item.GetLastOCSP(item.Certificate, new DateTime(1900, 1, 1), false);

            // Mirrors the CRL choice for OCSP: the found response's ThisUpdate, otherwise the
            // embedded VerifyToOcspDate when verified through OCSP, otherwise null.
            GDateTime dateOCSP = (ocsp != null)
              ? new GDateTime(ocsp.ThisUpdate)
              : (item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.IsRevocationInfoEmbedded && item.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.OCSP
                ? new GDateTime(item.CertifikatValidationInfo.VerifyToOcspDate) : GDateTime.Null);

            // The post-increment hands the current counter value to the item and then advances the
            // shared counter. Numbers therefore keep rising across items, signatures and later
            // calls on the same instance.
            if ((item.PorCisHver == null) || item.PorCisHver.IsNull)
            { //pokud pořadí nemám, přidělím další v pořadí
              item.PorCisHver = PorCisHver++;
            }

            GInt32 porCisHver = item.PorCisHver;
            // Items without a parent store 0 as the parent order number, so top-level signatures
            // can be told apart from nested ones.
            GInt32 porCisHverNad = item.Parent != null ? item.Parent.PorCisHver : new GInt32(0);

            bool isLTVCompleted = item.IsLTVCompleted;
            // The PAdES level is stored only when LTV is complete; otherwise the level is recorded
            // as neurceno.
            GInt16 typLtv = new GInt16((isLTVCompleted) ? (int)item.GetPAdESLevel() : (int)PAdESLevel.neurceno);
            // Protocol ids are cut to 20 characters. For example, a 25-character id keeps its
            // first 20.
            int idMaxPoznDelka = 20;
            GString ixbProt = GString.Null;
            GString ixbProtUziv = GString.Null;
            GString protId=GString.Null;
            // Protocols are matched by their XML or PDF extension, ignoring case, and only the
            // first match of each is used. The PDF Ixb goes to the user-protocol column and the
            // XML Ixb to the protocol column. protId is set from the PDF first and then
            // overwritten by the XML, so the XML id wins when both exist.
            if (item.Protocols != null && item.Protocols.Count > 0)
            {
              GSignVerifyProtocol protXml = item.Protocols.Find(prot => prot.Filename.ToUpper().EndsWith(".XML"));
              GSignVerifyProtocol protPdf = item.Protocols.Find(prot => prot.Filename.ToUpper().EndsWith(".PDF"));

              if (protPdf != null)
              {
                if ((protPdf.Ixb != null) && (!protPdf.Ixb.IsNullOrEmpty))
                  ixbProtUziv = protPdf.Ixb;
                protId = new GString(protPdf.Id.Length > idMaxPoznDelka ? protPdf.Id.Substring(0, idMaxPoznDelka) : protPdf.Id); //delka 20
              }

              if (protXml != null)
              {
                if ((protXml.Ixb != null) && (!protXml.Ixb.IsNullOrEmpty))
                  ixbProt = protXml.Ixb;
                protId = new GString(protXml.Id.Length > idMaxPoznDelka ? protXml.Id.Substring(0, idMaxPoznDelka) : protXml.Id);//delka 20
              }
            }
            // dat_zmena is added directly as the database system date rather than as a bound
            // parameter. All the other values are passed as parameters in the order they are added
            // here.
            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
            sb.Add("ixs_ulo", _ixsUlo);
            sb.AddDirect("dat_zmena", DBConst.Sysdate);
            sb.Add("soubor_orig_hash", new GString(_hashSouboru));
            sb.Add("soubor_podp_hash", new GString(_hashSouboru));
            sb.Add("ixs_cer", IGWflCommon.GetValidIxsCer(item.IxsCer));
            sb.Add("dat_podpisu", new GDateTime(item.SignDate));
            sb.Add("dat_over_k", new GDateTime(item.VerifiedToTime));
            sb.Add("typ_sgn", item.Typ_Sgn);
            sb.Add("priz_verif", new GInt16((int)item.PriznakOvereni));
            sb.Add("stav_verif", new GInt16((int)item.StavOvereni));
            sb.Add("hu_sajn", new GInt16(20));
            sb.Add("poznamka", new GString(IGWflCommon.NormalizujDelkuTextu(((GString)poznamka1).ToString().Trim(), 254)));
            sb.Add("poznamka2", new GString(IGWflCommon.NormalizujDelkuTextu(((GString)poznamka2).ToString().Trim(), 254)));
            sb.Add("priz_crl_akt", item.GetPrizAktCrl());
              sb.Add("ixb_crl", GString.Null);
            sb.Add("id_crl", idCrl);
            sb.Add("aktivita", new GInt16(100));
            sb.Add("zmenu_prov", SessionInfo.IxsZmp);
            sb.Add("por_cislo_hver", porCisHver);
            sb.Add("por_cislo_hver_nad", porCisHverNad);
            sb.Add("dat_crl", dateCrl);
            sb.Add("id_crl_in", idCrlIn);
            // Unlike dateCrl and dateOCSP, these two columns take the validation-info dates only
            // when they are strictly later than 1900-01-01. The floor date itself is stored as
            // null.
            sb.Add("dat_crl_in", item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.KnownCrlDate > new DateTime(1900, 1, 1) ? new GDateTime(item.CertifikatValidationInfo.KnownCrlDate) : GDateTime.Null);
            sb.Add("dat_ocsp", item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.VerifyToOcspDate > new DateTime(1900, 1, 1) ? new GDateTime(item.CertifikatValidationInfo.VerifyToOcspDate) : GDateTime.Null);
            sb.Add("dat_ocsp_in", dateOCSP);
            sb.Add("zpus_over", new GInt16(2));
            sb.Add("over_plugin", !item.Plugin.HasValue ? new GInt16(1) : new GInt16((int)item.Plugin.Value)); //default = 1
            sb.Add("ixb_prot", ixbProt);
            sb.Add("stav_ltv", new GInt16(isLTVCompleted? (int)GWflSixbStavLtvEnum.Complete:(int)GWflSixbStavLtvEnum.Missing));
            sb.Add("typ_ltv", typLtv);            
            sb.Add("podp_standard", GString.Null);
            sb.Add("ixb_prot_uziv", ixbProtUziv);
            sb.Add("prot_id", protId);
            sb.Add("dat_over_k_typ", new GInt16((int)item.VerifDateType));

            // The statement text comes from the builder's column list and placeholders, and the
            // values travel separately in InParams. One insert runs per item.
            string sqlHashString = "INSERT INTO vas.wflhsop " + sb.Insert + " VALUES " + sb.Values;
            SQL.Execute(sqlHashString, sb.InParams);
          }
        }
      }
    }
    /// <summary>
    /// Apart from the "UNKNOWN" defaults for provider and version, every DTO field is inserted as
    /// it is.
    /// </summary>
    [GTransactionException(23900659, 23920002, typeof(GException))]
    private void Trans_Commit_SaveDataAntiviroveKontroly(GWflhsoaDto _data)
    {
      //vyplnim výchozí hodnoty u zapovinnych polí, nedam pustit null
      if (_data.provider.IsNullOrEmpty)
        _data.provider = "UNKNOWN";
      if (_data.verze.IsNullOrEmpty)
        _data.verze = "UNKNOWN";

      GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
      sb.Add("ixs_ulo", _data.ixs_ulo);
      sb.Add("soubor_hash512", _data.soubor_hash512);
      sb.Add("provider", _data.provider);
      sb.Add("produkt", _data.produkt);
      sb.Add("verze", _data.verze);
      sb.Add("verze_vdb", _data.verze_vdb);
      sb.Add("vysl_antiviru", _data.vysl_antiviru);
      sb.Add("poznamka", _data.poznamka);
      sb.AddDirect("dat_zmena", DBConst.Sysdate);
      sb.Add("zmenu_prov", SessionInfo.IxsZmp);
      string sqlHashString = "INSERT INTO vas.wflhsoa " + sb.Insert + " VALUES " + sb.Values;
      SQL.Execute(sqlHashString, sb.InParams);
    }
    /// <summary>
    /// Records a link of the given type between two file hashes, marked with activity 100.
    /// </summary>
    [GTransactionException(23900661, 23920002, typeof(GException))]
    private void Trans_Commit_SaveDataVazebSouboru(GWflvsouDto _data)
    {
      GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
      sb.Add("ixs_ulo", _data.ixs_ulo);
      sb.Add("soubor_hash512_1", _data.soubor_hash512_1);
      sb.Add("soubor_hash512_2", _data.soubor_hash512_2);
      sb.Add("typ_vazby_soub", _data.typ_vazby_soub);
      sb.Add("aktivita", new GInt16(100));
      sb.AddDirect("dat_zmena", DBConst.Sysdate);
      sb.Add("zmenu_prov", SessionInfo.IxsZmp);
            string sqlHashString = "INSERT INTO vas.wflvsou " + sb.Insert + " VALUES " + sb.Values;
      SQL.Execute(sqlHashString, sb.InParams);
    }
    /// <summary>
    /// The DTO is added to VnorenePrilohy only after the insert returns. A failed insert throws
    /// before that point, so the list never holds a record that was not written.
    /// </summary>
    [GTransactionException(23900660, 23920002, typeof(GException))]
    private void Trans_Commit_SaveDataSouboru(GWflssouDto _data)
    {
      GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
      sb.Add("ixs_ulo", _data.ixs_ulo);
      sb.Add("soubor_hash512", _data.soubor_hash512);
      sb.Add("velikost", _data.velikost);
      sb.Add("soubor", _data.soubor);
      sb.Add("soubor_pri", _data.soubor_pri);
      sb.Add("popis", _data.popis);
      sb.Add("priz_elp", _data.priz_elp);
      sb.Add("aktivita", new GInt16(100));
      sb.AddDirect("dat_zmena", DBConst.Sysdate);
      sb.Add("zmenu_prov", SessionInfo.IxsZmp);
      string sqlHashString = "INSERT INTO vas.wflssou " + sb.Insert + " VALUES " + sb.Values;
      SQL.Execute(sqlHashString, sb.InParams);

      VnorenePrilohy.Add(_data);
    }

    #region operace eda ssep
    /// <summary>
    /// Nastaví hodnotu s_sgn záznamu wflsepx s daným ixp a ixb.
    /// </summary>
    /// <param name="ixp">Identifikátor dokumentu</param>
    /// <param name="ixb">Identifikátor souboru</param>
    /// <param name="sSgn">Požadovaná hodnota s_sgn</param>
    /// <param name="handleTrans">Pokud je nastaveno na true, metoda sama
    /// inicializuje kontext, potvrdí nebo vrátí transakci a odpojí se od databáze.
    /// Pokud je false, transakci řídí volající.</param>
    public void NastavSSgnWflsepx(GString ixp, GString ixb, GInt16 sSgn, bool handleTrans)
    {
      // When handleTrans is true, the method reinitializes the context, commits, rolls back on
      // failure and disconnects in finally. When it is false, nothing is committed or disconnected
      // here and the caller owns the transaction. Every row matching both ixp and ixb is updated;
      // if none match, no error is raised.
      try
      {
        if (handleTrans)
        {
          ReinitServerContext();
        }

        SQL.Execute(
          "UPDATE vas.wflsepx SET s_sgn = ? WHERE ixp = ? AND ixb = ? ",
          new IGDbType[] { sSgn, ixp, ixb }
        );

        if (handleTrans)
        {
          Database.Commit();
        }
      }
      catch (Exception exc)
      {
        if (handleTrans)
        {
          Database.Rollback();
        }

        // Any failure is wrapped in GWflServerException with the trimmed ixb as a parameter, after
        // any rollback.
        throw new GWflServerException(29500775, 29550299, exc, ixb.BaseValueTrimmed);
      }
      finally
      {
        if (handleTrans)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Nastaví stav anonymizace (stav_ann) záznamu wflsepx s daným ixp a ixb.
    /// </summary>
    /// <param name="ixp">Identifikátor dokumentu</param>
    /// <param name="ixb">Identifikátor souboru</param>
    /// <param name="stavAnn">Požadovaný stav anonymizace</param>
    /// <param name="controlTransaction">Pokud je nastaveno na true, metoda sama
    /// inicializuje kontext, potvrdí nebo vrátí transakci a odpojí se od databáze.
    /// Pokud je false, transakci řídí volající.</param>
    public void NastavStavAnonymizovano(GString ixp, GString ixb, GInt16 stavAnn, bool controlTransaction)
    {
      // Follows the same transaction handling and error wrapping as NastavSSgnWflsepx, but it sets
      // stav_ann and uses its own message ids.
      try
      {
        if (controlTransaction)
        {
          ReinitServerContext();
        }

        SQL.Execute(
          "UPDATE vas.wflsepx SET stav_ann = ? WHERE ixp = ? AND ixb = ? ",
          new IGDbType[] { stavAnn, ixp, ixb }
        );

        if (controlTransaction)
        {
          Database.Commit();
        }
      }
      catch (Exception exc)
      {
        if (controlTransaction)
        {
          Database.Rollback();
        }

        throw new GWflServerException(
          29500679,
          29350103,
          exc,
          ixb.BaseValueTrimmed
        );
      }
      finally
      {
        if (controlTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Uloží kompletní dokumenty včetně jejich příloh do zip archivu, metoda zformátuje názvy dokumentů/příloh dle potřeby.
    /// </summary>
    /// <param name="ixp">Identifikátor dokumentu</param>
    /// <param name="includeMain">Přidat do zipu i dokumenty markované jako hlavní soubor dokumentu.</param>
    /// <param name="logToHistory">Logovat operaci do historie</param>
    /// <param name="reason">Důvod zapisovaný do historie (pokud logToHistory==true)</param>
    /// <returns>Data zip archivu</returns>
    /// <exception cref="GException"></exception>
    public byte[] SaveAllComponentsToZip(GString ixp, bool includeMain, bool logToHistory, string reason)
    {
      // The path starts empty so the finally block can tell whether a temporary file was ever
      // created.
      string targetZipPath = "";
      try
      {
        //#1 vytvořím dočasný soubor pro zip archiv
        targetZipPath = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".zip");
        SaveAllComponentsToZip(ixp, targetZipPath, includeMain, logToHistory, reason);

        // The archive is read into memory before finally deletes the temporary zip file. The
        // caller therefore gets bytes, never a path.
        return GIOSupport.FileToBytes(targetZipPath);

      }
      catch (GException)
      {
        // The private overload wraps every failure, including its own GException, in a GException.
        // Its errors reach this rethrow, and only exceptions raised outside it take the generic
        // wrapper below.
        throw; //přeposílám svoje známé chyby výš
      }
      catch (Exception e)
      {
        throw new GException(29500908, 29550378, e); //nějaká nečekaná chyba
      }
      finally
      {
        if (!string.IsNullOrEmpty(targetZipPath))
        {
          IGWflCommon.TryDeleteFile(targetZipPath);
        }
      }
    }

    /// <summary>
    /// Uloží kompletní dokumenty včetně jejich příloh do zip archivu, metoda zformátuje názvy dokumentů/příloh dle potřeby.
    /// </summary>
    /// <param name="ixp">Identifikátor dokumentu</param>
    /// <param name="zipFilePath">Cesta k zip archivu</param>
    /// <param name="includeMain">Přidat do zipu i dokumenty markované jako hlavní soubor dokumentu.</param>
    /// <param name="logToHistory">Logovat operaci do historie</param>
    /// <param name="reason">Důvod zapisovaný do historie (pokud logToHistory==true)</param>
    /// <exception cref="GException"></exception>
    private void SaveAllComponentsToZip(GString ixp, string zipFilePath, bool includeMain, bool logToHistory, string reason)
    {
      //dočasná location pro export souborů před zabalením do zipu
      string exportLocation = Path.Combine(IGWflCommon.GetEleTempPath(), Guid.NewGuid().ToString());
      // Each export uses a fresh GUID-named subdirectory, so calls do not mix files. Finally
      // removes the subdirectory recursively whether or not the zip was created.
      try
      {
        Directory.CreateDirectory(exportLocation);

        //#1 vyberu soubory
        DataTable souborySeznamSouboru = new GDetWflspid().SeznamElSouboruDokumentu(ixp, true);
        // History entries are only collected during the export loop. They are written after every
        // file has been moved, so a failure while exporting writes no history.
        List<GWflhpisItem> toLogHistoryPisItems = new List<GWflhpisItem>();

        //#2 exportuji soubory
        foreach (DataRow rw in souborySeznamSouboru.Rows)
        {
          // A row is a main file only if the typ_elp column exists and its value is "0". If the
          // column is missing, every file is treated as an attachment.
          bool isMain = souborySeznamSouboru.Columns.Contains("typ_elp") && rw["typ_elp"].ToString() == "0";

          //Hlavní soubory přeskakuji, pokud není požadavek na jejich přidání
          string targetLocationPath = "";
          if (isMain)
          {
            // The target name is the original name without its extension, then "_" and ixb, then
            // "." and soubor_pri. For example, "smlouva.pdf" with ixb 123 and soubor_pri pdf
            // becomes "smlouva_123.pdf". The ixb keeps names distinct when two files share a name.
            if (includeMain)
              targetLocationPath = Path.Combine(exportLocation, $"{Path.GetFileNameWithoutExtension(rw["soubor"].ToString())}_{rw["ixb"]}.{rw["soubor_pri"]}");
          }
          else
          {
            targetLocationPath = Path.Combine(exportLocation, $"{Path.GetFileNameWithoutExtension(rw["soubor"].ToString())}_{rw["ixb"]}.{rw["soubor_pri"]}");
          }

          // An empty path means a main file was skipped because includeMain is false.
          if (!string.IsNullOrEmpty(targetLocationPath))
          {
            GString souborOriginalniNazev, souborPriloha, soubor_ix;
            GInt16 soubor_priz_elp;
            // The call returns the path of the exported data and also outputs the original name
            // and the ix that the history entries use.
            string dataPathExport = OtevriEDokumentDoSouboru((GString)rw["ixb"].ToString(), GInt32.Null, out souborOriginalniNazev, out souborPriloha, out soubor_priz_elp, out soubor_ix, true);

            //#b Logování operací do historie
            if (logToHistory)
            {
              // The reason entry is written only when a reason is given, cut to 254 characters.
              // Its category depends on whether the file is main or an attachment. The export
              // entry is always written and carries the original name cut to 50 characters.
              if (!string.IsNullOrEmpty(reason))
                toLogHistoryPisItems.Add(
                  new GWflhpisItem(ixp, isMain ? GWflczme.SpisoveZnackyAKlicoveSlova : GWflczme.Prilohy, isMain ? GWflczkt.SpisoveZnackyAKlicoveSlova : GWflczkt.Prilohy,
                  GString.Left(reason, 254)) { Ixx = soubor_ix });
              toLogHistoryPisItems.Add(
                  new GWflhpisItem(ixp, GWflczme.ExportElDokumentuZDokumentuDokladu, GWflczkt.ExportElDokumentuZDokumentuDokladu, GString.Left((string)souborOriginalniNazev, 50))
                  { Ixx = soubor_ix });
            }

            //#a Samotný export do zip archivu
            File.Move(dataPathExport, targetLocationPath);

          }

        }

        //logování operací do historie
        foreach (GWflhpisItem pisItem in toLogHistoryPisItems)
        {
          // Entries are written one at a time. If one fails, the exception is wrapped below and
          // the later entries are not written.
          new GWflhpis().AddToHistory(pisItem);
        }

        //zabalení do zipu:
        GZip.ZipDirectoryContent(exportLocation,  zipFilePath, level: -1);
        return;
      }
      catch (Exception e)
      {
        // Every exception is wrapped here, including GException, so callers always see this
        // message id for export failures.
        throw new GException(29500907, 29550377, e);
      }
      finally
      {
        // Runs after both success and failure, so moved files never stay in the temporary
        // location.
        IGWflCommon.TryDeleteDirectory(exportLocation, recursive: true);
      }
    }

    //vložení dokumentů
    public void VlozEDokument(GFileInsertConfig config)
    {
      // Both overloads forward to the two-argument version with true. The ref overload passes
      // config without ref, so the callee cannot replace the caller's variable.
      VlozEDokument(config, true);
    }
    public void VlozEDokument(ref GFileInsertConfig config)
    {
      VlozEDokument(config, true);
    }

    #endregion

  }
}
