/*
 * Handles the signing side of electronic documents: copying signatures with a stored procedure,
 * filling a GSignCreateConfig from workflow settings and the session, finding which signing
 * service owns a certificate, and storing future visual signature positions.
 * Trans_ConfigCompletition sets the config fields in a fixed order, then calls
 * CheckCertificateOrigin and CheckCertificateInfo so that both see the final service type. It also
 * attaches ExternalCrlDelegate and AdditionalOcspUrlsDelegate to the config so they can be called
 * later. Both delegates lock m_Lock and use their own cloned connection instead of Database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Support.DocumentEngine;
//using GemBox.Email;
using Telvovio.Support.Sign;
using System.Xml.Serialization;
using Telvovio.Report.Interface;
//using Telvovio.General.Ini;
using System.Net.Mime;
using Telvovio.Support.Mail;
using static Telvovio.Gin.Interface.GWflscerDataSet;
using Telvovio.Support.DataMessage;
using Telvovio.ToPDF.Support;
using System.ServiceModel;
using System.Linq;
//using Telvovio.Report.Server;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Support.SignVerify;
using Telvovio.Documents;
using System.Collections.Concurrent;
//using Telvovio.Ids2.Server;
using Telvovio.Tools.eSAT;
//using Telvovio.Rss.Interface;
using Telvovio.Security.Service;
using System.Drawing.Imaging;
//using Telvovio.Gin.Server.Wfl;
//using Telvovio.Tools.DopisOnline;
using Telvovio.Adm.Interface;
using Telvovio.Psr.Interface;
using GSgnWebserviceType = Telvovio.Support.Sign.GSgnWebserviceType;
using GWflscer = Telvovio.Gin.Server.GWflscer;
using GWflscerDataSet = Telvovio.Gin.Interface.GWflscerDataSet;
using GGinsref = Telvovio.Gin.Server.GGinsref;
using GWflsdpo = Telvovio.Gin.Server.GWflsdpo;

namespace Telvovio.Wfl.Server{
  public partial class GWflEle {

    /// <summary>
    /// Runs gspg_wfl_kop_podp02 with the session's LogPorCislo and IxsZmp, the commit mode from
    /// ComMode(newTransaction), and the given identifiers. When newTransaction is true this method
    /// owns the transaction: it reinitialises the context, commits and disconnects. Otherwise the
    /// caller must commit.
    /// </summary>
    public void KopirujEPodpisy(GString ixpZdroj, GString ixbZdroj, GString ixbKopie, GString ixbPodpis, GString ixpKopie, GInt16 typElp, bool newTransaction) {
      if(newTransaction){
        ReinitServerContext();
      }
      gspg_wfl_kop_podp02 spg = new gspg_wfl_kop_podp02(Database);
      try{
        // The argument order must match the procedure's input parameters exactly.
        spg.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixpZdroj, ixbZdroj, ixbKopie, ixbPodpis, SessionInfo.IxsZmp, ixpKopie, typElp);
        spg.Execute();
        if(newTransaction){
          Database.Commit();
        }
      }
      catch(GFatalSplException ex){
        // Fatal procedure errors are wrapped with the trimmed ixbZdroj in the message. The
        // rollback runs even when newTransaction is false, so a caller's open transaction is also
        // rolled back.
        Database.Rollback();
        throw new GWflServerException(21900586,23421032,ex,ixbZdroj.BaseValueTrimmed);
      }
      catch(GNonFatalSplException ex){
        // Non-fatal procedure errors keep the procedure's user text, which becomes the exception's
        // message.
        Database.Rollback();
        throw new GNonFatalException(21900587,23400000,ex,ex.UserErrorText);
      }
      catch(Exception ex){
        Database.Rollback();
        throw new GWflServerException(21900588,23421032,ex,ixbZdroj.BaseValueTrimmed);
      }
      finally{
        if(newTransaction){
          // Disconnects only when this method opened the transaction, so a caller's connection
          // stays open.
          CondDbDisconnect();
        }
      }
    }

    public void ConfigCompletition(ref GSignCreateConfig signConfig) {
      ConfigCompletition(ref signConfig, new GWflSignConfig(true,true));
    }

    /// <summary>
    /// Looks for a CRL for the issuer with that thumbprint in vas.wflscrl, taking only active rows
    /// (aktivita 100) whose dat_od lies between verifyToTime and certNotAfter inclusive. It takes
    /// the smallest ixb_crl and returns the stored document as bytes. It returns null when nothing
    /// matches or anything fails; errors are logged, never thrown.
    /// </summary>
    private byte[] ExternalCrlDelegate(string issuerThumbprint,DateTime verifyToTime,DateTime certNotAfter) {
      lock(m_Lock){
        // Works on a clone of Database, which is disposed in finally, so this lookup does not use
        // the main connection.
        var connection = Database.CloneDatabase(false);
        try {
          wflLog.Log(this,"Searching for CRLs stored in database");
          GString ixsCau = new GWflscer().GetIxsCauFromThumbprint(connection, issuerThumbprint);
          GString ixb = new GString(12);
          connection.SQL.SelectImmediate("SELECT MIN(ixb_crl)"
              + " FROM vas.wflscrl"
              + " WHERE ixs_cau = ?"
              + " AND dat_od >= ?"
              + " AND dat_od <= ?"
              + " AND aktivita = 100 ",
              new IGDbType[] { ixsCau, new GDateTime(verifyToTime), new GDateTime(certNotAfter) },
              new IGDbType[] { ixb });
          // A null or empty result means no CRL matched, and control falls through to the final
          // return null.
          if(ixb!=null&&!ixb.IsNullOrEmpty) {
            wflLog.Log(this,"Apropriate CRL found");
            GString ixs_dokum = "";
            try {
              // Only the document stream is needed; the document's ixs and the other out values
              // are thrown away.
              using(Stream crl = new GWflEle().OtevriEDokument(connection, ixb, GInt32.Null, out ixs_dokum,
                out _,out _,out _)) {
                return GIOSupport.StreamToBytes(crl);
              }
            }
            catch(Exception ex) {
              // A failed download is logged here and the method then returns null from the end.
              wflLog.Log(this,"Failed to download CRL from storage: " + ex.Message);
            }
          }
        }
        catch(Exception ex) {
          wflLog.Log(this,"Failed to download CRL from storage: " + ex.Message);
          return null;
        }
        finally {
          connection?.Dispose();
        }
      return null;
      }
    }

    /// <summary>
    /// Returns the active OCSP URLs stored for one issuer CA. The subquery turns the thumbprint
    /// into a single CA key: if several active CAs share that thumbprint, it picks the highest
    /// ixs_cau.
    /// </summary>
    private string[] AdditionalOcspUrlsDelegate(string issuerThumbprint) {
      lock(m_Lock){
        var connection = Database.CloneDatabase(false);
        try {
          DataTable table = new DataTable();
          string select = 
              "SELECT url_ocsp "+
              " FROM vas.wflvocs wflvocs WHERE aktivita = 100" +
              " AND ixs_cau = (SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100)";
          try {
            connection.SQL.FillDataTable(table,select,new IGDbType[]{new GString(issuerThumbprint)});
          }
          catch(Exception gcuerEx) {
            wflLog.Log(gcuerEx.Message);
            // Any query error yields an empty array rather than an exception, so a missing or
            // empty table just means no extra URLs.
            return new string[0]; // possibly table wflvocs is not present, or is empty - ignore
          }
          List<string> urls = new List<string>();
          foreach(DataRow r in table.Rows) {
            // A NULL url_ocsp becomes an empty string through DBNull.ToString.
            urls.Add(r["url_ocsp"].ToString());
          }
          return urls.ToArray();
        }
        finally {
          connection?.Dispose();
        }
      }
    }

    /// <summary>
    /// Acts only when no service type is set yet and there is no local signing certificate with a
    /// private key. It then checks the configured remote service (GTS or DKS) and the Monet+ seal
    /// list for the thumbprint, and sets SgnWebServiceType on a match. Any exception is wrapped in
    /// a GException.
    /// </summary>
    internal void CheckCertificateOrigin(GSignCreateConfig signConfig) {
      try {
        if(signConfig.SgnWebServiceType==null){
          if(signConfig.SigningCertChain==null || signConfig.SigningCertChain.SigningCert==null || !signConfig.SigningCertChain.SigningCert.HasPrivateKey) {
            // Removes everything up to the last '}', so "{ICARS}1A2B" is searched as "1A2B"; a
            // thumbprint without '}' is used unchanged.
            string searchThumbprint = signConfig.CertificateThumbprint.LastIndexOf('}') >= 0
              ? signConfig.CertificateThumbprint.Substring(signConfig.CertificateThumbprint.LastIndexOf('}') + 1)
              : signConfig.CertificateThumbprint;

            Log.Info("Checking certificate´s origin");
            // The remote service is checked only when gin_wssgn_url is set. Its type comes from
            // gin_wssgn_type, with 0 as the default.
            if(!string.IsNullOrEmpty(Configuration.GetDatabaseParameter("gin_wssgn_url","")))
            {
              GSgnWebserviceType certType = (GSgnWebserviceType)Configuration.GetDatabaseParameter("gin_wssgn_type",0);
              GCertificateInfoDTO[] cInfos;
              DataTable dt;
              switch(certType)
              {
                case GSgnWebserviceType.Gts01:
                  Log.Info("Checking certificates on GTS");
                  dt = new GGinSecurity().GetTemplatestWsElZnk();
                  if(dt!=null){
                    foreach(DataRow row in dt.Rows)
                    {
                      GRemoteSignInfo remoteSignInfo = new GRemoteSignInfo(row,GSgnWebserviceType.Gts01);
                      // The comparison ignores case. The loop does not stop at a match, and the
                      // certificate info is copied only while it is still null, so the first
                      // match's info is kept.
                      if(remoteSignInfo.CertThumb.ToUpper()==searchThumbprint.ToUpper()){
                        Log.Info("Certificates found on GTS");
                        if(signConfig.SigningCertificateInfo==null){
                          signConfig.SigningCertificateInfo=remoteSignInfo.CertificateInfo;
                        }
                        signConfig.SgnWebServiceType=GSgnWebserviceType.Gts01;
                      }
                    }
                  }
                  break;

                case GSgnWebserviceType.DKS:
                  Log.Info("Checking certificates on DKS");
                  cInfos = new GGinSecurity().GetAvailableCertificatesDks(false);
                  if(cInfos!=null){
                    foreach(GCertificateInfoDTO cInfo in cInfos)
                    {
                      // DKS entries are compared with both the stripped thumbprint and the full
                      // one, so a prefixed value stored as is on DKS also matches.
                      if(cInfo.Thumbprint.ToUpper()==searchThumbprint.ToUpper() || cInfo.Thumbprint.ToUpper()==signConfig.CertificateThumbprint.ToUpper()){
                        Log.Info("Certificate found on DKS");
                        if(signConfig.SigningCertificateInfo==null){
                          signConfig.SigningCertificateInfo = cInfo;
                        }
                        signConfig.SgnWebServiceType = GSgnWebserviceType.DKS;
                      }
                    }
                  }
                  break;
              }
            }
            // Needs both a seal URL and the licence certificate check. This runs after the GTS/DKS
            // check, so a Monet+ match overrides the type set above.
            if(!((GString)Configuration.GetDatabaseParameter("gin_sgn_sealurl","")).IsNullOrEmpty
              && SharedLogic.LicencniCertifikatExists("1160","001",false)){
              Log.Info("Checking certificates for Monet+");
              var certsForSeal = new GWflscer().GetCertsForRemoteSeal(false);
              foreach(GWflscerDataSet.SeznamRow itm in certsForSeal)
              {
                if(itm.otisk.BaseValueTrimmed.ToUpper()==searchThumbprint.ToUpper())
                {
                  Log.Info("Certificates found on Monet+");
                  signConfig.SgnWebServiceType = GSgnWebserviceType.Monet_RemoteSeal;
                }
              }
            }
          }
        }
      }
      catch(Exception ex) {
        throw new GException(29500948, 29550397, ex);
      }
    }

    /// <summary>
    /// Fills signConfig from wflConfig and the session, and the order of steps matters. The type
    /// from the certificate info comes first. The database type is applied only without certificate
    /// info. DKS may be forced next, the {ICARS} prefix applies only if the type is still empty,
    /// and CheckCertificateOrigin runs last.
    /// </summary>
    private void Trans_ConfigCompletition(ref GSignCreateConfig signConfig, GWflSignConfig wflConfig) {
      Log.Info("Signature configuration completition");
      if(signConfig.SigningCertificateInfo!=null && signConfig.SigningCertificateInfo.SgnWebServiceType!=null){
        Log.Info("Signing web service type ({0}) set from certificate info",signConfig.SigningCertificateInfo.SgnWebServiceType);
        signConfig.SgnWebServiceType = (GSgnWebserviceType?)signConfig.SigningCertificateInfo.SgnWebServiceType;
      }
      if(signConfig.DistributedSignature==null) {
        // A DistributedSignature value given by the caller is kept; otherwise it depends on
        // whether the code runs on the application server.
        signConfig.DistributedSignature=Configuration.RunningOnApplicationServer;
      }
      signConfig.UrlMonetPlus = wflConfig.MonetPlusUrl;
      signConfig.MonetPlusUser = wflConfig.MonetPlusUser;
      signConfig.MonetPlusPassword = wflConfig.MonetPlusPassword;
      signConfig.SecuSignUrl = wflConfig.S602SecuSignUrl;
      // The SecuSign account is loaded when a SecuSign URL is set, or when DKS, Madisa or S602
      // appears in the database setting, the current type or the certificate info.
      if(!string.IsNullOrEmpty(wflConfig.S602SecuSignUrl) ||
         (wflConfig.WsSgnType == GSgnWebserviceType.DKS || signConfig.SgnWebServiceType == GSgnWebserviceType.DKS || (GSgnWebserviceType?)signConfig.SigningCertificateInfo?.SgnWebServiceType == GSgnWebserviceType.DKS ||
          signConfig.SgnWebServiceType == GSgnWebserviceType.Madisa || (GSgnWebserviceType?)signConfig.SigningCertificateInfo?.SgnWebServiceType == GSgnWebserviceType.Madisa ||
          signConfig.SgnWebServiceType == GSgnWebserviceType.S602 || (GSgnWebserviceType?)signConfig.SigningCertificateInfo?.SgnWebServiceType == GSgnWebserviceType.S602)) {
        var accountSecuSign = new GWflsdpo().Get602AccountForSecuSign(false);
        if(accountSecuSign != null)
        {
          signConfig.SecuSignUserId = accountSecuSign.ID;
          signConfig.SecuSignUserPassword = accountSecuSign.Password?.Secret;
        }
      }

      CheckSignatureType(signConfig, wflConfig, false);

      // A visual signature setting from the caller wins over the database one.
      if(signConfig.VisualSignConfig==null && wflConfig.PdfVisualSigCfg!=null){
        Log.Info("Visual sign config not set, setting from DB config");
        signConfig.VisualSignConfig = wflConfig.PdfVisualSigCfg;
      }
      // A caller-supplied timestamp delegate keeps the caller's whole TimestampConfig. Otherwise
      // the database configuration replaces it completely.
      if(signConfig.TimestampConfig != null && signConfig.TimestampConfig.GetTS !=null) {
        Log.Info("External timestamp creation delegate set");
      }
      else
      {
        signConfig.TimestampConfig = wflConfig.TimeStampConfiguration;
      }
      signConfig.SgnHash = wflConfig.SgnHash;
      signConfig.SignaturePolicy = wflConfig.SignaturePolicy;

      signConfig.LtvAdditionType = wflConfig.ZpusobKompletaceLtv;
      signConfig.LtvServerUrl = wflConfig.LtvServerUrl;
      signConfig.LtvServerUser = wflConfig.LtvServerUser;
      signConfig.LtvServerPassword = wflConfig.LtvServerPassword?.Secret;
      signConfig.LtvServerUseNtlm = wflConfig.LtvServerUseNtlm;
      signConfig.LtvServerSingleRequest = wflConfig.LtvServerSingleRequest;
      signConfig.LtvServerTimeout = wflConfig.LtvServerTimeout;
      signConfig.LtvServerVerifyAfterCompletition = wflConfig.LtvServerVerifyAfterCompletition;

      // Parameters the LTV server uses to check the signature: the sign-file template, the
      // extension of the file to sign, and whether the current CRL may be used. DKS values from
      // the database are then added.
      var prm = new Telvovio.DocConv.Common.GCommandParameters {
        Prm_Template = Telvovio.DocConv.Common.GCommandParameters.TemplateType.SIGN_FILE,
        Prm_SourceFileExtension = Path.GetExtension(signConfig.FileToSign.Extension),
        Prm_UseCurrentCrl = new GWflSecurity().CurrentCrlUsageEnabled(true)
      };
      new GDksWflCommon().EnhanceDksParamsFromDb(prm,false);
      signConfig.LtvServerSignatureVerificationParams = prm;

      signConfig.FailIfLtvAdditionNotSuccessful = wflConfig.FailIfLtvAdditionNotSuccessful;
      signConfig.LtvAllowAddCurrentInfo = wflConfig.LtvAllowAddCurrentInfo;

      signConfig.RevocationInfoTelvovioProxyConfiguration = wflConfig.RevocationInfoTelvovioProxyConnection;
      signConfig.RevocationInfoSystemProxyConfiguration = wflConfig.RevocationInfoSystemProxy;
      // The library calls these delegates later to get revocation data; each one opens its own
      // connection under m_Lock.
      signConfig.AdditionalOcspUrlsDel = AdditionalOcspUrlsDelegate;
      signConfig.GetCrlForCompletitionDel = ExternalCrlDelegate;

      signConfig.SignCreateTelvovioProxyConfiguration = wflConfig.SignCreateTelvovioProxy;
      signConfig.SgnWebServiceUrl = wflConfig.WsSgnUrl;
      signConfig.SgnWebServiceCheckTemplate = wflConfig.WsSgnCheckTemplate;
      signConfig.SgnWebServiceUser = wflConfig.WsSgnUser;
      signConfig.SgnWebServicePassword = wflConfig.WsSgnPassword?.Secret;
      signConfig.SgnWebServiceProxy = wflConfig.WsSgnProxy;
      // With no certificate info and no Monet+ seal, the database service type replaces the
      // current value, even if that value is null.
      if(signConfig.SgnWebServiceType != GSgnWebserviceType.Monet_RemoteSeal && signConfig.SigningCertificateInfo==null) {
        Log.Info("Setting signing web service from database configuration ({0})",wflConfig.WsSgnType==null ? "NULL" : wflConfig.WsSgnType.ToString());
        signConfig.SgnWebServiceType = wflConfig.WsSgnType;
      }
      signConfig.SgnWebServiceTimeout = wflConfig.WsSgnTimeoutSec;
      // Only auth type 1 switches the web service to NTLM.
      signConfig.SgnWebServiceUseNtlm = wflConfig.WsSgnAuthType == 1;
      var detailReferentaRow = new GGinsref().DetailReferenta(SessionInfo.IxsRef, false);
      // The certificate user for the web service is the login name of the session's referent; the
      // user group is the session's LicAdr.
      signConfig.SgnWebServiceCertificateUser = detailReferentaRow.login_name;
      signConfig.SgnWebServiceCertificateUserGroup = SessionInfo.LicAdr;
      signConfig.SbbDnsEnabled = wflConfig.RevocationInfoDnsUseSbb;

      // Forces DKS for remote seals set to go through DKS, unless certificate info exists or the
      // type is already Gts01.
      if(wflConfig.RemoteSealCreationType == RemoteSealCreationType.CreateViaDks && signConfig.SigningCertificateInfo==null
         && signConfig.SgnWebServiceType != GSgnWebserviceType.Gts01){
        Log.Info("Setting signing web service to DKS.");
        signConfig.SgnWebServiceType = GSgnWebserviceType.DKS;
      }

      signConfig.MaxTimestampAttempts = wflConfig.MaxCallsTs;
      signConfig.TimestampAttemptDelayMs = wflConfig.CasProdlevaTs;
      signConfig.IxsLpc = SessionInfo.IxsLpc;
      signConfig.IcaRemoteSealFolder = wflConfig.IcaRemoteSealFolder;
      // For a thumbprint like "{ICARS}1A2B", the certificate "1A2B" is looked up and its I.CA
      // activation file is loaded. An empty remainder skips the lookup, and failures are only
      // logged.
      if(signConfig.CertificateThumbprint.StartsWith("{ICARS}")) {
        Log.Info("Signing certificate's thumbprint start with I.CA RemoteSeal prefix");
        string srch = (signConfig.CertificateThumbprint.Substring("{ICARS}".Length));
        if(!string.IsNullOrEmpty(srch)) {
          try {
            Log.Info("Searching for certificate in database");
            GString ixsCis = new GWflscer().NajdiCertifikat(srch,false);
            if(!ixsCis.IsNullOrEmpty) {
              Log.Info("Searching for I.CA License file stored in database");
              signConfig.RemoteSealActivationFile = wflConfig.GetIcaActivationFile(ixsCis, false);
              // I.CA RemoteSeal is chosen only when no other service type has been set by this
              // point.
              if(signConfig.SgnWebServiceType == null) {
                Log.Info("Setting signing web service to I.CA RemoteSeal.");
                signConfig.SgnWebServiceType=GSgnWebserviceType.Ica_RemoteSeal;
              } 
            }
          }
          catch(Exception ex) {
            Log.Error(ex,"Failed to load I.CA license file");
          }
        }
      }
      // Both checks run after every earlier step so they see the final type and certificate
      // settings.
      CheckCertificateOrigin(signConfig);
      CheckCertificateInfo(signConfig, false);

      // For S602, the SecuSign login certificate is the successor thumbprint of the certificate
      // named in gin_ele_scs_cer. If the setting is empty or the lookup fails, the thumbprint
      // stays an empty string.
      if(signConfig.SgnWebServiceType == GSgnWebserviceType.S602 || (GSgnWebserviceType?)signConfig.SigningCertificateInfo?.SgnWebServiceType == GSgnWebserviceType.S602) {
        string certEnc = Configuration.GetDatabaseParameter("gin_ele_scs_cer", "");
        string pubCert = "";
        if(!string.IsNullOrEmpty(certEnc)) {
          try {
            pubCert = (string)new GWflscer().NajdiOtiskNaslednika(certEnc,false);
          }
          catch(Exception ex) {
            wflLog.Log(string.Format("Nepodařilo se načíst otisk autentizačního certifikátu [{0}]: ", certEnc));
            wflLog.Log(ex);
          }
        }
        wflLog.Log(string.Format("Je nastaven certifikát pro autentizaci k SecuSign SDK [{0} - {1}]: ", certEnc, pubCert));
        signConfig.SgnWebServiceAuthCertThumbprint=pubCert;
      }
      // An activation file on disk replaces any one loaded from the database above.
      if(File.Exists(wflConfig.IcaRemoteSealActivationFilePath)) {
        signConfig.RemoteSealActivationFile = GIOSupport.FileToBytes(wflConfig.IcaRemoteSealActivationFilePath);
      }
      // A signing time on another calendar day than the database clock is replaced with the
      // database's now; a time on the same day is kept. For example, yesterday 23:00 becomes now,
      // while today 08:00 stays.
      if(signConfig.SigningTime.Year!=GDatabaseDateTime.Now.Year ||
        signConfig.SigningTime.Month!=GDatabaseDateTime.Now.Month ||
        signConfig.SigningTime.Day!=GDatabaseDateTime.Now.Day) {
        signConfig.SigningTime=GDatabaseDateTime.Now;
      }
      // Binding the visual signature position applies only to workflow sign configs.
      if(signConfig is GWflSignCreateConfig wflSignConfig){
        new GWflSecurity().CheckForBindedVisualSignPosition(ref wflSignConfig);
      }
    }

    public void PodepisElektronickyDokument(ref GWflSignCreateConfig signConfig) {
      // Passes true as the second argument of the two-parameter overload.
      PodepisElektronickyDokument(ref signConfig,true);
    }

    [Obsolete("pouzijte GSignaturePositionBindingService.SetFutureSignaturePlacement")]
    public void SetFutureSignaturePlacement (GSignaturePositionDto position,  GSignaturePositionBindingAllowedIx ix, GInt16 page, GString ixs, GInt32 serCisloEpk, GString ixsFun) {
      try {
        ReinitServerContext();
        GServiceSaveRequest<GSignaturePositionDto> posReq = new GServiceSaveRequest<GSignaturePositionDto>();
        posReq.Data=position;
        new GSignaturePositionService().Upsert(posReq,false);
        GServiceSaveRequest<GSignaturePositionBinding> req = new GServiceSaveRequest<GSignaturePositionBinding>();
        req.Data=new GSignaturePositionBinding();
        req.Data.aktivita = new GInt16(100);
        req.Data.ix = GSignaturePositionBinding.GetIxId(ix);
        req.Data.ixs = ixs;
        req.Data.ser_cislo_szps=serCisloEpk;
        req.Data.ixs_fun = ixsFun;
        req.Data.strana = position.strana;
        new GSignaturePositionBindingService().Upsert(req,false);
        Commit();
      }
      catch(Exception ex){
        Rollback();
        throw new GException(29500914, 29550380,ex);
      }
      finally{
        CondDbDisconnect();
      }
    }



    [Obsolete("pouzijte GSignaturePositionBindingService.SetFutureSignaturePlacement")]
    public void SetFutureSignaturePlacement(GString ixsUlo, GPdfVisualSignPositionDto position, GString ixs_fun = null, GString ixs_ref = null, GString ixs_role = null) {
      // Encodes the position as page#x#y#width#height#pageWidth#pageHeight plus optional owner
      // pairs, for example "0#10#20#100#40#595#842#ixs_fun=ABC".
      string newFuturePosition = string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}",position.PageIndex, position.X, position.Y, position.Width, position.Height, position.PageWidth, position.PageHeight);
      if(ixs_fun!=null && !ixs_fun.IsNullOrEmpty) {
        newFuturePosition += "#ixs_fun="+ixs_fun.Trimmed;
      }
      if(ixs_ref!=null && !ixs_ref.IsNullOrEmpty) {
        newFuturePosition += "#ixs_ref="+ixs_ref.Trimmed;
      }
      if(ixs_role!=null && !ixs_role.IsNullOrEmpty) {
        newFuturePosition += "#ixs_role="+ixs_role.Trimmed;
      }
      bool update = false;
      GString oldFuturePositions;
      // File property type 2 holds the stored positions, separated by '|'. If it exists, its
      // current value comes back in oldFuturePositions and the write below becomes an update.
      if(new GWflvulo().ExistujeVlastnost(ixsUlo,new GInt16(2), out oldFuturePositions, true)) {
        update = true;
        // Without any owner key the new entry replaces the whole stored value. With an owner key,
        // only the entries for that owner are replaced and the others are kept.
        if(ixs_ref!=null&&!ixs_ref.IsNullOrEmpty || ixs_fun!=null&&!ixs_fun.IsNullOrEmpty || ixs_role!=null&&!ixs_role.IsNullOrEmpty) {
          List<GString> positions = new List<GString>();
          bool replaced = false;
          foreach(GString oldFuturePosition in oldFuturePositions.Split('|')) {
            GString toAdd = oldFuturePosition;
            // An old entry is replaced if any given owner key matches it. Several matching entries
            // are each replaced by the same new entry.
            if(IsPropertyItemDefinedFor(oldFuturePosition,"ixs_ref",ixs_ref,'#') ||
               IsPropertyItemDefinedFor(oldFuturePosition,"ixs_fun",ixs_fun,'#') ||
               IsPropertyItemDefinedFor(oldFuturePosition,"ixs_role",ixs_role,'#')) {
              toAdd = newFuturePosition;
              replaced = true;
            }
            positions.Add(toAdd);
          }
          if(!replaced) {
            // If no old entry belonged to this owner, the new one is added to the end.
            positions.Add(newFuturePosition);
          }
          // A single entry is stored trimmed and without a separator.
          newFuturePosition = positions.Count > 1 ? string.Join("|",positions) : positions[0].BaseValueTrimmed;
        }
      }
      new GWflvulo().ZapsatVlastnostSouboru(ixsUlo,new GInt16(2),newFuturePosition,update, true);
    }

    /// <summary>
    /// Splits the item by valSplitter, then each trimmed part by '='. It returns true when a part's
    /// name and value both match, so "0#1#ixs_fun=ABC" with ("ixs_fun", "ABC", '#') gives true.
    /// Only the text between the first and second '=' is compared.
    /// </summary>
    internal bool IsPropertyItemDefinedFor(GString propertyItem, string possibleOwnerName, string possibleOwnerValue,
      char valSplitter) {
      foreach(var propertyRecord in propertyItem.Split(valSplitter)) {
        var nameAndValue = propertyRecord.Trimmed.Split('=');
        if(nameAndValue.Length > 1 && nameAndValue[0] == possibleOwnerName ) {
          if(nameAndValue[1]==possibleOwnerValue) {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Fills Ixb only for written documents (Pisemnost), looking it up from Ixp. For other document
    /// types a missing Ixb is only logged, and an Ixb already set is kept.
    /// </summary>
    private void CheckIxb(ref GWflSignCreateConfig signConfig, bool newTransaction) {
      if(!signConfig.Ixb.HasValue() && signConfig.ElDocumentType == TypElpEpxEnum.Pisemnost){
        wflLog.Log("GetIxbPisemnosti");
        signConfig.Ixb = new GWflElObraz().GetIxbPisemnosti(signConfig.Ixp,0,true,newTransaction);
      } else if(!signConfig.Ixb.HasValue()&&signConfig.ElDocumentType != TypElpEpxEnum.Pisemnost){
        wflLog.Log("IXB not set, but cannot decide! (el. document type not set)");
      } else if(signConfig.Ixb.HasValue()) {
      wflLog.Log("IXB already set to "+signConfig.Ixb);
      }
    }
  }
}
