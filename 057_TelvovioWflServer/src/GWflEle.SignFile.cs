/*
 * Runs the server side of electronic signing, sealing and time-stamping for workflow documents.
 * SignFile prepares a signing configuration: it adds LTV verification parameters, a cached PIN,
 * certificate details and a seal secret. It then sends the file either to PecetUpvsr, which calls
 * the seal service, or to a GFileSigner, and copies the result back through the ref parameter.
 * CasoveOrazitElDOkument time-stamps an image or attachment. The VlozElektronicky… methods verify
 * a supplied signature or time stamp, store it as a document and record the verification history
 * and the document link. Methods that take handleConnect or newTransaction open the server context
 * themselves, and then commit or roll back and disconnect it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
//using Telvovio.Services.EventProcessorInterface;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using GSgnWebserviceType = Telvovio.Support.Sign.GSgnWebserviceType;

namespace Telvovio.Wfl.Server
{
  public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle
  {
    /// <summary>
    /// podepsani souboru elektronickym podpisem
    /// </summary>
    /// <param name="signConfig">nastaveni pro podpis</param>
    private void SignFile(ref GSignCreateConfig signConfig, GWflSignConfig dbConfig, bool handleConnect)
    {
      // The server context is reinitialised here and again in the finally block, so a caller that
      // passes true gets a fresh context both before and after signing, even when signing throws.
      if (handleConnect)
      {
        ReinitServerContext();
      }
      try
      {
        // Depending on the signing route, this is either a new instance built from the caller's
        // configuration or the caller's object itself; later steps change this variable, not
        // signConfig.
        GSignCreateConfig internalSignConfig;

        // Because && binds tighter than ||, the first three tests form one case: a
        // GWflSignCreateConfig whose thumbprint starts with {ICARS} and has a proxy configuration.
        // The other cases are the {EZT} or {EZ} prefixes and the Icas, Iczeu and NullType service
        // types.
        if (signConfig is GWflSignCreateConfig && signConfig.CertificateThumbprint.StartsWith("{ICARS}") && signConfig.SignCreateTelvovioProxyConfiguration != null ||
            signConfig.CertificateThumbprint.StartsWith("{EZT}") ||
            signConfig.CertificateThumbprint.StartsWith("{EZ}") ||
            signConfig.SgnWebServiceType == GSgnWebserviceType.Icas ||
            signConfig.SgnWebServiceType == GSgnWebserviceType.Iczeu ||
            signConfig.SgnWebServiceType == GSgnWebserviceType.NullType
          )
        {
          internalSignConfig = new GSignCreateConfig(signConfig);
        }
        else
        {
          // In every other case the caller's object is changed in place, so its fields change
          // during preparation even before the result is copied back.
          internalSignConfig = signConfig;
        }

        // nasteveni parametru pro dovereni/platnost pres LTV server
        if (!String.IsNullOrEmpty(internalSignConfig.LtvServerUrl) && internalSignConfig.LtvServerVerifyAfterCompletition)
        {
          // Verification after signing is configured only when an LTV server URL is set and the
          // verify-after-completion flag is on. The SGNVERIFY template gets the extension of the
          // file to sign and the CRL setting that applies to verification after signing, and the
          // database settings are then added to it.
          var ltvverifyParams = new GCommandParameters() { Prm_Template = GCommandParameters.TemplateType.SGNVERIFY, Prm_SourceFileExtension = Path.GetExtension(internalSignConfig.FileToSign.Extension), Prm_UseCurrentCrl = new GWflSecurity().CurrentCrlUsageEnabled(verifyingAfterSigning: true) };
          new GDksWflCommon().EnhanceDksParamsFromDb(ltvverifyParams);
          internalSignConfig.LtvServerSignatureVerificationParams = ltvverifyParams;
        }

        // The PIN is loaded before the certificate check and before signing, so a PIN that the
        // caller left empty can be filled from the cache.
        GetCachedPin(internalSignConfig);
        // Passing false means the certificate lookup runs inside the context already opened here;
        // CheckCertificateInfo logs and swallows its own failures, so signing goes on even without
        // certificate details.
        CheckCertificateInfo(internalSignConfig, false);

        // A secret that the caller already supplied is kept; only a null secret is replaced from
        // the vault.
        if (internalSignConfig.IcaRemoteSealSecret == null)
        {
          internalSignConfig.IcaRemoteSealSecret = Vault.GetPasswordSecret("gin_sgn_rsealpa");
        }

        // The UPVS route is taken when the certificate info reports the Upvs service, when the
        // thumbprint starts with {UPVS} or when the configuration's own service type is Upvs. The
        // nullable cast lets the comparison work against the info's service type.
        if (internalSignConfig.SigningCertificateInfo != null && (GSgnWebserviceType?)internalSignConfig.SigningCertificateInfo.SgnWebServiceType == GSgnWebserviceType.Upvs
          || internalSignConfig.CertificateThumbprint.StartsWith("{UPVS}")
          || internalSignConfig.SgnWebServiceType == GSgnWebserviceType.Upvs
           )
        {
          wflLog.Log("UPVS signing start");
          // This branch passes the caller's signConfig, not internalSignConfig, so the seal result
          // is written straight into the ref parameter and no PIN is stored.
          PecetUpvsr(signConfig);
        }
        else
        {
          // The logger callback and progress handler are attached only for the duration of
          // SignFile and detached afterwards. If SignFile throws, the detaching lines are skipped.
          GFileSigner l_Signer = new GFileSigner();
          l_Signer.Logger.WriteTime = false;
          l_Signer.Logger.LogCallback += this.LogCallback;
          l_Signer.OnProgress += L_Signer_OnProgress;
          wflLog.Log("signing start");

          // The SecuSign configuration is read fresh for every signing call and placed on the
          // configuration just before signing.
          internalSignConfig.SecuSignNetConfiguration = new GGinSecurity().GetSecuSignConfiguration();

          // The signer may replace the configuration object through ref, which is why the updated
          // internalSignConfig is copied back to the caller below.
          l_Signer.SignFile(ref internalSignConfig);
          l_Signer.Logger.LogCallback -= this.LogCallback;
          l_Signer.OnProgress -= L_Signer_OnProgress;
          wflLog.Log("signing end");
          signConfig = internalSignConfig;

          wflLog.Log(signConfig.ToString());

          // The PIN is cached only after signing returns normally, so a failed signing never
          // stores the PIN that was used.
          StorePinToCache(internalSignConfig);
        }
      }
      finally
      {
        if (handleConnect)
        {
          ReinitServerContext();
        }
      }
    }

    /// <summary>
    /// Raised for every progress notification of the file signer, after the optional URL handling
    /// in L_Signer_OnProgress.
    /// </summary>
    public event EventHandler<OnSigningProgressEventArgs> OnSigningProgress;

    private void L_Signer_OnProgress(object sender, OnSigningProgressEventArgs e)
    {
      // Only in a Windows application (the check is case-insensitive) and only for the UrcEmpry
      // state with a non-empty URL is the URL opened through the shell; subscribers are notified
      // in every case.
      if (e.State == SigningProgreessState.UrcEmpry && !e.Url.IsNullOrEmpty() && Configuration.ApplicationType.ToUpper() == "WINAPPLICATION")
      {
        Process.Start(e.Url);
      }
      OnSigningProgress?.Invoke(sender, e);
    }

    /// <summary>
    /// Sends the file to be sealed, plus any other files, to the seal service via GWflUPSR, and on
    /// success stores the result as an .asice container in the configuration. A null result leaves
    /// the configuration unchanged and raises no error.
    /// </summary>
    private void PecetUpvsr(GSignCreateConfig signConfig)
    {
      Log.Debug("PecetUpvsr - Start");
      // nejdříve se připraví data pro pečetění
      List<UPSRPridejPecetDataDto> listData = new List<UPSRPridejPecetDataDto>();
      UPSRPridejPecetDataDto data = new UPSRPridejPecetDataDto();
      // The old service is used only when the main file's preparation reports it and there are no
      // other files to seal.
      var isOldUpsr = false;
      // File names ending in ASIC, ASICE or ASICS (in any letter case) are passed through as raw
      // bytes in data; every other main file goes through PrepareDataForSeal into listData, and is
      // skipped if that returns null.
      if (signConfig.FileToSign.FileName.ToUpper().EndsWith("ASIC")
                    || signConfig.FileToSign.FileName.ToUpper().EndsWith("ASICE")
                    || signConfig.FileToSign.FileName.ToUpper().EndsWith("ASICS"))
      {
        data.data = signConfig.FileToSign.GetFileData();
      }
      else
      {
        var fileData = new GWflUPSR().PrepareDataForSeal(signConfig.FileToSign.FileName, signConfig.FileToSign.GetFileData(), out isOldUpsr);
        if (fileData != null)
        {
          listData.Add(fileData);
        }
      }

      if (signConfig.OtherFilesToSign != null && signConfig.OtherFilesToSign.Count > 0)
      {
        Log.Debug("PecetUpvsr - Obsahuje OtherFiles");
        // Any other files force the new service, overriding what the main file's preparation
        // reported; the flag returned for each other file is discarded.
        isOldUpsr = false;
        foreach (var item in signConfig.OtherFilesToSign)
        {
          var fileData = new GWflUPSR().PrepareDataForSeal(item.FileName, item.GetFileData(), out bool b);
          if (fileData != null)
          {
            listData.Add(fileData);
          }
        }
      }

      UPSRPridejPecetReturnDto res = null;

      if (isOldUpsr)
      {
        Log.Debug("PecetUpvsr - Volání staré pečetící služby");
        res = new GWflUPSR().PridatPecetStaraMakeCall(data, listData, signConfig);
      }
      else
      {
        Log.Debug("PecetUpvsr - Volání nové pečetící služby");
        res = new GWflUPSR().PridatPecetMakeCall(data, listData, signConfig);
      }

      if (res != null)
      {
        Log.Debug("PecetUpvsr - Vratil se result");
        // A non-empty error text from the service becomes a GException; the error text itself goes
        // only to the debug log.
        if (res.ChybaTxt != null && !res.ChybaTxt.IsNullOrEmpty)
        {
          Log.Debug("PecetUpvsr - Result obsahuje chybu: {0}", res.ChybaTxt);
          throw new GException(GExceptionsEnum.Com_UPSR_PecetVratilaChybu);
        }
        else
        {
          Log.Debug("PecetUpvsr - Result neobsahuje chybu");
          // The returned bytes become the signed file, and the source name takes the new
          // extension, e.g. "report.pdf" becomes "report.asice".
          signConfig.SignedFile.Set(res.Data, "asice");
          signConfig.FileToSign.FileName = Path.ChangeExtension(signConfig.FileToSign.FileName, ".asice");
          signConfig.SignedFileExtension = ".asice";
        }
      }
    }

    /// <summary>
    /// Ověří, zda máme informace o certifikátu, kterým podepisujeme. Pokud ne, provede doplnění.
    /// Toto je třeba provést, pokud síťově podepisujeme na dálku (S602, SecuSign, atp.)
    /// </summary>
    /// <param name="cfg">informace o aktuálním podpisu</param>
    /// <param name="newTransaction">Zda se má otevřít nová transakce (v případě, že není součástí nějaké jiné)</param>
    internal void CheckCertificateInfo(GSignCreateConfig cfg, bool newTransaction)
    {
      try
      {
        // When newTransaction is true this method opens its own context and disconnects it in
        // finally; SignFile passes false to reuse its context.
        if (newTransaction)
        {
          ReinitServerContext();
        }

        bool secusignChecked = false;
        bool remoteChecked = false;

        // UPVS configurations are left without certificate details, and the method returns at
        // once.
        if (cfg.SgnWebServiceType == GSgnWebserviceType.Upvs ||
            cfg.CertificateThumbprint.StartsWith("{UPVS}"))
        { // Kvuli UPVS to ignorujeme
          return;
        }

        // Existing certificate details are never replaced; all lookups below run only when
        // SigningCertificateInfo is null.
        if (cfg.SigningCertificateInfo == null)
        {
          // Pokud je signer chain vyplněna a otisk certifikátu ve vlastnostech podpisu stejný,
          // pak jím doplníme informaci o certifikátu 
          if (cfg.SigningCertChain != null && cfg.SigningCertChain.SigningCert != null && cfg.CertificateThumbprint.ToUpper() == cfg.SigningCertChain.SigningCert.Thumbprint.ToUpper())
          {
            // The signing certificate of the chain is used when its thumbprint matches the
            // configured one, ignoring letter case, and no further lookup is made.
            cfg.SigningCertificateInfo = new GCertificateInfoDTO(cfg.SigningCertChain.SigningCert);
            return;
          }

          Log.Info("Signing certificate info for [{0}] is not set.", cfg.CertificateThumbprint);
          // Barv and S602 service types and the {S602} and {S602NET} prefixes look the certificate
          // up among the SecuSign certificates, with the database parameter choosing how the list
          // is loaded.
          if (cfg.SgnWebServiceType == GSgnWebserviceType.Barv || cfg.CertificateThumbprint.StartsWith("{S602}") ||
              cfg.SgnWebServiceType == GSgnWebserviceType.S602 || cfg.CertificateThumbprint.StartsWith("{S602NET}"))
          {
            Log.Info("Loading info for SecuSign");
            bool loadLocalInOnlyGin = Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false);
            List<GRemoteSignInfo> certificates = new GWflsdpo().GetSecuSignAvailableCertificates(loadLocalInOnlyGin, wflLog);
            secusignChecked = true;
            foreach (GRemoteSignInfo item in certificates)
            {
              Log.Info(item.ToString());
              // Only the configured thumbprint is upper-cased after its prefix is removed, so an
              // item matches only when its own prefix-free thumbprint is already in that
              // upper-case form; the first match wins.
              if (GRemoteSignInfo.GetThumbprintWithoutPrefix(cfg.CertificateThumbprint).ToUpper() == GRemoteSignInfo.GetThumbprintWithoutPrefix(item.CertThumb))
              { // mám to, co jsem hledal
                Log.Info("Certificate with the same thumbprint found");
                cfg.SigningCertificateInfo = item.CertificateInfo;
                break;
              }
            }
          }
          else if (cfg.CertificateThumbprint.StartsWith("{"))
          {
            // Any other thumbprint with a brace prefix is resolved through the remote-sign lookup.
            // A result with certificate details also overwrites the configured web service type.
            Log.Info("Loading info for remote sign");
            // Prozatím je možnost načíst informaci o certifikátu jen pro síťové podepisování.
            GRemoteSignInfo rsi = new GWflSecurity().GetRemoteSignInfo(cfg, newTransaction);
            remoteChecked = true;
            if (rsi != null && rsi.CertificateInfo != null)
            {
              Log.Info("Info found");
              cfg.SigningCertificateInfo = rsi.CertificateInfo;
              Log.Info("Setting web service to {0}", rsi.WebServiceType);
              cfg.SgnWebServiceType = rsi.WebServiceType;
            }
            else if (cfg.SgnWebServiceType == GSgnWebserviceType.NullType || cfg.SgnWebServiceUrl.ToUpper().Contains("GTS"))
            {
              // Without remote details, the lookup falls back to the GTS signer service only for
              // NullType or when the service URL contains "GTS" in any letter case.
              Log.Info("Info not found. Trying to get it on GTS");
              cfg.SigningCertificateInfo = new GGinSecurity().GetSignerWsCertInfo(GRemoteSignInfo.GetThumbprintWithoutPrefix(cfg.CertificateThumbprint));
            }
          }
          else if (!StringExtensions.IsNullOrEmpty(cfg.CertificateThumbprint))
          {
            // A thumbprint without a brace prefix is looked up in the local certificate stores,
            // unless distributively prepared data is already present; in that case nothing is
            // loaded.
            if (cfg.DistributivelySignedPreparedData != null)
            {
              wflLog.Log("Certificate info not loading - signing is in a phase of finishing");
              return;
            }
            // lokální úložiště
            wflLog.Log("Loading info for client/local certificate");
            // The store and the certificate are both disposed after the certificate details have
            // been copied into a GCertificateInfoDTO.
            using (var certStore = new GCertStore())
            {
              using (GCertificate cert = certStore.GetCertByTPrintFromAllStores(cfg.CertificateThumbprint))
              {
                if (cert != null)
                {
                  cfg.SigningCertificateInfo = new GCertificateInfoDTO(cert);
                }
                else
                {
                  wflLog.Log("Certificate not found");
                }
              }
            }

            // If no local certificate was found, the remote lookup is tried next. Here any
            // non-null result is taken, even one with null certificate details, and it also sets
            // the service type.
            if (cfg.SigningCertificateInfo == null)
            {
              if (!remoteChecked)
              {
                wflLog.Log("Loading info for remote sign");
                // Prozatím je možnost načíst informaci o certifikátu jen pro síťové podepisování.
                GRemoteSignInfo rsi = new GWflSecurity().GetRemoteSignInfo(cfg, newTransaction);
                remoteChecked = true;
                if (rsi != null)
                {
                  cfg.SigningCertificateInfo = rsi.CertificateInfo;
                  cfg.SgnWebServiceType = rsi.WebServiceType;
                }
              }
              else if (!secusignChecked)
              {
                wflLog.Log("Loading info for SecuSign");
                bool loadLocalInOnlyGin = Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false);
                List<GRemoteSignInfo> certificates = new GWflsdpo().GetSecuSignAvailableCertificates(loadLocalInOnlyGin, wflLog);
                secusignChecked = true;
                foreach (GRemoteSignInfo item in certificates)
                {
                  wflLog.Log(item.ToString());
                  if (GRemoteSignInfo.GetThumbprintWithoutPrefix(cfg.CertificateThumbprint).ToUpper() == GRemoteSignInfo.GetThumbprintWithoutPrefix(item.CertThumb))
                  { // mám to, co jsem hledal
                    wflLog.Log("Certificate with the same thumbprint found");
                    cfg.SigningCertificateInfo = item.CertificateInfo;
                    break;
                  }
                }
              }
            }
          }
        }
      }
      catch(Exception ex) 
      {
        // Every exception from the lookups is logged and swallowed, leaving SigningCertificateInfo
        // as it was, so callers must allow for null details.
        wflLog.Log("Failed to get signing certificate info");
        wflLog.Log(ex);
      }
      finally
      {
        // Only a context opened by this method is disconnected; no commit is issued here.
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// The cache is read only when no PIN was supplied and GGinSecurity allows caching for this
    /// configuration; the configured thumbprint is the key.
    /// </summary>
    private void GetCachedPin(GSignCreateConfig cfg)
    {
      if (cfg.KeyExchange.IsNullOrEmpty())
      {
        GGinSecurity sec = new GGinSecurity();
        if (sec.CanCachePin(cfg))
        {
          wflLog.Log("Trying to load PIN from cache");
          cfg.KeyExchange = sec.GetCachedPin(cfg.CertificateThumbprint);
        }
      }
    }

    private void StorePinToCache(GSignCreateConfig cfg)
    {
      // An empty PIN is never written to the cache, and the same caching permission check as on
      // read applies.
      if (!cfg.KeyExchange.IsNullOrEmpty())
      {
        GGinSecurity sec = new GGinSecurity();
        if (sec.CanCachePin(cfg))
        {
          wflLog.Log("Saving PIN to cache");
          sec.StorePinToCache(cfg);
        }
      }
    }

    /// <summary>
    /// Časově orazítkuje elektronický objekt dle typu TypElpEpxEnum (ElObraz, ElPriloha)
    /// </summary>
    /// <param name="typDokumentu">Typ el. objektu (ElObraz, ElPriloha)</param>
    /// <param name="ixb">ixb podle typu objektu</param>
    public void CasoveOrazitElDOkument(TypElpEpxEnum typDokumentu, string ixb)
    {
      // The public short form always runs in its own transaction.
      CasoveOrazitElDOkument(typDokumentu, ixb, true);
    }

    /// <summary>
    /// Časově orazítkuje elektronický objekt dle typu TypElpEpxEnum (ElObraz, ElPriloha)
    /// </summary>
    /// <param name="typDokumentu">Typ el. objektu (ElObraz, ElPriloha)</param>
    /// <param name="ixb">ixb podle typu objektu</param>
    /// <param name="newTransaction">Zda se má otevřít nová transakce (v případě, že není součástí nějaké jiné)</param>
    public void CasoveOrazitElDOkument(TypElpEpxEnum typDokumentu, string ixb, bool newTransaction)
    {
      // Rollback is called on failure whether or not this method opened the transaction, while
      // commit and disconnect happen only when it did.
      try
      {
        if (newTransaction)
        {
          // Otevre a inicializuje novou transakci
          ReinitServerContext();
        }
        // For an image, the ixb is first turned into its ixp; an attachment is stamped by ixb
        // directly. Any other type does nothing, and with a new transaction it still commits.
        if (typDokumentu == TypElpEpxEnum.Obraz)
        {
          GString ixp = GetIxpDleIxb(ixb);
          new GWflElObraz().CasoveOrazitElObraz(ixp, false);
        }
        else if (typDokumentu == TypElpEpxEnum.Priloha)
        {
          new GWflspri().CasoveOrazitElPrilohu(ixb, false);
        }
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GNonFatalException)
      {
        // Non-fatal exceptions pass through unchanged after rollback; all others are wrapped as a
        // timestamp error with the original as inner exception.
        Database.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(GExceptionsEnum.Wfl_Ele_ErrorTimestamp, ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Vložení podpisu či časového razítka ke svému elektronickému dokumentu. (Patří k revidovanému seznamu vstupů a výstupů)
    /// </summary>
    /// <param name="typDok">indikace typu dokumentu (ElObraz, ElPriloha)</param>
    /// <param name="ixp">ixp elektronického dokumentu</param>
    /// <param name="ixb">vazba na položku z prílohy - původce ePr</param>
    /// <param name="elDokumentFileName">Jméno souboru elektronického dokumentu</param>
    /// <param name="elDokumentStream">Stream souboru elektronického dokumentu</param>
    /// <param name="podpisFileName">Jméno souboru podpisu</param>
    /// <param name="podpisStream">Stream souboru podpisu</param>
    /// <param name="casoveRazitkoFileName">Jméno souboru časového razítka</param>
    /// <param name="casoveRazitkoStream">Stream souboru časového razítka</param>
    /// <param name="prizSgnGin">Příznak kdo vytvořil elektronický dokument - jestli gin/static epodatelna nebo adresát</param>
    public void VlozSignTsKDokumentu(TypElpEpxEnum typDok, GString ixp, GString ixb, string elDokumentFileName, Stream elDokumentStream, string podpisFileName, Stream podpisStream, string casoveRazitkoFileName, Stream casoveRazitkoStream, GPrizSgnGin prizSgnGin)
    {
      // The verification state and the new ixbs are only collected from the out parameters; the
      // method returns nothing and opens no transaction of its own.
      GInt16 stavOvereni = 0;
      GString ixbPodpisu = GString.Null;
      GString ixbCasovehoRaz = GString.Null;
      try
      {
        // When both a signature and a time stamp are given, both are inserted, signature first,
        // and the time stamp's verification state overwrites the signature's.
        if (typDok == TypElpEpxEnum.Obraz)
        {
          GWflElObraz wflElObr = new GWflElObraz();

          if (podpisStream != null)
          {
            wflElObr.VlozeniElPodpisuKObrazu(ixp, elDokumentFileName, elDokumentStream, podpisFileName, podpisStream, out stavOvereni, out ixbPodpisu, prizSgnGin);
          }
          if (casoveRazitkoStream != null)
          {
            wflElObr.VlozeniCasovehoRazitkaKObrazu(ixp, elDokumentFileName, elDokumentStream, casoveRazitkoFileName, casoveRazitkoStream, out stavOvereni, out ixbCasovehoRaz, prizSgnGin);
          }
        }
        else if (typDok == TypElpEpxEnum.Priloha)
        {
          GWflspri wflSPr = new GWflspri();

          if (podpisStream != null)
          {
            wflSPr.VlozeniElPodpisuKPriloze(ixp, ixb, elDokumentFileName, elDokumentStream, podpisFileName, podpisStream, out stavOvereni, out ixbPodpisu, prizSgnGin);
          }
          if (casoveRazitkoStream != null)
          {
            wflSPr.VlozeniCasovehoRazitkaKPriloze(ixp, ixb, elDokumentFileName, elDokumentStream, casoveRazitkoFileName, casoveRazitkoStream, out stavOvereni, out ixbCasovehoRaz, prizSgnGin);
          }
        }
        else
        {
          // This exception is thrown inside the try, so it reaches the caller wrapped as
          // Wfl_Ele_ErrorInsertSignTS.
          throw new Telvovio.General.GException(GExceptionsEnum.Wfl_NotSupportedPacket);
        }
      }
      catch (Exception ex)
      {
        // Every failure, including the unsupported type above, is wrapped into a single insert
        // error with the original kept as inner exception.
        throw new Telvovio.General.GException(GExceptionsEnum.Wfl_Ele_ErrorInsertSignTS, ex);
      }
    }

    /// <summary>
    /// Po ověření na místně nainstalovaném KVS uloží el. podpis/časové razítko v DMS a vazbu mezi ním a k němu se vztahujícím dokumentem.
    /// Nastaví u dokumentu příznak "je podepsán".
    /// </summary>
    /// <param name="ixp">Ixp el. podepisovaného dokumentu.</param>
    /// <param name="ixb">Ixb obrazu el. podepisovaného dokumentu.</param>
    /// <param name="typDokumentu">Indikace, o jaký typ el. objektu se jedná. (El. podpis (SignEl), časové razítko (SignCR))</param>
    /// <param name="podpisCiRazitkoFileName">Filename podpisu nebo časového razítka (blob)</param>
    /// <param name="podpisCiRazitko">Stream podpisu nebo časového razítka (blob)</param>
    /// <param name="stavVerif">Stav ověření prováděného před uložením podpisu.</param>
    /// <returns>Ixb uloženého el. podpisu nebo časového razítka.</returns>
    public GString VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, String elDokumentFileName, Stream elDokument, String podpisCiRazitkoFileName, Stream podpisCiRazitko, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin, bool newTransaction)
    {
      // The public form passes saveAllways = false, so a failed verification can block storing,
      // depending on the database parameter checked below.
      return VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp, ixb, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName, podpisCiRazitko, out stavVerif, out ixsCer, false, prizSgnGin, newTransaction);
    }

    /// <summary>
    /// Po ověření na místně nainstalovaném KVS uloží el. podpis/časové razítko v DMS a vazbu mezi ním a k němu se vztahujícím dokumentem.
    /// Nastaví u dokumentu příznak "je podepsán".
    /// </summary>
    /// <param name="ixp">Ixp el. podepisovaného dokumentu.</param>
    /// <param name="ixb">Ixb obrazu el. podepisovaného dokumentu.</param>
    /// <param name="typDokumentu">Indikace, o jaký typ el. objektu se jedná. (El. podpis (SignEl), časové razítko (SignCR))</param>
    /// <param name="podpisCiRazitkoFileName">Filename podpisu nebo časového razítka (blob)</param>
    /// <param name="podpisCiRazitko">Stream podpisu nebo časového razítka (blob)</param>
    /// <param name="stavVerif">Stav ověření prováděného před uložením podpisu.</param>
    /// <param name="saveAllways">Zda se má zapsat do historie vždy, i v případě, že ověření skončilo neúspěchem</param>
    /// <returns>Ixb uloženého el. podpisu nebo časového razítka.</returns>
    private GString VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, String elDokumentFileName, Stream elDokument, String podpisCiRazitkoFileName, Stream podpisCiRazitko, out GInt16 stavVerif, out GString ixsCer, bool saveAllways, GPrizSgnGin prizSgnGin, bool newTransaction)
    {
      // Arguments are checked before the try and before any context is opened, so these exceptions
      // reach the caller unwrapped and need no rollback.
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new Telvovio.General.GArgumentNullException(GExceptionsEnum.Wfl_ParameterIsNull, "ixp");
      }
      if (ixb == null || ixb.IsNullOrEmpty)
      {
        throw new Telvovio.General.GArgumentNullException(GExceptionsEnum.Wfl_ParameterIsNull, "ixb");
      }
      if (elDokumentFileName == null || elDokumentFileName == string.Empty)
      {
        throw new Telvovio.General.GArgumentNullException(GExceptionsEnum.Wfl_ParameterIsNull, "elDokumentFileName");
      }
      if (elDokument == null)
      {
        throw new Telvovio.General.GArgumentNullException(GExceptionsEnum.Wfl_ParameterIsNull, "elDokument");
      }
      if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
      {
        throw new Telvovio.General.GArgumentNullException(GExceptionsEnum.Wfl_ParameterIsNull, "podpisCiRazitkoFileName");
      }
      if (podpisCiRazitko == null)
      {
        throw new Telvovio.General.GArgumentNullException(GExceptionsEnum.Wfl_ParameterIsNull, "podpisCiRazitko");
      }

      // The catch-all handler deletes the stored document only if this variable holds a non-null
      // value after VlozElektronickyDokument has assigned it.
      GString ixbPodpisuCiRazitka = new GString(12);
      try
      {
        if (newTransaction)
        {
          wflLog.Log(this, "ReinitServerContext");
          ReinitServerContext();
        }

        bool l_bPodpisOK = false;

        GWflSecurity wflSecurity = new GWflSecurity();
        // The whole document and the signature or time stamp are read into byte arrays; the blob
        // goes into the external signature list for Podpis and into the time-stamp list for
        // everything else.
        GWflSignVerifyConfig onlineVerifConfig = new GWflSignVerifyConfig(GIOSupport.StreamToBytes(elDokument), elDokumentFileName);
        if (typDokumentu == ElpCasRazitkoEnum.Podpis)
        {
          onlineVerifConfig.ExternalSignatures.Add(GIOSupport.StreamToBytes(podpisCiRazitko));
        }
        else
        {
          onlineVerifConfig.ExternalTimestamps.Add(GIOSupport.StreamToBytes(podpisCiRazitko));
        }

        // The check runs as verification after signing for every origin except HybridniAdresat.
        onlineVerifConfig.IsVerifyingAfterSigning = prizSgnGin != GPrizSgnGin.HybridniAdresat;

        IGWflOverInfo overInfoItem = wflSecurity.VerifySignaturesOfFile(ref onlineVerifConfig);
        // Only the first verification result is used, both for the OK decision and for every value
        // recorded below.
        GWflOverInfoItem overInfoSignatureItem = overInfoItem.Signatures[0];
        l_bPodpisOK = overInfoItem.Signatures[0].StavOvereni == StavVerif.OK;

        if (!saveAllways)
        {
          // With saveAllways false, an unverified item is rejected only when the database
          // parameter is explicitly false (it defaults to true). The non-fatal exception carries
          // the status and is thrown before anything is stored.
          bool vkladatPriSpatneMKO = Configuration.GetDatabaseParameter("gin_elesgn_ulo", true);
          if (!l_bPodpisOK && vkladatPriSpatneMKO == false)
          {
            string message = "Podpis neověřen:";
            if (overInfoSignatureItem != null)
            {
              message += "\r\n(" + overInfoSignatureItem.Status + ")";
            }
            wflLog.Log(this, "Verification after signing is not OK: " + message);
            throw new GNonFatalException(message);
          }
        }


        // Anything that is not CasoveRazitko is stored with the Podpis document type.
        TypElpEpxEnum docTyp = TypElpEpxEnum.Podpis;
        if (typDokumentu == ElpCasRazitkoEnum.CasoveRazitko)
        {
          docTyp = TypElpEpxEnum.CasoveRazitko;
        }

        wflLog.Log(this, "VlozElektronickyDokument");
        // The signature or time stamp is stored as an electronic document under ixp; the returned
        // ixb and the out ixsUloOrigSgn link it into the verification history and the signature
        // record.
        ixbPodpisuCiRazitka = VlozElektronickyDokument(ixp, typDokumentu.ToString(), typDokumentu.ToString(), docTyp, 0, false, podpisCiRazitkoFileName, podpisCiRazitko, "", false, GString.Null, false, out GString ixsUloOrigSgn);
        
        wflLog.Log(this, "l_oIxbPodpisu " + ixbPodpisuCiRazitka);

        // The out values come from the first verification result, so they are set only when the
        // method gets this far; on exceptions they are not returned.
        ixsCer = overInfoSignatureItem.IxsCer;
        stavVerif = (short)overInfoSignatureItem.StavOvereni;

        wflLog.Log(this, "l_bPodpisOK " + l_bPodpisOK);

        wflLog.Log(this, "Nastavuji overinfoitem pro HistOverovani");
        // The verification item is linked to the signed document's ixb, to the new blob, and to
        // the active storage of both before it is written to history. Typ_Sgn is 1 for Podpis and
        // 3 otherwise.
        overInfoSignatureItem.Ixb = ixb;
        overInfoSignatureItem.IxbSgn = ixbPodpisuCiRazitka;
        overInfoSignatureItem.IxsUloOrig = IxsUloEDokumentuJenAktivni(ixb);
        overInfoSignatureItem.IxsUloOrigSgn = ixsUloOrigSgn;
        overInfoSignatureItem.Typ_Sgn = typDokumentu == ElpCasRazitkoEnum.Podpis ? new GInt16(1) : new GInt16(3);

        var overInfoStructure = new GWflOverInfo();
        overInfoStructure.Signatures.Add(overInfoSignatureItem);
        wflLog.Log(this, "Volam metodu pridej do HistOverovani");

        wflSecurity.PridejDoHistorieOverovani(overInfoStructure, false);

        // Two hashes of the signed document, SHA-256 and SHA-512, are stored with their algorithm
        // names alongside the link.
        GString spisovaZnackaObsah = ComputeHash(elDokument, HashAlgEnum.SHA256, out GString algoritmus);
        GString spisovaZnackaObsahShaX = ComputeHash(elDokument, HashAlgEnum.SHA512, out GString algoritmusShaX);

        wflLog.Log(this, "UlozPodpisAVazbu (ixb, ixsCer) " + ixb + " " + ixsCer);
        // The link type is 3 for a time stamp and 2 otherwise, which differs from the Typ_Sgn
        // mapping used for the history record above.
        GInt16 typ_Sgn_Cr = typDokumentu == ElpCasRazitkoEnum.CasoveRazitko ? new GInt16(3) : new GInt16(2);

        wflLog.Log(this, "UlozPodpisNeboRazitkoAVazbu");
        // A missing signing date from verification is replaced by the current database time.
        UlozPodpisNeboRazitkoAVazbu(ixb, ixsCer, ixbPodpisuCiRazitka,
                                    spisovaZnackaObsah, algoritmus,
                                    spisovaZnackaObsahShaX, algoritmusShaX,
                                    typ_Sgn_Cr, (short)overInfoSignatureItem.PriznakOvereni, (short)overInfoSignatureItem.StavOvereni,
                                    new GInt16(0), new GInt16(0), new GInt16(0), new GInt16(0), GString.Null,
                                    (GDateTime)overInfoSignatureItem.VerifiedToTime, prizSgnGin,
                                    (GDateTime)(overInfoSignatureItem.SignDate ?? GDatabaseDateTime.Now), overInfoSignatureItem.VerifDateType, false);

        // Only a transaction opened here is committed; otherwise the caller's transaction still
        // holds the stored document, the history and the link.
        if (newTransaction)
        {
          wflLog.Log(this, "Commit");
          Database.Commit();
        }

        return ixbPodpisuCiRazitka;
      }
      catch (GNonFatalException)
      {
        // A non-fatal rejection rolls back only a transaction opened here and is rethrown
        // unchanged; nothing was stored yet, so there is nothing to delete.
        if (newTransaction && Database.Connected)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception ex)
      {
        // Other failures roll back this method's transaction first and then delete the stored
        // document if one was created, then wrap the error as a request error.
        if (newTransaction && Database.Connected)
        {
          Rollback();
        }
        if (ixbPodpisuCiRazitka != null && !ixbPodpisuCiRazitka.IsNull)
        {
          wflLog.Log(this, "ZrusElektronickyDokument");
          ZrusElektronickyDokument(ixp, ixbPodpisuCiRazitka, true);
        }
        throw new GWflServerException(GExceptionsEnum.Wfl_ElSgn_Chyba_RequestErrorOccured, ex);
      }
      finally
      {
        // The context is disconnected only when this method opened it, on success and on failure
        // alike.
        if (newTransaction)
        {
          wflLog.Log(this, "CondDbDisconnect");
          CondDbDisconnect();
        }
      }
    }
  }
}
