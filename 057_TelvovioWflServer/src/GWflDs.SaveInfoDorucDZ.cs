/*
 * These GWflDs methods handle data mailbox (ISDS) passwords and read or update delivery records
 * for data messages. SetMailboxPassword loads the mailbox's stored credentials and checks the URL
 * parameters with TestISDSUrlParametru. It then picks a proxy or a configured SOAP client, changes
 * the password, reads the new expiry through the explicit GetMailboxPasswordInfo overload, and
 * saves name, password and expiry locally. The remaining methods each run one stored procedure or
 * SQL statement against vas tables. Methods with a newTransaction flag call ReinitServerContext
 * first, commit on success and call CondDbDisconnect in finally; with false they leave the
 * transaction to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Threading;

//using Telvovio.Diagnostics.Tracer; // namespace declared by no part

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Server;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Query; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Client;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;
//using Configuration = Telvovio.Documents.Configuration; // a type no part holds; Configuration here is the logic's own

namespace Telvovio.Wfl.Server {
  public partial class GWflDs : GWflServerBase, ELDENIAServerGenerator482, IGWflDs {

    #region Puvodni ISDS funkce

    /// <summary>
    /// Nastavi nove heslo pro datovou schranku v ISDS i v aplikaci
    /// (preksushava moznosti, jak je uzivatel k tomu opravnen)
    /// </summary>
    public bool SetMailboxPassword(GString mailbox, GString jmeno, GString heslo, bool pouzeVDBGinis) {
      // ret only becomes true when the local store succeeds; every other failure path throws
      // instead of returning false.
      bool ret = false;

      // All three arguments must be non-empty; these checks sit outside the try, so their
      // exceptions reach the caller unwrapped.
      if (mailbox == null || mailbox.IsNullOrEmpty) {
        throw new GArgumentNullException(23200424, "mailbox");
      }

      if (jmeno == null || jmeno.IsNullOrEmpty) {
        throw new GArgumentNullException(23200425, "jmeno");
      }

      if (heslo == null || heslo.IsNullOrEmpty) {
        throw new GArgumentNullException(23200426, "heslo");
      }

      bool enter = false;

      Log.Debug("SetMailboxPassword:SetMailboxPassword 23900455 jmeno: {0}, pouzeVDBGinis: {1}", jmeno, pouzeVDBGinis);
      try {
        Log.Debug("[SetMailboxPassword] Start");
        GGinsmbx mbx = new GGinsmbx();
        GDateTime datumExp = new GDateTime();

        if (!pouzeVDBGinis) {
          Log.Debug("SetMailboxPassword:SetMailboxPassword 23900457 v ISDS jmeno: {0}, pouzeVDBGinis: {1}", jmeno, pouzeVDBGinis);
          // Tato cast kodu se nevola v pripade pouze ulozeni hesla do databaze

          string jmenoDB, hesloDB, otiskCertDB;
          int typAutDB;

          // A mailbox type of 40 sets jeGex and is rejected here, before any credentials are read
          // or any service is called.
          GInt16 typDbx = mbx.GetTypDbx(mailbox);
          bool jeGex = (typDbx.Value == 40);
          if (jeGex) {
            throw new GNonFatalException("Pro GEX zatím není obslouženo.");
          }

          // The stored name, password, certificate value and auth type loaded here authenticate
          // the change; the caller's jmeno is only compared against them.
          mbx.NactiAutorizacniUdajeNekryptovane(mailbox, typDbx, out jmenoDB, out hesloDB, out otiskCertDB, out typAutDB);

          IsdsDataBoxAccessWs SOAP_ISDS = new IsdsDataBoxAccessWs();

          // The cookie is read and MailboxCookie set before the client is configured, because the
          // cookie delegate passed to SetConfig or GetProxyWs is built from cookieIsds.
          string cookieIsds = new GGintcoo().NactiCookieIsds((byte)IsdsCookieTypUluzby.Access, mailbox);
          MailboxCookie = mailbox;
          // Throws a non-fatal exception when the ISDS URL parameters are missing, so the process
          // stops before any network call.
          TestISDSUrlParametru(mailbox, jeGex, TypWsIsds.Portal, typAutDB);

          // Test, ci jmeno odpovida nastavenemu v DB. Opatreni proti moznosti podvrhneni jmena.

          if (jmeno.ToString() != jmenoDB.Trim()) {
            // Only the stored name is trimmed, so a stored 'user  ' matches a caller's 'user', but
            // a caller's 'user ' does not match.
            throw new GNonFatalException(GResources.GetResourceText(23421456));
          }

          ProxyWs proxy = null;
          // A non-empty proxy URL routes the call through the proxy for every auth type and leaves
          // SOAP_ISDS unconfigured. Otherwise SOAP_ISDS is configured by auth type: 0 uses name
          // and password, 10 or 20 the certificate only, and 30 certificate, name and password.
          string urlWs = GetUrlWs(TypWsIsds.Portal, jeGex, typAutDB);
          string proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAutDB);
          Log.Debug("urlWs: {0}", urlWs);
          Log.Debug("proxyUrl: {0}", proxyUrl);
          if (proxyUrl != "") {
            proxy = GetProxyWs(proxyUrl, cookieIsds, ProxyOperation.IsdsSearch, jeGex);
          }
          else if(typAutDB == 0) {
            SOAP_ISDS.SetConfig(urlWs, jmenoDB, hesloDB, GetIsdsVersion(jeGex), GetIdsCookieAccessDelegate(cookieIsds));
          }
          else if (typAutDB == 10 || typAutDB == 20) {
            SOAP_ISDS.SetConfig(urlWs, otiskCertDB, GetIsdsVersion(jeGex), GetIdsCookieAccessDelegate(cookieIsds));
          }
          else if(typAutDB == 30){
            SOAP_ISDS.SetConfig(urlWs, otiskCertDB, jmenoDB, hesloDB, GetIsdsVersion(jeGex), GetIdsCookieAccessDelegate(cookieIsds));
          }

          tDbReqStatus vysl = null;
          if (proxy != null) {
            if (typAutDB == 0) {
              // The old password sent is the stored one trimmed, and the new one is the caller's
              // heslo trimmed. The proxy receives the same credential split that SetConfig uses.
              vysl = proxy.ChangeISDSPassword(hesloDB.Trim(), heslo.ToString().Trim(), jmenoDB, hesloDB, null, urlWs, GetIsdsVersion(jeGex));
            }
            else if (typAutDB == 10 || typAutDB == 20) {
              vysl = proxy.ChangeISDSPassword(hesloDB.Trim(), heslo.ToString().Trim(), null, null, otiskCertDB, urlWs, GetIsdsVersion(jeGex));
            }
            else if (typAutDB == 30) {
              vysl = proxy.ChangeISDSPassword(hesloDB.Trim(), heslo.ToString().Trim(), jmenoDB, hesloDB, otiskCertDB, urlWs, GetIsdsVersion(jeGex));
            }
          }
          else {
            vysl = SOAP_ISDS.ChangeISDSPassword(hesloDB.Trim(), heslo.ToString().Trim());
          }

          String detailMessage;
          // DSVysledekOK decides success from the returned status. On failure the status message
          // and the detail text are joined into a non-fatal exception.
          if (!Telvovio.Wfl.Interface.GDsCommon.DSVysledekOK(vysl, out detailMessage)) {
            throw new GNonFatalException(vysl.dbStatusMessage.ToString() + " " + detailMessage);
          }

          bool isTypAut30 = false;
          // The expiry is read back with the new heslo as the password, because the stored
          // password has just been replaced on the ISDS side.
          GetMailboxPasswordInfo(mailbox, typDbx, jmeno, heslo, otiskCertDB, typAutDB, out datumExp, out isTypAut30);

          if (datumExp.IsNull || datumExp == null) {
            // na strane ISDS je datum expirace null
            datumExp = new GDateTime(DateTime.Parse("2999-12-31 23:59:59"));
          }
          else {
            // na strane ISDS neni datum null, ale je nastavene na necelých 90 dni, proto by se mel nastavit na 90 dni ode dneska.
            if (datumExp < new GDateTime((GetServerDateTime().AddDays(80)))) {
              // Pro omezeni MSSGIN-147263 se hodnota nastavi na 90 dni ode dneska.
              datumExp = null;
            }
          }
        }

        // This runs in both modes; it supplies the default expiry for the database-only path and
        // for short ISDS expiries.
        if (datumExp == null || datumExp.IsNull) {
          datumExp = new GDateTime((GetServerDateTime().AddDays(90)));
        }

        // A false result from the local store becomes a non-fatal error; the text differs between
        // database-only and full mode.
        if (mbx.NastavMailboxuJmenoAHeslo(mailbox, jmeno, heslo, datumExp.Value)) {
          Log.Debug("SetMailboxPassword:SetMailboxPassword 23900456 OK jmeno: {0}, pouzeVDBGinis: {1}", jmeno, pouzeVDBGinis);
          ret = true;
        }
        else {
          string userErrText = GResources.GetResourceText(23421457);
          if (pouzeVDBGinis) {
            userErrText = GResources.GetResourceText(23920062);
          }

          throw new GNonFatalException(userErrText);
        }
      }
      catch (GNonFatalException e) {
        throw new GNonFatalException(e.Message, e.InnerException);
      }
      catch (Exception e) {
        throw new GWflServerException(23402452, 23421455, e, mailbox.ToString());
      }

      Log.Debug("End: {0}", enter);
      return ret;
    }

    /// <summary>
    /// Zjisti expiraci hesla do datove schranky.
    /// </summary>
    public bool GetMailboxPasswordInfo(GString mailbox, out GDateTime datumExpirace, out bool IsDatumExpSpecif) {
      // Reading the type and the jeGex rejection happen outside the try, so those exceptions reach
      // the caller without the GWflServerException wrapping.
      if (mailbox.IsNullOrEmpty) {
        throw new GArgumentNullException(23402450);
      }

      bool ret = false;
      Log.Debug("[GetMailboxPasswordInfo] Start");

      string jmeno, heslo, otiskCert;
      int typAutDB;

      GGinsmbx mbx = new GGinsmbx();
      GInt16 typDbx = mbx.GetTypDbx(mailbox);

      IsDatumExpSpecif = false;
      datumExpirace = new GDateTime();

      bool enter = false;
      bool jeGex = (typDbx.Value == 40);
      if (jeGex) {
        throw new GNonFatalException("Pro GEX zatím není obslouženo.");
      }

      try {
        // The stored credentials feed the explicit overload, unlike SetMailboxPassword, which
        // passes the new password there.
        mbx.NactiAutorizacniUdajeNekryptovane(mailbox, typDbx, out jmeno, out heslo, out otiskCert, out typAutDB);
        TestISDSUrlParametru(mailbox, jeGex, TypWsIsds.Portal, typAutDB);
        
        ret = GetMailboxPasswordInfo(
          mailbox, 
          typDbx, 
          jmeno, 
          heslo, 
          otiskCert, 
          typAutDB, 
          out datumExpirace, 
          out IsDatumExpSpecif);

      }
      catch (GNonFatalException e) {
        throw new GNonFatalException(e.Message, e.InnerException);
      }
      catch (Exception e) {
        throw new GWflServerException(23402451, 23421454, e, mailbox.ToString());
      }

      Log.Debug("End: {0}", enter);
      return ret;
    }

    /// <summary>
    /// Zjisti expiraci hesla do datove schranky.
    /// </summary>
    public bool GetMailboxPasswordInfo(GString mailbox, GInt16 typMbx, string jmeno, string heslo, string otiskCert, int typAut, out GDateTime datumExpirace, out bool IsDatumExpSpecif) {
      // Takes the credentials as arguments so a caller can query with a password that differs from
      // the stored one.
      if (mailbox.IsNullOrEmpty) {
        throw new GArgumentNullException(23402455);
      }

      bool ret = false;
      Log.Debug("Start - mailbox: {0}", mailbox);
      GGinsmbx mbx = new GGinsmbx();

      IsDatumExpSpecif = false;
      datumExpirace = new GDateTime();

      bool enter = false;
      // Type 40 is not rejected in this overload; jeGex only steers the URL and version lookups.
      bool jeGex = (typMbx.Value == 40);

      try {
        IsdsDataBoxAccessWs SOAP_ISDS = new IsdsDataBoxAccessWs();

        string cookieIsds = new GGintcoo().NactiCookieIsds((byte)IsdsCookieTypUluzby.Access, mailbox);
        MailboxCookie = mailbox;
        ProxyWs proxy = null;
        // Routing and per-auth-type configuration follow the same rules as in SetMailboxPassword.
        string urlWs = GetUrlWs(TypWsIsds.Portal, jeGex, typAut);
        string proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut);
        Log.Debug("urlWs: {0}", urlWs);
        Log.Debug("proxyUrl: {0}", proxyUrl);
        if (proxyUrl != "") {
          proxy = GetProxyWs(proxyUrl, cookieIsds, ProxyOperation.IsdsSearch, jeGex);
        }
        else if (typAut == 0) {
          SOAP_ISDS.SetConfig(urlWs, jmeno, heslo, GetIsdsVersion(jeGex), GetIdsCookieAccessDelegate(cookieIsds));
        }
        else if (typAut == 10 || typAut == 20) {
          SOAP_ISDS.SetConfig(urlWs, otiskCert, GetIsdsVersion(jeGex), GetIdsCookieAccessDelegate(cookieIsds));
        }
        else if (typAut == 30) {
          SOAP_ISDS.SetConfig(urlWs, otiskCert, jmeno, heslo, GetIsdsVersion(jeGex), GetIdsCookieAccessDelegate(cookieIsds));
        }

        DateTime? datumExp = new DateTime?();
        tDbReqStatus vysl = null;
        if (proxy != null) {
          if (typAut == 0) {
            vysl = proxy.GetPasswordInfo(out datumExp, out IsDatumExpSpecif, jmeno, heslo, null, urlWs, GetIsdsVersion(jeGex));
          }
          else if (typAut == 10 || typAut == 20) {
            vysl = proxy.GetPasswordInfo(out datumExp, out IsDatumExpSpecif, null, null, otiskCert, urlWs, GetIsdsVersion(jeGex));
          }
          else if (typAut == 30) {
            vysl = proxy.GetPasswordInfo(out datumExp, out IsDatumExpSpecif, jmeno, heslo, otiskCert, urlWs, GetIsdsVersion(jeGex));
          }
        }
        else {
          vysl = SOAP_ISDS.GetPasswordInfo(out datumExp, out IsDatumExpSpecif);
        }

        string hlaska;
        if (!Telvovio.Wfl.Interface.GDsCommon.DSVysledekOK(vysl, out hlaska)) {
          Log.Debug("CHYBA 23402552: {0} hlaska: {1}", vysl.dbStatusMessage, hlaska);
          // A bad status becomes a non-fatal exception carrying the status message and detail
          // text, so the outer catch re-raises it instead of wrapping it.
          throw new GNonFatalException(23402553, 23421490, vysl.dbStatusMessage.ToString() + ", " + hlaska);
        }

        ret = true;
        if (datumExp.HasValue) {
          datumExpirace = new GDateTime(datumExp.Value);
        }
      }
      catch (GNonFatalException e) {
        Log.Debug("GNonFatalException 23402550: {0}", e.Message);
        throw new GNonFatalException(e.Message, e.InnerException);
      }
      catch (Exception e) {
        Log.Debug("CHYBA 23402454: {0}", e.Message);
        throw new GWflServerException(23402454, 23421454, e, mailbox.ToString());
      }

      Log.Debug("End: {0}", enter);
      return ret;
    }

    /// <summary>
    /// Otestovani URL ISDS parametru
    /// </summary>
    public void TestISDSUrlParametru(GString mailbox, bool jeGex, TypWsIsds typWs, int typAut) {
      // Both checks run before any ISDS call. Other exceptions, such as a null URL reaching Trim,
      // turn into one generic non-fatal message.
      try {

        // The database parameter is required only for the Portal service type.
        if (typWs == TypWsIsds.Portal && Configuration.DatabaseParameterExists("gin_isds_urljca") == false) {
          throw new GNonFatalException("Potřebné ISDS URL parametry nejsou v DB zavedeny, vyžádejte si zaváděcí script - info J.Novák.");
        }

        // The resolved URL is trimmed, so a value made of spaces counts as not administered.
        string urlIsdsWsTest = new Telvovio.Gin.Server.GDsCommon().GetUrlWsIsds(typWs, jeGex, typAut, false).Trim();
        if (urlIsdsWsTest == null || urlIsdsWsTest == string.Empty) {
          throw new GNonFatalException("ISDS URL parametry nejsou dobře administrovány.");
        }
      }
      catch(GNonFatalException e) {
        throw new GNonFatalException(e.Message, e.InnerException);
      }
      catch (Exception) {
        throw new GNonFatalException("ISDS URL parametry nejsou dobře administrovány nebo chybí.");
      }
    }

    #endregion

    #region SaveInfoDorucDZ
    /// <summary>
    /// Ulozeni informace o doruceni podle IdDZ. 
    /// Pro potvrzeni se pouziva uz takteraz sp_save_dz_inf_23, 
    /// jelikoz IxbEpod se nastavuje z jinych mist, ze kterych vola jen sp_save_dz_inf_23.
    /// </summary>
    public int SaveInfoDorucDZ(GString aIdDZ, GInt16 aStavDZ, GDateTime aDatStavDZ, GDateTime aDatAkceDZ, GDateTime aDatDodani, out GString oIxp, out GString oLic, out GInt32 oPorCislo, out GInt16 oSDor) {
      return SaveInfoDorucDZ(aIdDZ, aStavDZ, aDatStavDZ, aDatAkceDZ, aDatDodani, out oIxp, out oLic, out oPorCislo, out oSDor, true);
    }

    /// <summary>
    /// Returns the procedure's step code, or a positive SQL error code when the procedure fails in
    /// a recoverable way.
    /// </summary>
    public int SaveInfoDorucDZ(GString aIdDZ, GInt16 aStavDZ, GDateTime aDatStavDZ, GDateTime aDatAkceDZ, GDateTime aDatDodani, out GString oIxp, out GString oLic, out GInt32 oPorCislo, out GInt16 oSDor, bool newTransaction) {
      int ret = 0;
      // The out values are assigned empty values first, so they are set even if a later step
      // throws.
      oIxp = new GString("", 12);
      oLic = new GString("", 12);
      oPorCislo = new GInt32();
      oSDor = new GInt16();
      
      if (aIdDZ == null || aIdDZ.IsNullOrEmpty) {
        throw new GArgumentNullException(26500192);
      }

      if (aStavDZ == null || aStavDZ.IsNull) {
        new GArgumentNullException(26500193);
      }

      // With newTransaction false, the context is neither reinitialised, committed nor
      // disconnected, so the procedure can run inside the caller's transaction.
      if (newTransaction) {
        ReinitServerContext();
      }

      gspg_save_dz_inf_23 dz = null;
      dz = new gspg_save_dz_inf_23(Database);
      
      try {
        // The session log number and a zero GInt16 come before the message id, state and the three
        // dates.
        dz.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), aIdDZ, aStavDZ, aDatStavDZ, aDatAkceDZ, aDatDodani);
        dz.Execute();
        ret = dz.out_krok;
        oIxp = dz.out_ixp;
        oLic = dz.out_lic;
        oPorCislo = dz.out_por_cislo;
        oSDor = dz.out_s_dor;

        if (newTransaction) {
          Database.Commit();
        }
      }
      catch (GFatalSplException e) {
        // A failure is turned into a return code when either code is positive. SqlErr 5 with
        // out_krok 0 returns 5, SqlErr 5 with out_krok 2 returns 2, and both at 0 throw
        // GException. No commit or rollback runs on this path.
        if (e.SqlErr >= 1 || dz.out_krok >= 1) {
          if (e.SqlErr >= 1 && dz.out_krok == 0) {                   
            ret = e.SqlErr;
          }
          else {
            ret = dz.out_krok;
          }

          oIxp = dz.out_ixp;
          oLic = dz.out_lic;
          oPorCislo = dz.out_por_cislo;
          oSDor = dz.out_s_dor;
        }
        else {
          throw new GException(23100003, 23421335, e);
        }
      }
      catch (GNonFatalSplException e) {
        // Non-fatal procedure errors follow the same recovery rule and differ only in the error
        // code thrown when neither value is positive.
        if (e.SqlErr >= 1 || dz.out_krok >= 1) {
          if (e.SqlErr >= 1 && dz.out_krok == 0) {
            ret = e.SqlErr;
          }
          else {
            ret = dz.out_krok;
          }

          oIxp = dz.out_ixp;
          oLic = dz.out_lic;
          oPorCislo = dz.out_por_cislo;
          oSDor = dz.out_s_dor;
        }
        else {
          throw new GException(23100008, 23421335, e);
        }
      }
      catch (Exception e) {
        // Any exception that is not a procedure exception is wrapped without trying to read the
        // procedure outputs.
        throw new GException(23100004, 23421336, e);
      }
      finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }

      return ret;
    }
    #endregion

    #region GetVnitrAdresace
    /// <summary>
    /// Najde nejvyssi vnitrni adresaci podle organizacni struktury.
    /// </summary>
    /// <param name="ixsSu">Strom uzivatele</param>
    /// <param name="ixsFun">Strom funkce</param>
    /// <returns>idVnitAdr</returns>
    public GString GetVnitrAdresacePodleSu(GString ixsSu, GString ixsFun, out GString idVnitrAdrNazev) {
      return GetVnitrAdresacePodleSu(ixsSu, ixsFun, out idVnitrAdrNazev, true);
    }

    /// <summary>
    /// Only ixsSu is checked; ixsFun goes straight to the procedure, before ixsSu in the argument
    /// order.
    /// </summary>
    public GString GetVnitrAdresacePodleSu(GString ixsSu, GString ixsFun, out GString idVnitrAdrNazev, bool newTransaction) {
      if (ixsSu == null || ixsSu.IsNullOrEmpty) {
        throw new GArgumentNullException(23402163);
      }

      if (newTransaction) {
        ReinitServerContext();
      }

      gspg_wflgetidbysu ginGetVnitrAdr = new gspg_wflgetidbysu(Database);

      try {
        ginGetVnitrAdr.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsFun, ixsSu);
        ginGetVnitrAdr.Execute();

        if (newTransaction) {
          Database.Commit();
        }
      }
      catch(GFatalSplException e) {
        // Each failure rolls back before throwing, even with newTransaction false, so an outer
        // transaction of the caller is undone too. The procedure's o_lok_err text becomes the
        // inner message.
        Database.Rollback();
        throw new GWflServerException(23402160, 23421358, new Exception(ginGetVnitrAdr.o_lok_err.Trimmed, e), ixsSu.BaseValueTrimmed);
      }
      catch (GNonFatalSplException e) {
        Database.Rollback();
        throw new GNonFatalException(23402161, 23400000, new Exception(ginGetVnitrAdr.o_lok_err.Trimmed, e), e.UserErrorText);
      }
      catch (Exception e) {
        Database.Rollback();
        throw new GWflServerException(23402162, 23421370, e, ixsSu.BaseValueTrimmed);
      }
      finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }

      // The outputs are read from the procedure object after the finally block, so they stay
      // available after CondDbDisconnect.
      idVnitrAdrNazev = ginGetVnitrAdr.o_nazev;
      return ginGetVnitrAdr.o_id_vnitr_adr;
    }
    #endregion

    #region GetUidlMessageId
    /// <summary>
    /// Nacte UIDL zpravy podle zpravyIxb.
    /// </summary>
    public void GetUidl(GString ixbEpod, ref GString uidl, ref GString mailbox) {
      GetUidl(ixbEpod, ref uidl, ref mailbox, true);
    }

    /// <summary>
    /// Nacte UIDL zpravy podle zpravyIxb.
    /// </summary>
    public void GetUidl(GString ixbEpod, ref GString uidl, ref GString mailbox, bool newTransaction) {
      // The ref arguments are overwritten only after a successful select; on an exception the
      // caller's values are left as they were.
      if (ixbEpod.IsNullOrEmpty) {
        throw new GArgumentNullException(23402242);
      }
      try {
        if (newTransaction) {
          ReinitServerContext();
        }
        // The receive buffers allow 200 characters for the UIDL and 100 for the mailbox.
        GString uidlOut = new GString(200);
        GString mailboxOut = new GString(100);
        Database.SQL.SelectImmediate(
          "SELECT uidl, mailbox " +
          "FROM vas.wflsinb " +
          "WHERE ixb = ?",
          new IGDbType[] { ixbEpod },
          new IGDbType[] { uidlOut, mailboxOut }
        );

        uidl = uidlOut;
        mailbox = mailboxOut;
      }
      catch (Exception e) {
        // Every failure is wrapped in GException; the method only reads, so nothing is rolled
        // back.
        throw new GException(23402241, 23421360, e);
      }
      finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }      
    }

    /// <summary>
    /// Nacte MessageId zpravy podle zpravyIxb.
    /// </summary>
    public void GetMessageId(GString ixbEpod, ref GString messageId, ref GString mailbox) {
      GetMessageId(ixbEpod, ref messageId, ref mailbox, true);
    }

    /// <summary>
    /// Nacte MessageId zpravy podle zpravyIxb.
    /// </summary>
    public void GetMessageId(GString ixbEpod, ref GString messageId, ref GString mailbox, bool newTransaction) {
      if (ixbEpod.IsNullOrEmpty) {
        throw new GArgumentNullException(26230014);
      }
      try {
        if (newTransaction) {
          ReinitServerContext();
        }
        // Same pattern as GetUidl, but the message_id buffer holds 254 characters.
        GString messageIdOut = new GString(254);
        GString mailboxOut = new GString(100);
        Database.SQL.SelectImmediate(
          "SELECT message_id, mailbox " +
          "FROM vas.wflsinb " +
          "WHERE ixb = ?",
          new IGDbType[] { ixbEpod },
          new IGDbType[] { messageIdOut, mailboxOut }
        );

        messageId = messageIdOut;
        mailbox = mailboxOut;
      }
      catch (Exception e) {
        throw new GException(26230013, 23421360, e);
      }
      finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    #region GetIdDZZasilky
    /// <summary>
    /// Najde identifikacniho cislo datove zpravy podle spisove znacky, ktera je unikatni napric databazi.
    /// </summary>
    public GString GetIdDZZasilky(GSxs sxs) {
      return GetIdDZZasilky(sxs, true);
    }

    /// <summary>
    /// Najde identifikacniho cislo datove zpravy podle spisove znacky, ktera je unikatni napric databazi.
    /// </summary>
    public GString GetIdDZZasilky(GSxs sxs, bool newTransaction) {
      // All three parts of the file mark (Ixp, Lic, PorCislo) are required, because each one
      // filters the query.
      if (sxs.Ixp.IsNullOrEmpty) {
        throw new GArgumentNullException(23402424);
      }

      if (sxs.Lic.IsNullOrEmpty) {
        throw new GArgumentNullException(23402425);
      }

      if (sxs.PorCislo.IsNull) {
        throw new GArgumentNullException(23402426);
      }

      GString idDZ = new GString(256);

      try {
        if (newTransaction) {
          ReinitServerContext();
        }
        
        // The project row is joined to its mail row by mail number and licence; the id_dz of that
        // mail row lands in idDZ.
        Database.SQL.SelectImmediate(
          "SELECT wfllmai.id_dz " +
            " FROM vas.wfldprj wfldprj, vas.wfllmai wfllmai " +
            " WHERE wfldprj.ixp = ? " +
            " AND wfldprj.lic = ? " +
            " AND wfldprj.por_cislo = ? " +
            " AND wfldprj.por_cislo_mail = wfllmai.por_cislo " +
            " AND wfldprj.lic_mail = wfllmai.lic " +
            " AND wfldprj.por_cislo_mail = wfllmai.por_cislo ",
          new IGDbType[] { sxs.Ixp, sxs.Lic, sxs.PorCislo },
          new IGDbType[] { idDZ });
      }
      catch (Exception e) {
        throw new GException(23402427, 23421360, e);
      }
      finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }

      return idDZ;
    }
    #endregion

    #region GetDZInfo
    /// <summary>
    /// Rozbaleni datove zpravy na DatovaZprava pro Wfl.Client
    /// </summary>
    [GTransactionException(23900806, 23920002, typeof(GException))]
    private bool Trans_GetDZInfo(GString _IdDZ, out GDatovaZpravaBaseInfoDto _datovaZpravaInfo) {

      // Returns false with a null result when no row matches, true with the row when exactly one
      // matches, and throws when several match.
      if (_IdDZ.IsNullOrEmpty) {
        throw new GArgumentNullException(23402433);
      }

      bool ret = false;
      _datovaZpravaInfo = null;

      // The aliases are shared by the select list, the FROM list and the join conditions, so
      // renaming one table means changing it in one place.
      string aliasWfllmai = "wfllmai";
      string aliasGinsesu = "ginsesu";
      string aliasWfldprj = "wfldprj";
      // Besides the id_dz filter, three join conditions link mail, project and unit rows. Without
      // them the three tables would combine into every possible row pair.
      GWhereBuilder wb = new GWhereBuilder();
      wb.Add(aliasWfllmai + ".id_dz", OperatorEnum.Equals, _IdDZ);
      wb.Add(aliasWfldprj + ".por_cislo_mail = " + aliasWfllmai + ".por_cislo ");
      wb.Add(aliasWfldprj + ".lic_mail = " + aliasWfllmai + ".lic ");
      wb.Add(aliasGinsesu + ".ixs_esu = " + aliasWfldprj + ".ixs_esu ");

      // The subselect follows the sender mailbox to its organisation and unit and takes MAX of the
      // unit name, so several matches still give one odesilatel value. dat_potvrz is returned as
      // dat_doruc.
      IList<GDatovaZpravaBaseInfoDto> zprava =
        new GSelectBuilder<GDatovaZpravaBaseInfoDto>()
        .Add(aliasWfllmai + ".id_dz") 
        .AddSubselect("MAX(esu.nazev)", "vas.ginsmbx ginsmbx, vas.ginsorj ginsorj, vas.ginsesu esu",
          "ginsmbx.mailbox = " + aliasWfllmai + ".id_ds_odes AND ginsorj.ixs_su = ginsmbx.ixs_su AND esu.ixs_esu = ginsorj.ixs_isu", "odesilatel")
        .Add(aliasGinsesu + ".nazev as adresat")
        .Add(aliasWfldprj + ".nazev as vec")
        .Add(aliasWfllmai + ".id_ds_odes")
        .Add(aliasWfllmai + ".priz_dovl_rukou")
        .Add(aliasWfllmai + ".priz_zak_fikce")
        .Add(aliasWfldprj + ".s_dor")
        .Add(aliasWfldprj + ".ixp")
        .Add(aliasWfldprj + ".lic")
        .Add(aliasWfldprj + ".por_cislo")
        .Add(aliasWfldprj + ".dat_odes")
        .Add(aliasWfldprj + ".dat_ulozeni")
        .Add(aliasWfldprj + ".dat_potvrz as dat_doruc")
        .From(
          "vas." + aliasWfllmai + " " + aliasWfllmai + ", " +
          "vas." + aliasWfldprj + " " + aliasWfldprj + ", " +
          "vas." + aliasGinsesu + " " + aliasGinsesu + " ")
        .Where(wb)
        .Execute<GDatovaZpravaBaseInfoDto>(this);


      // A second row for the same id_dz is treated as an error rather than picking one.
      if (zprava.Count > 1) {
        throw new GNonFatalException(23402535, 23421483, _IdDZ.ToString());
      }
      else if (zprava.Count == 1) {
        ret = true;
        _datovaZpravaInfo = zprava[0];
      }
      return ret;
    }
    #endregion    


    #region staticke pomocne funkce
    /// <summary>
    /// Nothing is written when ServerContext.Log is null. A null aDebug throws at Trim before that
    /// check.
    /// </summary>
    public void DebugWrite(int aPrizDebug, string aDebug) {
      DateTime dtNow = DateTime.Now;
      // "hh" is the 12-hour clock and milliseconds are not padded, so 14:05:03.007 prints as
      // "[02:05:03-7]", followed by the managed thread id.
      string currentLine = "[Wfl.Server.GWflds][" + dtNow.ToString("hh:mm:ss") + "-" + dtNow.Millisecond.ToString() + "][" + Thread.CurrentThread.ManagedThreadId.ToString() + "] " + aDebug.Trim();
      if (ServerContext.Log != null) {
        Log.Debug(currentLine);
      }
    }

    /// <summary>
    /// Recurses through the inner exceptions from outer to inner; outer "A" with inner "B" gives "
    /// A\r\n B\r\n".
    /// </summary>
    private string GetErrorMessage(Exception e) {
      string chyba = " " + e.Message + "\r\n";
      if (e.InnerException != null) {
        chyba += this.GetErrorMessage(e.InnerException);
      }
      return chyba;
    }
    #endregion

    #region NastavPrizElDoruc2, NastavPrizExcel
    public void NastavPrizElDoruc2(string zpravaId) {
      NastavPrizElDoruc2(zpravaId, true);
    }

    /// <summary>
    /// With newTransaction true the two updates are committed separately, so a failure in the
    /// second leaves the first in place.
    /// </summary>
    public void NastavPrizElDoruc2(string zpravaId, bool newTransaction) {

      if (zpravaId == null || zpravaId.Length == 0) {
        throw new GArgumentNullException(23402420);
      }

      try {

        if (newTransaction) {
          ReinitServerContext();
        }

        // Only rows still at 0 are set to 2, so repeated calls leave rows already at another value
        // unchanged.
        Database.SQL.Execute(
          "UPDATE vas.wfllmai SET priz_el_doruc = 2 WHERE id_dz=? AND priz_el_doruc = 0", new IGDbType[] { new GString(zpravaId) }
        );

        if (newTransaction) {
          Database.Commit();
        }

        // The blank test depends on the database. Oracle stores an empty string as NULL, so
        // testing Trim for null is enough there; MSSQL uses the schema's vas.Trim function and
        // also compares with an empty string.
        String nulStr = "";
        switch (Database.Setup.ActiveDatabase) {
          case (GDBCommon.DatabaseType.Oracle):
            nulStr = " (Trim(ixb_dz_isds) is null) ";
            break;
          case (GDBCommon.DatabaseType.MSSQL):
            nulStr = " (ixb_dz_isds is null OR vas.Trim(ixb_dz_isds) = '') ";
            break;
          default:
            nulStr = " (ixb_dz_isds is null OR Trim(ixb_dz_isds) = '') ";
            break;
        }

        // ixb_dz_isds is replaced only when it holds the listed value or is null or blank; any
        // other value is kept.
        Database.SQL.Execute(
          "UPDATE vas.wfllmai SET ixb_dz_isds ='0000AWX00012' WHERE id_dz=? AND (ixb_dz_isds='0000AWX00007' OR " + nulStr + ")", new IGDbType[] { new GString(zpravaId) }
        );

        if (newTransaction) {
          Database.Commit();
        }
      }
      catch (Exception e) {
        // Rollback runs on any failure regardless of newTransaction, then the exception is wrapped
        // in GException.
        Database.Rollback();
        throw new GException(23402421, 23421440, e);
      }
      finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    /// <summary>
    /// Validates the id here, then calls the two-argument overload with newTransaction true.
    /// </summary>
    public void UlozInfoOSmazaneDoruc(string idDz) {

      if (idDz == null || idDz.Length == 0) {
        throw new GArgumentNullException(23402449);
      }

      UlozInfoOSmazaneDoruc(idDz, true);
    }
  }
}
