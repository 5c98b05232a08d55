using System;
using System.Security.Cryptography.X509Certificates;
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Esu.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;
using GSignatureAttemptLogItem = Telvovio.Support.Sign.GSignatureAttemptLogItem;

namespace Telvovio.Wfl.Server
{
  public partial class GWflSecurity : GWflCommon, IGWflSecurity, General.GeneratedBy.ELDENIAServerGenerator482
  {
    #region Variables

    /// <summary>
    /// Hashovaci algoritmus pro podepisovani PAdES podpisu tak jak se specifikuje v GinConfigu.
    /// Pouziva se pro podepisovani interne v instanci objektu tridy GWflsec a prepisuje se pri kazde inicializaci Security objektu na hodnotu
    /// ze systemoveho parametru.
    /// Nutne nic prepisovat, pouze in case.
    /// </summary>
    private GSecServiceCommon.HashAlgEnum m_hashAlgForPDF;

    /// <summary>
    /// Hash algoritmus, ktery se pouzije pro operace s podpisy, pokud neni rucne specifikovan
    /// </summary>
    private GSecServiceCommon.HashAlgEnum _HashAlgEnum;

    /// <summary>
    /// Priznak, ze probiha overeni podpisu bezprostredne po jeho vytvoreni
    /// </summary>
    private bool m_IsVerifyingAfterSignature = false;

    /// <summary>
    ///  Prommena pro logovani nacteni certifikatu pro casove razitko z profilu uzivatele
    /// </summary>
    private bool m_TsUserCertLoaded = false;

    private string GinEleUsrCertHash;

    private GPdfSgnInfo m_oSignInfo = null;
    private Exception m_oOverException = null;
    private Stream m_oFileToVerifyStream = null;

    private GWflLog WflLog = new GWflLog();

    private bool m_SaveOverInfoToHist = true;
    
    #endregion

    #region Properties

    /// <summary>
    /// Hashovaci algoritmus pro podepisovani PAdES podpisu tak jak se specifikuje v GinConfigu.
    /// Pouziva se pro podepisovani interne v instanci objektu tridy GWflsec a prepisuje se pri kazde inicializaci Security objektu na hodnotu
    /// ze systemoveho parametru.
    /// Nutne nic prepisovat, pouze in case.
    /// </summary>
    public GSecServiceCommon.HashAlgEnum HashAlgForPDF
    {
      get { return m_hashAlgForPDF; }
      set { m_hashAlgForPDF = value; }
    }

    /// <summary>
    /// Hash algoritmus, ktery se pouzije pro operace s podpisy, pokud neni rucne specifikovan
    /// </summary>
    public GSecServiceCommon.HashAlgEnum HashAlgEnum
    {
      get { return _HashAlgEnum; }
      set { _HashAlgEnum = value; }
    }

    public bool SaveOverInfoToHist
    {
      get { return m_SaveOverInfoToHist; }
      set { m_SaveOverInfoToHist = value; }
    }

    public bool IsVerifyingAfterSignature
    {
      get { return m_IsVerifyingAfterSignature; }
      set { m_IsVerifyingAfterSignature = value; }
    }

    #endregion
    public GWflSecurity()
    {
    }

    /// <summary>
    /// Lets callers turn off writing verification results to history; the default constructor keeps
    /// it on.
    /// </summary>
    public GWflSecurity(bool saveOverInfoToHist)
    {
      m_SaveOverInfoToHist = saveOverInfoToHist;
    }

    #region Methods

    /// <summary>
    /// Metoda vytvori podpis z dodaneho streamu zadanym hashovacim algoritmem,
    /// podepisuje tak, jak dodano v <paramref name="fileToSign"/>.
    /// </summary>
    /// <param name="fileToSign">Stream k podepsani</param>
    /// <param name="thumbPrint">Otisk certifikatu pro podpis</param>
    /// <param name="hashAlg">Hashovaci algoritmus</param>
    /// <param name="status">Vystupni status z operace pro GUI</param>
    /// <returns>Navratova hodnota bude Stream s podpisem,
    /// nebo null, pokud operace nebyla uspesna (status musi obsahovat pricinu).</returns>
    [Obsolete("TEST POUZITI")]
    public Stream CreateSignature(Stream fileToSign, string thumbPrint, GSecServiceCommon.HashAlgEnum hashAlg, out IGWflSecurityOperationStatus status)
    {
      try
      {
        GCertificate[] certChainS = (new GWflSignSupport()).GetCertChain(thumbPrint);

        byte[] elPodpis = new byte[0];
        // The stream is rewound so the signature covers the entire content, not just the part
        // after the current position.
        fileToSign.Seek(0, SeekOrigin.Begin);
        
        byte[] soubor = GIOSupport.StreamToBytes(fileToSign);
        Stream elPodpisS = null;

        // A failed signing returns null and leaves the reason in status; it does not throw.
        if (CreateSignature(soubor, out elPodpis, certChainS, hashAlg, DateTime.Now, out status))
        {
          elPodpisS = new MemoryStream(elPodpis);
        }
        return elPodpisS;
      }
      catch (GException exG)
      {
        //Neserializovanou GUI exception nemusime odchytavat
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23402388,
          23421434,
          ex);
      }
    }

    internal GVisualSgnText GetVisualSignText()
    {
      return new GVisualSgnText("Line1", "Line2 Line2", "Line3 Line3 Line3", "Line4 Line4 Line4 Line4", "Line5 Line5 Line5 Line5 Line5");
    }

    /// <summary>
    /// Vytvareni PKCS#7 podpisu, pouziti v ostatnich dilcich wrapperech.
    /// Pouziva metodu GSignature.
    /// </summary>
    [Obsolete("Pouzijte metody z Telvovio.Support.Sign - GFileSigner")]
    public byte[] CreateSignature(Stream soubor, string otiskCert, GCertificate[] certChain, GSecServiceCommon.HashAlgEnum hashAlg, bool newTransaction)
    {
      try
      {
        WflLog.Log(this, "Velikost stream pro podepsani: " + soubor.Length);
        WflLog.Log(this, "Pozice ve streamu : " + soubor.Position);
        WflLog.Log(this, "Hash algor.: " + hashAlg.ToString());
        // The stream is rewound so the whole content is signed, whatever position the caller left
        // it at.
        soubor.Seek(0, SeekOrigin.Begin);
        WflLog.Log(this, "Pozice ve streamu : " + soubor.Position);
        byte[] bytePozadZpr = GIOSupport.StreamToBytes(soubor);
        WflLog.Log(this, "Velikost byte souboru pro podpis po prevodu ze streamu : " + bytePozadZpr.Length);
        byte[] elPodpis;
        bool probehlo = false;

        // With newTransaction the method owns the server context. It rolls back on error and
        // disconnects in the finally block below.
        if (newTransaction)
          ReinitServerContext();

        DateTime signTime = GetServerDateTime();

        WflLog.Log(this, "Podepisuji");
        IGWflSecurityOperationStatus status;
        // Without a supplied chain, the chain is built from the thumbprint.
        if (certChain == null)
        {
          probehlo = CreateSignature(bytePozadZpr, out elPodpis, otiskCert, hashAlg, signTime, out status);
        }
        else
        {
          probehlo = CreateSignature(bytePozadZpr, out elPodpis, certChain, hashAlg, signTime, out status);
        }

        if (!probehlo)
        {
          WflLog.Log(this, "Chyba podepsani: " + status.StatusText);
          // A failed signing becomes a GNonFatalException. The first catch below then rolls back
          // and rethrows it unchanged.
          throw new GNonFatalException(29500472, 29550134, status.StatusText);
        }

        WflLog.Log(this, "Podepsani dopadlo OK, velikost podpisu: " + elPodpis.Length);
        // Verifying right after signing is controlled by the gin_overpopodp database parameter and
        // defaults to on.
        if (Configuration.GetDatabaseParameter("gin_overpopodp", true))
        {
          try
          {
            // The flag stays set only while OverPodpis runs. The finally block resets it even when
            // verification throws.
            this.IsVerifyingAfterSignature = true;

            GWflOverInfoItem result;
            bool overeno = this.OverPodpis(soubor, GIOSupport.BytesToStream(elPodpis), new GDateTime(this.GetServerDateTime()),
              //Cas validace dokumentu je cas podepisovani dokumentu
              GVerifiedToTimeType.SignatureSigningTime,
              this.GetRevocationFlag(), this.GetRevocationMode(), out result, false);

            bool ulozPodp = Configuration.GetDatabaseParameter("gin_elesgn_ulo", true);

            // An invalid signature aborts the action only when gin_elesgn_ulo forbids storing it.
            // Otherwise the signature is returned even though it did not verify.
            if ((overeno == false) && (ulozPodp == false))
            {
              WflLog.Log(this, "Akce bude ukoncena kvuli nevalidnimu podpisu, parametricky neni povoleno vkladani.");
              throw new GNonFatalException(GResources.GetResourceText(29550127) + " " + result.Status);
            }
          }
          finally
          {
            this.IsVerifyingAfterSignature = false;
          }
        }

        return elPodpis;
      }
      catch (GNonFatalException exGfatalR)
      {
        //Neserializovanou GUI exception nemusime odchytavat
        if (newTransaction)
          this.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          this.Rollback();
        throw new GException(29500473,
          29550135,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Metoda pro vytvareni PKCS#7 el. podpisu.
    /// vstup: (dataToSign) - byte pole souboru pro podpis,
    ///        (thumbPrint) - Otisk certifikatu pro zisk certifikatu pro podpis
    /// vystup:(elPodpis) - byte pole el. podpisu
    ///        (navrat) - true- operace dopadla v poradku, false - chyba
    /// PRO PERSONAL: Prvni vystupni parametr <paramref name="elPodpis"/> je nastavovan pokud podpisovani <b>nedopadne v pohode</b>
    /// </summary>
    [Obsolete("TEST POUZITI")]
    public bool CreateSignature(byte[] dataToSign, out byte[] elPodpis, string thumbPrint, GSecServiceCommon.HashAlgEnum hashAlg, DateTime signTime, out IGWflSecurityOperationStatus status)
    {
      GCertificate[]    signCertChain = (new GWflSignSupport()).GetCertChain(thumbPrint);

      return CreateSignature(dataToSign, out elPodpis, signCertChain, hashAlg, signTime, out status);
    }

    /// <summary>
    /// Metoda pro vytvareni PKCS#7 el. podpisu.
    /// vstup: (dataToSign) - byte pole souboru pro podpis,
    ///        (signCertChain) - Retezec certifikatu pro podpis
    /// vystup:(elPodpis) - byte pole el. podpisu
    ///        (navrat) - true- operace dopadla v poradku, false - chyba
    ///  PRO PERSONAL: Prvni vystupni parametr <paramref name="elPodpis"/> je nastavovan pokud podpisovani <b>nedopadne v pohode</b>
    /// </summary>
    [Obsolete("TEST POUZITI")]
    public bool CreateSignature(byte[] dataToSign, out byte[] elPodpis, GCertificate[] signCertChain, GSecServiceCommon.HashAlgEnum hashAlg, DateTime signTime, out IGWflSecurityOperationStatus status)
    {
      try
      {
        bool probehlo = true;

        int signStatus;
        String sErrorString;

        if (!new GSignature().Sign(dataToSign, signCertChain, signTime, false, (GHashAlgEnum)hashAlg, null, out elPodpis, out signStatus, out sErrorString))
        {
          // On failure elPodpis is set to null, so callers must check the return value before
          // using it.
          elPodpis = null;
          probehlo = false;
          sErrorString = sErrorString + ": (" + signStatus + ")";
          // For this one status code two extra resource texts are appended to the error message.
          if (signStatus == 0x201B)
          {
            sErrorString += GResources.GetResourceText(29550128);
            sErrorString = sErrorString + System.Environment.NewLine + GResources.GetResourceText(29550129);
          }
        }
        // The status is created on both success and failure and always carries the signing
        // library's code and text.
        status = new IGWflSecurityOperationStatus(signStatus, sErrorString);
        return probehlo;
      }
      catch (Exception ex)
      {
        throw new GException(29300004,
          23421434,
          ex);
      }
    }
   
    /// <summary>
    /// Metoda vytvareni PKCS#7 podpisu:
    /// vstup: (souborKPodpisu) - nazev souboru: pro podpis,
    ///        (otiskCert) - otisk certifikatu pro zisk certifikatu pro podpis
    /// vystup:(navrat) - Stream s podpisem - operace dopadla v poradku, null - chyba
    /// </summary>
    /// <param name="souborKPodpisu">Cesta souboru k podpisu</param>
    /// <param name="otiskCert">Otisk certifikatu pro zisk certifikatu pro podpis</param>
    /// <param name="chyba">vystupni msg pro GUI</param>
    /// <param name="newTransaction">Pokud true pak se vytvari nova transakce</param>
    /// <returns>Stream s podpisem - operace dopadla v poradku, null - chyba</returns>
    [Obsolete("TEST POUZITI")]
    public MemoryStream GenerovatElPodpis(string souborKPodpisu, string otiskCert, GCertificate[] certChain, out string chyba, bool newTransaction)
    {
      chyba = string.Empty;
      DateTime casPodpisu = System.DateTime.Now;

      try
      {
        using (GCertStore certStore = new GCertStore(this.SecServiceLog))
        {
          GCertificate pCert = certStore.GetMyCertByTPrint(otiskCert, null);
          GWflscer objGWfscer = new GWflscer();

          //pokud nektery certifikat nebude evidovat, okamzite ho evidujem
          try
          {
            if (newTransaction)
              ReinitServerContext();

            casPodpisu = GetServerDateTime();
            // A signing certificate not yet registered is registered together with its issuer.
            // This is committed in a separate transaction before signing, so the registration
            // persists even if the signing below fails.
            if (!objGWfscer.ExistujeCertifikat(pCert.SerialNumber, otiskCert, false, true, false))
            {
              GCertificate pParIssuerCrt = certStore.GetIssuerCert(pCert);
              objGWfscer.ZaevidujCertifikat(pCert, pParIssuerCrt, new GString(50), false);
            }
            if (newTransaction)
              Commit();
          }
          catch (Exception ex)
          {
            if (newTransaction)
              Rollback();
            throw;
          }
          finally
          {
            if (newTransaction)
              CondDbDisconnect();
          }

          try
          {
            GWflhpis objWflscer = new GWflhpis();
            using (Stream fs = new FileStream(souborKPodpisu, FileMode.Open, FileAccess.Read))
            {
              byte[] bytePozadZpr = GIOSupport.StreamToBytes(fs);

              WflLog.Log(this, "Podepisuji Metodou GSignature.Sign s podporou SHA2");
              // A fresh instance does the signing, so hash settings and flags of this instance are
              // not used by CreateSignature. Only the hash algorithm is passed explicitly.
              GWflSecurity t = new GWflSecurity();
              bool probehlo = false;
              byte[] elPodpis = new byte[0];
              IGWflSecurityOperationStatus status;
              if (certChain == null)
              {
                probehlo = t.CreateSignature(bytePozadZpr, out elPodpis, otiskCert, this.GetHashAlgForSignature(), casPodpisu, out status);
              }
              else
              {
                probehlo = t.CreateSignature(bytePozadZpr, out elPodpis, certChain, this.GetHashAlgForSignature(), casPodpisu, out status);
              }

              if (!probehlo)
              {
                WflLog.Log(this, "Chyba podepsani: " + status.StatusText);
                // A failed signing is reported through chyba and a null return, not by an
                // exception.
                chyba = string.Format("Chyba při vytváření podpisu el. prilohy: {0}", status.StatusText);
                return null;
              }

              WflLog.Log(this, "Podepsani dopadlo OK");

              return (MemoryStream)GIOSupport.BytesToStream(elPodpis);
            }
          }
          catch (Exception ex)
          {
            throw new GException(29500366,
              23421352,
              ex);
          }
        }
      }
      catch (Exception ex)
      {
        throw new GException(29500367,
          29550109,
          ex);
      }
    }

    /// <summary>
    /// Metoda vytvori casove razitko k souboru a ulozi ho vedle nej
    /// </summary>
    /// <param name="fileName">path k souboru</param>
    /// <param name="fileNameTst">path k casovemu razitku(TST)</param>
    /// <param name="navratValue">Navratova hodnota z logovani casoveho razitka</param>
    public void CreateTimeStampTst(string fileName, out string fileNameTst, out GInt32 navratValue)
    {
      using (Stream fs = GIOSupport.FileToStream(fileName))
      {
        // The token file is written next to the source file, named by appending ".tst" to the
        // trimmed path, and overwrites any existing file of that name.
        fileNameTst = fileName.Trim() + ".tst";
        GIOSupport.BytesToFile(CreateTimeStampTst(fs, fileName, out navratValue), fileNameTst);
      }
    }

    /// <summary>
    /// Vraci byte pole casove razitko TST
    /// Varianta vraci byte[] primo - bez navratoveho kodu
    /// </summary>
    /// <param name="souborStream">Stream souboru</param>
    /// <returns>Vraci byte[] s casovym razitkem TST</returns>
    /// <exception cref="GException">Exceptions, pokytli dojde k chybe pri proceseu</exception>
    [Obsolete("TEST POUZITI")]
    public byte[] CreateTimeStampTst(Stream souborStream)
    {
      GInt32 serCislo = new GInt32();
      return CreateTimeStampTst(souborStream, "UnknownFileName", out serCislo);
    }

    public GSignaturePolicy GetSignaturePolicy(GString ixsOvp, bool newTransaction)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        GSignaturePolicyService rServis = new GSignaturePolicyService();
        GSignaturePolicyDto rDto = new GSignaturePolicyDto();

        rDto.ixs_ovp = ixsOvp;

        GServiceReadResponse<GSignaturePolicyDto> response = rServis.Trans_Read(new GServiceReadRequest<GSignaturePolicyDto>(rDto));

        // A policy not found in the database raises an exception instead of returning null.
        if (response.Data == null)
        {
          throw new GException(29500904, 29550375);
        }

        byte[] data = null;
        // When the policy has no stored document, Data stays null and only the descriptive fields
        // are filled.
        if (response.Data.ixb != null && response.Data.ixb.IsNullOrEmpty == false)
        {
          using (Stream fs = (new GWflEle()).OtevriEDokument(response.Data.ixb, GInt32.Null, out GString _, false))
          {
            data = GIOSupport.StreamToBytes(fs);
          }
        }

        GSignaturePolicy rResult = new GSignaturePolicy
        {
          Description = (string)response.Data.popis,
          Data = data,
          OID = (string)response.Data.oid,
          Url = (string)response.Data.url,
        };
        return rResult;
      }
      catch (Exception ex)
      {
        // throw without an argument rethrows the original exception with its stack trace; the
        // finally block still disconnects.
        throw;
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
    /// Vytvori casove razitko k podepisovanemu souboru a ulozi ho do konfigurace podpisu.
    /// Podle konfigurace se razitko ziskava pres IDS2 proxy, pres systemovou proxy nebo primo,
    /// pri neuspechu se volani opakuje.
    /// </summary>
    /// <param name="signConfig"></param>
    /// <param name="dbConfig"></param>
    [Obsolete("TEST POUZITI")]
    public void CreateTimeStampTst(ref GSignCreateConfig signConfig, GWflSignConfig dbConfig)
    {
      try
      {
        int iPokusuBohuzel = 0;

        do
        {
          if (iPokusuBohuzel > 0)
          {
            if (signConfig.AddTimestamp)
            {
              // Each retry first records the previous failed try as Cancelled, then waits
              // CasProdlevaTs milliseconds.
              signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, "TS Call Error: " + Path.GetFileName(signConfig.FileToSign.FileName)));
            }
            System.Threading.Thread.Sleep(dbConfig.CasProdlevaTs); // odprodleni pri opakovani v ms
          }

          using (GTStamp timeStamp = new GTStamp(SecServiceLog))
          {

            if (!string.IsNullOrEmpty(dbConfig.TsTelvovioProxyUrl))
            {
              // Jdeme pres IDS2 Proxy
              try
              {
                WflLog.Log(this, "Creating timestamp using IDS2 Proxy");

                Ids2.Server.ProxyWs proxyClient = new Ids2.Server.ProxyWs();

                // A missing proxy password is passed as an empty string.
                proxyClient.SetConfig(dbConfig.TsTelvovioProxyUrl, dbConfig.TsTelvovioProxyUser, dbConfig.TsTelvovioProxyPassword.GetValue(""), Ids2.Interface.Common.IsdsAuthenticatonType.Certificate, new Ids2.Client.IdsCookieDelegate(this.DummyCookieDelegate), this.SessionInfo.IxsLpc.BaseValue);

                // For one time stamp hash must be performed

                byte[] hash = timeStamp.GetHash(signConfig.FileToSign.GetFileData(), (GHashAlgEnum)dbConfig.TimeStampHash);

                byte[] tssResp = proxyClient.CreateTimeStampForHash(dbConfig.TimeStampConfiguration.AuthorizeUserName, dbConfig.TimeStampConfiguration.AuthorizePassword.GetValue(""), dbConfig.TsUserCertificateThumbprint, dbConfig.TimeStampConfiguration.URL, hash, (GHashAlgEnum)dbConfig.TimeStampHash, out int statusTsaResponse, out int statusCreateResponse);

                if (tssResp != null && tssResp.Length > 0)
                {
                  signConfig.ExternalTimestampData = tssResp;
                  // break leaves the do-while at once. The finally block below then logs the try
                  // as a success because ExternalTimestampData is set.
                  break;
                }
                else
                {
                  // An empty or null response counts as a failure. It only throws on the last try;
                  // otherwise the loop retries.
                  if (iPokusuBohuzel == dbConfig.MaxCallsTs)
                  {
                    throw new GException(29500785, 29550303, statusTsaResponse, statusCreateResponse);
                  }
                }
              }
              catch (Exception ex1)
              {
                // This also catches the exception thrown just above on the last try and wraps it
                // again with a different code.
                if (iPokusuBohuzel == dbConfig.MaxCallsTs)
                {
                  throw new GException(29500786, 29350085, ex1);
                }
              }
            }
            else
            {
              // Jdeme bez IDS2 Proxy
              if (!string.IsNullOrEmpty(dbConfig.TsSystemProxyUrl))
              {
                WflLog.Log(this, "Creating timestamp using IDS2 Proxy");
                // A missing proxy port is passed as 0. The proxy is stored on the shared
                // TimeStampConfiguration, so it stays set for every later try.
                dbConfig.TimeStampConfiguration.HTTPProxy = new GHTTPProxy(dbConfig.TsSystemProxyUrl, dbConfig.TsSystemProxyUsr, dbConfig.TsSystemProxyPsw, dbConfig.TsSystemProxyPort == null ? 0 : (int)dbConfig.TsSystemProxyPort);
                try
                {
                  signConfig.ExternalTimestampData = timeStamp.CreateTimeStamp(signConfig.FileToSign.GetFileData(), dbConfig.TimeStampConfiguration);
                  break;
                }
                catch (Exception ex2)
                {
                  if (iPokusuBohuzel == dbConfig.MaxCallsTs)
                  {
                    throw new GException(29500787, 29350086, ex2);
                  }
                }
              }
              else
              {
                WflLog.Log(this, "Creating timestamp without proxy");
                try
                {
                  signConfig.ExternalTimestampData = timeStamp.CreateTimeStamp(signConfig.FileToSign.GetFileData(), dbConfig.TimeStampConfiguration);
                  break;
                }
                catch (Exception ex3)
                {
                  if (iPokusuBohuzel == dbConfig.MaxCallsTs)
                  {
                    throw new GException(29500788, 29350087, ex3, ex3.Message);
                  }
                }
              }
            }
          }
          iPokusuBohuzel++;
        }
        while (signConfig.ExternalTimestampData == null && iPokusuBohuzel <= dbConfig.MaxCallsTs);
      }
      finally
      {
        // The final outcome is logged even when an exception escapes. A missing
        // ExternalTimestampData is logged as Cancelled.
        if (signConfig.AddTimestamp)
        {
          signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, signConfig.ExternalTimestampData == null ? GSignatureAttemptStatus.Failed : GSignatureAttemptStatus.OK, string.Format(signConfig.ExternalTimestampData == null ? "TS Call Error: {0}" : "TS OK: {0}", Path.GetFileName(signConfig.FileToSign.FileName))));
        }
      }
    }

    /// <summary>
    /// Vraci byte pole casove razitko TST
    /// Varianta vraci byte[] a v <paramref name="serCislo"/> varianta navratoveho parametru
    /// </summary>
    /// <param name="souborStream">Stream souboru</param>
    /// <param name="fileName">nazev souboru pro logovani</param>
    /// <param name="serCislo">Navratova promena z logovani casoveho razitka.</param>
    /// <returns>Vraci byte[] s casovym razitkem TST</returns>
    /// <exception cref="GException">Exceptions, pokytli dojde k chybe pri proceseu</exception>
    [Obsolete("TEST POUZITI TST")]
    public byte[] CreateTimeStampTst(Stream souborStream, string fileName, out GInt32 serCislo)
    {
      WflLog.Log(this, "Zacatek");
      byte[] timeStampData = new byte[0];
      byte[] bytePozadCheck;
      GTimeStampInfo timeStampInfo = null;
      GTStamp timeStamp = new GTStamp();
      GInt16 vysledek = new GInt16(1);
      bool ok = true;
      GWflOverInfo objGWflPrzz = new GWflOverInfo();

      try
      {
        WflLog.Log(this, "Volam metodu GetTimeStampInfoFromParams");
        string gordicproxy = Configuration.GetDatabaseParameter("gin_ele_tproxs", string.Empty).Trim();
        string provoz_proxy_trim = Configuration.GetDatabaseParameter("gin_ele_prxcr", string.Empty).Trim();
        souborStream.Seek(0, System.IO.SeekOrigin.Begin);
        BinaryReader br = new BinaryReader(souborStream);
        // The whole stream is read into memory. The int cast limits it to files shorter than 2 GB.
        bytePozadCheck = br.ReadBytes((int)souborStream.Length);
        WflLog.Log(this, "Velikost pole byte pro TS: " + bytePozadCheck.Length);
        int iPokusuBohuzel = 0;
        int casProdleva = 0;
        int pocetTs = GetCreateTsParam(out casProdleva);

        // odpojime databazi (commit)
        if (this.Database.Connected)
        {
          // odpojime databazi
          this.Commit();
        }
        // musime nacist jinou session
        this.ReinitServerContext();

        // The same certificate hash is used both to build the TSA authorisation and to call the
        // proxy, so both routes authenticate with the same certificate.
        string usrCertFromSession = (new GDsCommon()).GetCertificateHash(Configuration.GetDatabaseParameter("gin_ele_usr_cer", string.Empty).Trim(), false);

        timeStampInfo = GetTimeStampInfoFromParams(false, new GString(usrCertFromSession));
        WflLog.Log(this, "TimeStampInfo nacteno");
        GSecServiceCommon.HashAlgEnum hashAlg = this.GetHashAlgForTimeStamps();
        timeStampInfo.HashAlg = (GHashAlgEnum)hashAlg;
        byte[] hashData = timeStamp.GetHash(bytePozadCheck, (GHashAlgEnum)hashAlg);
        Ids2.Server.ProxyWs telvovioProxyClient = this.GetTelvovioProxyForTs();

        do
        {
          if (iPokusuBohuzel > 0)
          {
            WflLog.Log(this, "Opakuji pokus o vytvoreni TS");
            // ok must be reset before each retry, otherwise a failure from the previous try would
            // keep the loop going even after this try succeeds.
            ok = true;
            objGWflPrzz.SaveLogCasRazitko(new GInt32(), new GString("", true), new GString("TS Call Error: " + fileName, true), new GInt16(0), new GInt16(0), new GInt16(0), out serCislo);
            System.Threading.Thread.Sleep(casProdleva); // odprodleni pri opakovani v ms
          }

          if (!gordicproxy.Equals(string.Empty))
          {
            WflLog.Log(this, "Vytvoreni TS pomoci Telvovio Proxy");
            int status;
            int statusCreate;
            try
            {
              timeStampData = telvovioProxyClient.CreateTimeStampForHash(timeStampInfo.AuthorizeUserName, timeStampInfo.AuthorizePassword.GetValue(""), usrCertFromSession, timeStampInfo.URL, hashData, (GHashAlgEnum)hashAlg, out status, out statusCreate);
              if (timeStampData == null || timeStampData.Length == 0)
              {
                throw new GException(29500785, 29550303, status, statusCreate);
              }
            }
            catch (Exception ex1)
            {
              ok = false;
              // Earlier failures are swallowed and retried. Only the try whose counter equals
              // pocetTs turns the error into a GException.
              if (iPokusuBohuzel == pocetTs)
              {
                throw new GException(29300132, 29350085, ex1);
              }
            }
            // In a do-while, continue jumps to the loop condition, so the system-proxy and direct
            // routes are never tried once the Telvovio proxy is configured.
            continue;
          }

          if (!provoz_proxy_trim.Equals(string.Empty))
          {
            WflLog.Log(this, "Vytvoreni TS pomoci System Proxy");
            timeStampInfo.HTTPProxy = this.GetSystemProxyForTs();
            try
            {
              timeStampData = timeStamp.CreateTimeStamp(bytePozadCheck, timeStampInfo);
            }
            catch (Exception ex2)
            {
              ok = false;
              if (iPokusuBohuzel == pocetTs)
              {
                throw new GException(29300133, 29350086, ex2);
              }
            }
            continue;
          }

          WflLog.Log(this, "Vytvoreni TS bez proxy");
          try
          {
            timeStampData = timeStamp.CreateTimeStamp(bytePozadCheck, timeStampInfo);
          }
          catch (Exception ex3)
          {
            ok = false;
            if (iPokusuBohuzel == pocetTs)
            {
              throw new GException(29300134, 29350087, ex3, ex3.Message);
            }
          }
#pragma warning disable 162
        } while (!ok && iPokusuBohuzel++ <= pocetTs);
#pragma warning restore 162

        WflLog.Log(this, "Velikost pole byte vytvořeného TS: " + timeStampData.Length);
        return timeStampData;
      }
      catch (Exception ex)
      {
        vysledek = new GInt16(0);
        WflLog.Log(this, "Error: " + ex.Message);
        throw new GException(23402395,
          23421437,
          ex);
      }
      finally
      {
        // This runs on both success and failure and writes the final log record, so serCislo
        // always comes from this call and overwrites any value from a retry log. vysledek stays 1
        // unless the catch above set it to 0.
        objGWflPrzz.SaveLogCasRazitko(new GInt32(), new GString("", true), new GString(fileName, true), vysledek, new GInt16(0), new GInt16(0), out serCislo);
      }
    }

    public void OrazitkujElDokument(GString ixp, string ixb, TypElpEpxEnum typDokumentu, out string chyba)
    {
      chyba = string.Empty;

      try
      {
        string nazevSouboru = string.Empty;

        using (Stream dataElDok = new GWflEle().GetStreamElDokumentu(ixp, ixb, typDokumentu, out nazevSouboru))
        {
          string nazevSouboru2 = nazevSouboru + ".tst";

          GInt32 serCislo;
          // The timestamp is created over dataElDok, and the same stream is then passed on for
          // insertion. Its position after timestamping depends on CreateTimeStampTst, which
          // rewinds before reading.
          using (Stream pozadZprStreamTst = new MemoryStream(this.CreateTimeStampTst(dataElDok, nazevSouboru, out serCislo)))
          {
            GInt16 prizVerif2 = new GInt16(0);
            GString adrPrip2;
            // Only images and attachments receive the timestamp. For any other document type
            // nothing is inserted and prizVerif2 stays 0.
            if (typDokumentu == TypElpEpxEnum.Obraz)
            {
              GWflElObraz elObraz = new GWflElObraz();

              WflLog.Log(this, "VlozeniCasovehoRazitkaKObrazu");
              elObraz.VlozeniCasovehoRazitkaKObrazu(ixp, nazevSouboru, dataElDok, nazevSouboru2, pozadZprStreamTst, out prizVerif2, out adrPrip2, GPrizSgnGin.Orazitkovan);
            }
            else if (typDokumentu == TypElpEpxEnum.Priloha)
            {
              GWflspri elPriloha = new GWflspri();

              WflLog.Log(this, "Vlozeni CasRazitka k priloze");
              elPriloha.VlozeniCasovehoRazitkaKPriloze(ixp, ixb, nazevSouboru, dataElDok, nazevSouboru2, pozadZprStreamTst, out prizVerif2, out adrPrip2, GPrizSgnGin.Orazitkovan);
            }

            GInt16 prizPodpEleDok = IGWflCommon.GetPrizVerifByStavVerif(prizVerif2);

            // chyba stays empty when the timestamp verified as RazitkoOk. Otherwise it holds the
            // flag text and the state text joined by " - ".
            if (prizPodpEleDok.Value != (int)PrizVerif.Overeno)
            {
              GWflMailInfo objInfoMail = new GWflMailInfo();
              chyba = (string)objInfoMail.CisPriznakPodpisuEMailuTxt(prizPodpEleDok);
              chyba += " - " + objInfoMail.CisStavPodpisuEMailuTxt(prizVerif2);
            }
          }
        }
      }
      catch (Exception ex4)
      {
        throw new GException(23402340, 23421422, ex4);
      }
    }

    internal GTimeStampInfo GetTimeStampInfoFromParams(bool newTransaction, GString tsUsrCertTmb)
    {
      try
      {
        WflLog.Log(this, "Zacatek");
        GTimeStampInfo rTimeStampInfo = new GTimeStampInfo(SecServiceLog);

        string urlTs = Configuration.GetDatabaseParameter("gin_ele_cas_aut", "").Trim();
        WflLog.Log(this, "urlTs: " + (urlTs));

        if (urlTs.Trim().Equals(string.Empty))
        {
          throw new GArgumentNullException(23402362, 29550331);
        }

        string cert = Configuration.GetDatabaseParameter("gin_ele_usr_cer", "").Trim();
        WflLog.Log(this, "cTs: " + (cert));

        string user = Configuration.GetDatabaseParameter("gin_ele_usr_cas", "").Trim();
        WflLog.Log(this, "userTs: " + (user));

        IPasswordSecret ppTsa = this.Vault.GetPasswordSecret("gin_ele_pas_cas");
        WflLog.Log(this, "pswTs exists: " + (ppTsa == null ? "NULL" : ppTsa.Exists.ToString()));

        // Three authorisation modes are accepted: none, user name with password, or certificate
        // only. Any other combination of the three parameters throws below.
        if ((cert.Trim().Equals(string.Empty) && user.Trim().Equals(string.Empty) && (ppTsa == null || (!ppTsa.Exists))))
        {
          WflLog.Log(this, "SetupConnectParams bez autorizace: " + urlTs);
          rTimeStampInfo.SetupConnectParams(urlTs);
        }
        else if ((cert.Trim().Equals(string.Empty) && (!user.Trim().Equals(string.Empty)) && ppTsa != null && ppTsa.Exists))
        {
          WflLog.Log(this, "SetupConnectParams autorizace jmeno/heslo: " + urlTs);
          rTimeStampInfo.SetupConnectParams(urlTs, user.Trim(), ppTsa);
        }
        else if ((!cert.Trim().Equals(string.Empty)) && user.Trim().Equals(string.Empty) && (ppTsa == null || (!ppTsa.Exists)))
        {
          WflLog.Log(this, "SetupConnectParams START - autorizace certifikátem: " + urlTs);

          GString tsUsrCertTmb2 = GString.Null;
          // The thumbprint is looked up from the configured certificate only when the caller did
          // not supply one.
          if (tsUsrCertTmb.IsNullOrEmpty)
          {
            try
            {
              if (newTransaction)
                ReinitServerContext();

              GWflscer objGWflscer = new GWflscer();

              tsUsrCertTmb2 = objGWflscer.NajdiOtisk(cert, false);
            }
            finally
            {
              if (newTransaction)
                CondDbDisconnect();
            }
          }
          else
          {
            tsUsrCertTmb2 = tsUsrCertTmb;
          }

          WflLog.Log(this, "certifikát: " + (tsUsrCertTmb2.IsNullOrEmpty ? " " : tsUsrCertTmb2.ToString()) + " url: " + urlTs);

          // If no thumbprint is found, the connection parameters are never set up and only the
          // URL-independent settings below are applied.
          if (!tsUsrCertTmb2.IsNullOrEmpty)
          {
            rTimeStampInfo.AuthorizeCertificateThumbprint = (string)tsUsrCertTmb2;

            using (GCertStore objCertStore = new GCertStore(SecServiceLog))
            {
              GCertificate pUsrCert = new GCertificate();

              GCertStoreStorageAccessType storageType;
              //pokud node obsahuje kandidata na hodnotu certifikatu, pak si najdu certifikat
              pUsrCert = objCertStore.GetCertByTPrintFromAllStores(tsUsrCertTmb2.BaseValueTrimmed);

              WflLog.Log(this, "Před SetupConnectParams certifikát: " + (tsUsrCertTmb2.IsNullOrEmpty ? " " : tsUsrCertTmb2.ToString()) + " url: " + urlTs);

              rTimeStampInfo.SetupConnectParams(urlTs, pUsrCert);
            }
          }

          WflLog.Log(this, "SetupConnectParams STOP - certifikátem: " + (tsUsrCertTmb2.IsNullOrEmpty ? " " : tsUsrCertTmb2.ToString()) + " url: " + urlTs);
        }
        else
        {
          throw new GException(23402360, 23421430);
        }

        WflLog.Log(this, "Konec");
        // The alternative URL and the TLS flag are applied in every authorisation mode.
        rTimeStampInfo.AlternativeURL = Configuration.GetDatabaseParameter("gin_ele_cas_au2", "");
        rTimeStampInfo.UseTls = Configuration.GetDatabaseParameter("gin_sgn_tstls", false);

        var d = rTimeStampInfo.DebugString(true);

        WflLog.Log(this, "TSINFO debug string: " + d);

        return rTimeStampInfo;
      }
      catch (Exception ex)
      {
        WflLog.Log(ex.Message);
        throw new GException(23402361,
          23421431,
          ex);
      }
    }

    /// <summary>
    /// Metoda vytvareni PKCS#7 podpisu PAdES
    /// vstup: (fileToSign) - stream souboru pro podpis,
    ///        (thumbPrint) - Otisk certifikatu pro zisk certifikatu pro podpis
    /// vystup:(status) - stav operace pro uzivatele
    /// </summary>
    [Obsolete("Pouzijte GWflEle - PodepisElektronickyDokument, pripadne primo Support.Sign.GFileSigner")]
    public bool SignPDF(Stream fileToSign, string thumbPrint, GSecServiceCommon.HashAlgEnum hashAlg, bool addTimeStamp, out IGWflSecurityOperationStatus status)
    {
      GInt32 sertmp;
      return this.SignPDF(fileToSign, "UnknownFileName.pdf", thumbPrint, hashAlg, addTimeStamp, out status, out sertmp, "");
    }

    #endregion
  }
}
