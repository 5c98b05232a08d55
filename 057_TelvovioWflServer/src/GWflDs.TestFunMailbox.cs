using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.Ids2.Client;
using Telvovio.Wfl.Interface;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;


namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Třída doménové služby servisní vrstvy pro práci s datovými schránkami uživatele - odeslání/stahování zpráv
  /// </summary>
  public partial class GWflDs : GWflServerBase, IGWflDs
  {
    #region -- Atributy třídy -------------------------

    /// <summary>
    /// These fields hold the cookie values that the delegates read when the proxy needs them.
    /// </summary>
    private string isdsCookieInfoContainer = string.Empty;
    private string isdsCookieOperationsContainer = string.Empty;
    private string isdsCookieAccessContainer = string.Empty;
    private GMimeTypesDz mimeTypeDz = new GMimeTypesDz();

    /// <summary>
    /// Cookie pro uschování hodnoty pro download zpráv mailboxu;
    /// jde o hodnotu GUID - ukládá se do DB;
    /// musí být Attribute, protože má být vždy uvnitř stejné transakce 
    /// </summary>
    protected GString m_oMailboxCookie = new GString(100, true);

    /// <summary>
    /// This is a per-instance workflow log.
    /// </summary>
    private Telvovio.Gin.Server.GWflLog wflLog = new Telvovio.Gin.Server.GWflLog();

    #endregion

    #region -- Speciflické metody zpřístupněné zvenku -------------------------

    /// <summary>
    /// Uloží informaci o doručení zprávy s daným id datové zprávy (zprávě i projektu) 
    /// </summary>
    /// <param name="idDz"></param>
    /// <param name="newTransaction"></param>
    public void UlozInfoOSmazaneDoruc(string idDz, bool newTransaction)
    {
      // An empty id is rejected in the same way as null.
      if (idDz == null || idDz.Length == 0)
        throw new GArgumentNullException(23402439);

      try
      {
        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          ReinitServerContext();
        // 1.01.01 - vlastní id transakce - konec  

        Database.SQL.Execute("UPDATE vas.wfllmai SET ixb_dorucenka = '0000AWX00012' WHERE id_dz=? AND ixb_dorucenka = '0000AWX00007'", new IGDbType[] { new GString(idDz) });

        #region -- Vyhledání projektu (subjektu) a použití ixb_dorucenka pro nastavení doručení projektu --

        GString ixp = new GString(12, true);
        GString lic = new GString(4, true);
        GInt32 porCislo = new GInt32(0, true);

        Database.SQL.SelectImmediate($"SELECT wfldprj.ixp, wfldprj.lic, wfldprj.por_cislo FROM vas.wfllmai wfllmai, vas.wfldprj wfldprj WHERE wfllmai.id_dz = ? AND wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail",
                                     new IGDbType[] { new GString(idDz) },
                                     new IGDbType[] { ixp, lic, porCislo });

        // The project row is updated only when the join found a project linked to the message
        // through lic_mail and por_cislo_mail. A message without a project changes only wfllmai.
        if (!ixp.IsNullOrEmpty && !lic.IsNullOrEmpty && !porCislo.IsNullOrEmptyValue())
        {
          // The project uses the same guarded state change as the message, so a project whose
          // receipt has already moved on is not overwritten.
          Database.SQL.Execute("UPDATE vas.wfldprj SET ixb_dorucenka = '0000AWX00012' WHERE ixp=? AND lic=? AND por_cislo=? AND ixb_dorucenka = '0000AWX00007'",
                               new IGDbType[] { ixp, lic, porCislo });
        }
        #endregion

        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          Database.Commit();
        // 1.01.01 - vlastní id transakce - konec  
      }
      catch (Exception ex)
      {
        // Rollback runs even when newTransaction is false. A failure here therefore also discards
        // the caller's uncommitted work on the shared connection.
        Database.Rollback();
        throw new GException(23402440, 23421449, ex);
      }
      finally
      {
        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          this.CondDbDisconnect();
        // 1.01.01 - vlastní id transakce - konec  
      }
    }

    /// <summary>
    /// Uložit informaci od ISDS Hub, že daná zpráva byla doručena a zároveň jsme obdrželi ZFÚ - informace o doručení
    /// </summary>
    /// <param name="idDz"></param>
    /// <param name="aIxbZFO"></param>
    public void UlozInfoZFODoruc(string idDz, GString aIxbZFO)
    {
      if (idDz == null || idDz.Length == 0)
        throw new GArgumentNullException(23402438);

      // This overload always runs in its own new transaction.
      if (aIxbZFO.IsNullOrEmpty)
        throw new GArgumentNullException(23100244);

      UlozInfoZFODoruc(idDz, aIxbZFO, true);
    }

    /// <summary>
    /// Uložit informaci od ISDS Hub, že daná zpráva byla doručena a zároveň jsme obdrželi ZFÚ - informace o doručení (Projektem Agendy E-Spisovny)
    /// </summary>
    /// <param name="_Ixp"></param>
    /// <param name="_Lic"></param>
    /// <param name="_PorCislo"></param>
    /// <param name="_LicMail"></param>
    /// <param name="_PorCisloMail"></param>
    /// <param name="aIxbZFO"></param>
    public void UlozInfoZFODoruc(GString _Ixp, GString _Lic, GInt32 _PorCislo, GString _LicMail, GInt32 _PorCisloMail, GString aIxbZFO)
    {
      if (_Ixp.IsNullOrEmpty)
        throw new GArgumentNullException(23100239);

      if (_Lic.IsNullOrEmpty)
        throw new GArgumentNullException(23100240);

      // A zero order number is treated as missing, just like null.
      if (_PorCislo.IsNull || _PorCislo == 0)
        throw new GArgumentNullException(23100241);

      if (_LicMail.IsNullOrEmpty)
        throw new GArgumentNullException(23100242);

      if (_PorCisloMail.IsNull || _PorCisloMail == 0)
        throw new GArgumentNullException(23100243);

      if (aIxbZFO.IsNullOrEmpty)
        throw new GArgumentNullException(23100245);

      // The validated values are passed on with newTransaction set to true.
      UlozInfoZFODoruc(_Ixp, _Lic, _PorCislo, _LicMail, _PorCisloMail, aIxbZFO, true);
    }




    /// <summary>
    /// Uložit informaci od ISDS Hub, že daná zpráva byla doručena a zároveň jsme obdrželi ZFÚ - informace o doručení
    /// </summary>
    /// <param name="idDz"></param>
    /// <param name="aIxbZFO"></param>
    /// <param name="newTransaction"></param>
    public void UlozInfoZFODoruc(string idDz, GString aIxbZFO, bool newTransaction)
    {
      if (idDz == null || idDz.Length == 0)
        throw new GArgumentNullException(23402444);

      if (aIxbZFO.IsNullOrEmpty)
        throw new GArgumentNullException(23402445);

      try
      {
        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          ReinitServerContext();
        // 1.01.01 - vlastní id transakce - konec  

        #region -- Vyhledání projektu (subjektu) --

        var lic = new GString(4, true);
        var por_cislo = new GInt32(0, true);
        var ixp = new GString(12, true);
        var lic_mail = new GString(4, true);
        var por_cislo_mail = new GInt32(0, true);

        Database.SQL.SelectImmediate($"SELECT wfllmai.lic, wfllmai.por_cislo, wfldprj.ixp, wfldprj.lic, wfldprj.por_cislo FROM vas.wfllmai wfllmai, vas.wfldprj wfldprj WHERE wfllmai.id_dz = ? AND wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail",
                                     new IGDbType[] { new GString(idDz) },
                                     new IGDbType[] { lic, por_cislo, ixp, lic_mail, por_cislo_mail });

        // Unlike UlozInfoOSmazaneDoruc, a message with no linked project is an error here, because
        // the receipt is stored on the project.
        if (ixp.IsNullOrEmpty || lic_mail.IsNullOrEmpty || por_cislo_mail.IsNullOrEmptyValue())
          throw new GException(23100432, 23100258);

        #endregion

        // The mailbox row's lic and por_cislo (read into lic_mail and por_cislo_mail) are passed
        // where the project overload passes the project lic and por_cislo. newTransaction is also
        // passed in the other argument slot, so the caller's transaction flag controls a different
        // parameter of UlozIxbDorucenka than in the project overload.
        CreateServer<GWfldprj>().UlozIxbDorucenka(ixp, lic_mail, por_cislo_mail, aIxbZFO, newTransaction, false);
      }
      catch (Exception ex)
      {
        // As in UlozInfoOSmazaneDoruc, the rollback does not depend on newTransaction.
        Database.Rollback();
        throw new GException(23402446, 23421453, ex);
      }
      finally
      {
        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          this.CondDbDisconnect();
        // 1.01.01 - vlastní id transakce - konec  
      }
    }

    /// <summary>
    /// Uložit informaci od ISDS Hub, že daná zpráva byla doručena a zároveň jsme obdrželi ZFÚ - informace o doručení (Projektem Agendy E-Spisovny)
    /// </summary>
    /// <param name="_Ixp"></param>
    /// <param name="_Lic"></param>
    /// <param name="_PorCislo"></param>
    /// <param name="_LicMail"></param>
    /// <param name="_PorCisloMail"></param>
    /// <param name="aIxbZFO"></param>
    /// <param name="newTransaction"></param>
    public void UlozInfoZFODoruc(GString _Ixp, GString _Lic, GInt32 _PorCislo, GString _LicMail, GInt32 _PorCisloMail, GString aIxbZFO, bool newTransaction)
    {
      if (_Ixp.IsNullOrEmpty)
        throw new GArgumentNullException(23100246);

      if (_Lic.IsNullOrEmpty)
        throw new GArgumentNullException(23100247);

      if (_PorCislo.IsNull || _PorCislo == 0)
        throw new GArgumentNullException(23100248);

      if (_LicMail.IsNullOrEmpty)
        throw new GArgumentNullException(23100249);

      if (_PorCisloMail.IsNull || _PorCisloMail == 0)
        throw new GArgumentNullException(23100250);

      if (aIxbZFO.IsNullOrEmpty)
        throw new GArgumentNullException(23100251);

      try
      {
        // The project overload passes true and newTransaction in the opposite order to the id_dz
        // overload. This overload has no rollback of its own, so any transaction handling is left
        // to UlozIxbDorucenka.
        CreateServer<GWfldprj>().UlozIxbDorucenka(_Ixp, _Lic, _PorCislo, aIxbZFO, true, newTransaction);
      }
      catch (Exception ex)
      {
        throw new GException(23100252, 23421453, ex);
      }
    }


    #region -- Helper metody --

    private IdsCookieDelegate GetIdsCookieInfoDelegate(string isdsCookieInfo)
    {
      // An empty cookie string is turned into null, so the delegate sees "no cookie" the same way
      // for both null and "".
      if (isdsCookieInfo != null && isdsCookieInfo.Equals(string.Empty))
        isdsCookieInfo = null;

      this.isdsCookieInfoContainer = isdsCookieInfo;

      IdsCookieDelegate idsCookieInfoDelegate = new IdsCookieDelegate(IdsCookieInfoDelegate);
      Log.Debug(idsCookieInfoDelegate.ToString());
      return idsCookieInfoDelegate;
    }

    private IdsCookieDelegate GetIdsCookieOperationsDelegate(string isdsCookieOperations)
    {
      if (isdsCookieOperations != null && isdsCookieOperations.Equals(string.Empty))
        isdsCookieOperations = null;

      // The operations cookie is written into isdsCookieOperationsContainer, so an Operations proxy
      // and an Access proxy each keep their own stored cookie value.
      this.isdsCookieOperationsContainer = isdsCookieOperations;

      IdsCookieDelegate idsCookieOperationsDelegate = new IdsCookieDelegate(IdsCookieOperationsDelegate);
      Log.Debug(idsCookieOperationsDelegate.ToString());
      return idsCookieOperationsDelegate;
    }

    private IdsCookieDelegate GetIdsCookieAccessDelegate(string isdsCookieAccess)
    {
      if (isdsCookieAccess != null && isdsCookieAccess.Equals(string.Empty))
        isdsCookieAccess = null;

      this.isdsCookieAccessContainer = isdsCookieAccess;

      IdsCookieDelegate idsCookieAccessDelegate = new IdsCookieDelegate(IdsCookieAccessDelegate);
      Log.Debug(idsCookieAccessDelegate.ToString());
      return idsCookieAccessDelegate;
    }

    /// <summary>
    /// The proxy operation chooses which cookie delegate is used. For any value other than Info,
    /// Operations or Access, no cookie delegate is set.
    /// </summary>
    private ProxyWs GetProxyWs(string proxyUrl, string cookieString, ProxyOperation proxyOperation, bool jeGex)
    {
      ProxyWs proxyWs = new ProxyWs();
      IdsCookieDelegate idsCookieDelegate = null;

      if (proxyOperation == ProxyOperation.IsdsInfo)
        idsCookieDelegate = GetIdsCookieInfoDelegate(cookieString);
      else if (proxyOperation == ProxyOperation.IsdsOperation)
        idsCookieDelegate = GetIdsCookieOperationsDelegate(cookieString);
      else if (proxyOperation == ProxyOperation.IsdsAccess)
        idsCookieDelegate = GetIdsCookieAccessDelegate(cookieString);

      // GEX and ISDS each take their proxy user and password from their own database parameters. A
      // missing password becomes an empty string.
      if (jeGex)
      {
        IPasswordSecret proxyGinGexPassword = WflGlobalInst.GetPasswordDbParam("gin_gex_proxp");

        string proxyPassword = proxyGinGexPassword.Exists ? proxyGinGexPassword.Secret : "";
        proxyWs.SetConfig(proxyUrl, Configuration.GetDatabaseParameter("gin_gex_proxu", ""), proxyPassword, GetIsdsVersion(jeGex), idsCookieDelegate, SessionInfo.IxsLpc);
      }
      else
      {
        IPasswordSecret proxyGinGexPassword = WflGlobalInst.GetPasswordDbParam("gin_isds_proxp");

        string proxyPassword = proxyGinGexPassword.Exists ? proxyGinGexPassword.Secret : "";
        proxyWs.SetConfig(proxyUrl, Configuration.GetDatabaseParameter("gin_isds_proxu", ""), proxyPassword, GetIsdsVersion(jeGex), idsCookieDelegate, SessionInfo.IxsLpc);
      }

      return proxyWs;
    }

    /// <summary>
    /// Columns are added only if they are missing, so calling this again on the same table does not
    /// fail with duplicate columns. The table passed in is changed and returned.
    /// </summary>
    private DataTable UpravTableSeznamObalek(DataTable inputTable)
    {
      try
      {
        if (!inputTable.Columns.Contains("mailbox"))
        {
          inputTable.Columns.Add("mailbox");
        }

        if (!inputTable.Columns.Contains("typMbx"))
        {
          inputTable.Columns.Add("typMbx", typeof(GInt16));
        }

        if (!inputTable.Columns.Contains("odeslanoSystemem"))
        {
          inputTable.Columns.Add("odeslanoSystemem", typeof(bool));
        }

        if (!inputTable.Columns.Contains("stavOM"))
        {
          inputTable.Columns.Add("stavOM", typeof(GInt16));
        }

        if (!inputTable.Columns.Contains("stavDZSystem"))
        {
          inputTable.Columns.Add("stavDZSystem", typeof(GInt16));
        }

        return inputTable;
      }
      catch (Exception ex)
      {
        throw new GException(23402248, 23100160, ex);
      }
    }

    private string GetUrlWs(TypWsIsds typWs, bool jeGex, int typAut, bool je_VODZ = false)
    {
      // The URL is trimmed, so stray padding from configuration does not end up in the request
      // address.
      return new GDsCommon().GetUrlWsIsds(typWs, jeGex, typAut, je_VODZ).Trim();
    }


    #endregion

    #endregion

    #region -- Zápis historie schránek --

    /// <summary>
    /// Zápis o akci datové schránky do deníku
    /// </summary>
    /// <param name="aMailbox">id schránky</param>
    /// <param name="aPorCislo">počet pokusů o akci</param>
    /// <param name="aTypAkceMbx">typ provedené akce</param>
    /// <param name="aVyslAkceMbx">výsledek akce</param>
    /// <param name="aGorErr">GOR chybový kód</param>
    /// <param name="aDbErr">DB chybový kód</param>
    /// <param name="aTxtErr">textový popis chyby</param>
    /// <param name="aRezim">režim - 0 = zápis do TELVOVIO 1 = zápis do ISDS</param>
    /// <param name="oPorCislo">pořadové číslo záznamu v deníku pro následný zápis (out)</param>
    /// <returns>počet zápisů do TELVOVIO</returns>
    public int SaveHistMailbox(GString aMailbox, GInt32 aPorCislo, GInt16 aTypAkceMbx, GInt16 aVyslAkceMbx, GInt32 aGorErr, GInt32 aDbErr, GString aTxtErr, GInt16 aRezim, out GInt32 oPorCislo)
    {
      // This overload always runs in its own new transaction.
      return SaveHistMailbox(aMailbox, aPorCislo, aTypAkceMbx, aVyslAkceMbx, aGorErr, aDbErr, aTxtErr, aRezim, out oPorCislo, true);
    }


    /// <summary>
    /// Zápis o akci datové schránky do deníku
    /// </summary>
    /// <param name="aMailbox">id schránky</param>
    /// <param name="aPorCislo">počet pokusů o akci</param>
    /// <param name="aTypAkceMbx">typ provedené akce</param>
    /// <param name="aVyslAkceMbx">výsledek akce</param>
    /// <param name="aGorErr">GOR chybový kód</param>
    /// <param name="aDbErr">DB chybový kód</param>
    /// <param name="aTxtErr">textový popis chyby</param>
    /// <param name="aRezim">režim - 0 = zápis do TELVOVIO 1 = zápis do ISDS</param>
    /// <param name="oPorCislo">pořadové číslo záznamu v deníku pro následný zápis (out)</param>
    /// <param name="newTransaction"></param>
    /// <returns>počet zápisů do TELVOVIO</returns>
    public int SaveHistMailbox(GString aMailbox, GInt32 aPorCislo, GInt16 aTypAkceMbx, GInt16 aVyslAkceMbx, GInt32 aGorErr, GInt32 aDbErr, GString aTxtErr, GInt16 aRezim, out GInt32 oPorCislo, bool newTransaction)
    {
      int lRetVal = 0;
      Log.Debug("GWflDs - method: SaveHistMailbox: [Start] - mailbox/por_cislo/rezim{0}/{1}/{2}", aMailbox == null || aMailbox.IsNullOrEmpty ? "" : aMailbox.ToString(), aPorCislo == null || aPorCislo.IsNull ? "" : aPorCislo.ToString(), aRezim == null || aRezim.IsNull ? "" : aRezim.ToString());

      oPorCislo = new GInt32();
      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [000]");

      if (aMailbox == null || aMailbox.IsNullOrEmpty)
        throw new GArgumentNullException(23100010);

      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [000a]");
      // Mode 1 writes to ISDS and needs a nonzero attempt number. Mode 0 accepts a null attempt
      // number.
      if (aRezim == (GInt16)1)
      {
        if (aPorCislo.IsNull || aPorCislo == 0)
          throw new GArgumentNullException(23100011);
      }


      // 1.09.01 - vlastní transaction id
      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [001]");
      if (newTransaction)
        ReinitServerContext();

      #region -- Oříznutí vstupního textu aTxtErr --
      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [002]");
      var oTxtErr = new GString(254, true);
      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [003]");
      // The trimmed text is cut to 254 characters to fit oTxtErr's size of 254. For example, a 300
      // character message keeps its first 254 characters. aTxtErr must not be null.
      if (aTxtErr.ToString().Trim().Length > 254)
      {
        Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [004]");
        oTxtErr = aTxtErr.ToString().Trim().Substring(0, 254);
      }
      else
      {
        Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [005]");
        oTxtErr = aTxtErr.Trim();
      }
      #endregion
      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [006]");

      gspg_hist_mbx_01 histMbx = null;
      histMbx = new gspg_hist_mbx_01(Database);
      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [007]");
      // spuštění procedury
      try
      {
        // nastavení vstupních parametrů
        histMbx.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), aMailbox, aPorCislo, aTypAkceMbx, aVyslAkceMbx, aGorErr, aDbErr, oTxtErr, aRezim);
        Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [008]");
        // spuštění procedury
        histMbx.Execute();
        Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [009]");
        // The return value is 1 only after the procedure runs without throwing. Every failure path
        // throws instead of returning 0.
        lRetVal = 1;
        // This is the history row number that the procedure returned. The caller passes it back as
        // aPorCislo in a later mode 1 write.
        oPorCislo = histMbx.out_por_cislo;

        // vlastního id transakce
        if (newTransaction)
          Database.Commit();

        Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [010]");
      }
      catch (Exception ex)
      {
        // vlastního id transakce
        if (newTransaction)
          Database.Rollback();

        // The procedure's own error fields are logged before the exception is wrapped, because the
        // wrapped GException does not carry them.
        Log.Debug("Chyba - SaveHistMailbox: {0} - SQL - {1}|{2}|{3}|{4}|{5}|", GetErrorMessage(ex), histMbx.GinErrCode, histMbx.GinSqlErr, histMbx.GinIsamErr, histMbx.GinTxtErr, histMbx.GinLokErr);
        throw new GException(23100012, 23100007, ex);
      }
      finally
      {
        // vlastního id transakce
        if (newTransaction)
          this.CondDbDisconnect();
      }

      Log.Debug("[SaveHistMailbox] GWflDs - method: SaveHistMailbox: [STOP]");
      return lRetVal;
    }
    #endregion

    #region -- Implementace interface IGWflDs --


    /// <summary>
    /// Funkce testování schránek pro definovaný počet dnů. V případě nízkého výs-ledku provedení funkce OverVysledkyStaZpravMbx()
    /// (nezapsány dostatečný počet záznamů do historie mbx z důvodu chování ISDS) tato funkce zajistí zprostředkovaně otestování všech schránek. 
    /// </summary>
    /// <param name="rezim">režim práce funkce, lze použít pro podrobnější výpis</param>
    /// <param name="out_text"></param>
    /// <returns>pocet chybových záznamů</returns>
    public GInt32 TestFunMailbox(GInt16 rezim, out GString out_text)
    {
      // This overload always runs in its own new transaction.
      return TestFunMailbox(rezim, out out_text, true);
    }


    [GTransactionException(23900388, 23920002, typeof(GException))]
    private bool Trans_ProbehloStahovaniDorucenekDZ(int _pocetDni)
    {
      // najdu datum, které bude zachytávat časoměrná místa
      var casovemerneMisto = base.GetServerDateTime();
      // For example, with _pocetDni = 3 and a server time of the 10th at 08:00, the cutoff is the
      // 7th at 08:00.
      casovemerneMisto = casovemerneMisto.AddDays(-1 * _pocetDni);

      // The result is true when at least one active mailbox of type 30 or 40 has a successful
      // action 50 since the cutoff. The Exists subquery does not depend on the ginscas row, so any
      // nonzero count means the same thing.
      if (Database.SQL.SelectCount(
        "SELECT Count(*) FROM vas.ginscas WHERE" +
        " Exists(SELECT a.mailbox FROM vas.ginhmbx a, vas.ginsmbx b " +
        " WHERE a.typ_akce_mbx = 50" +
        " AND a.vysl_akce_mbx = 1" +
        " AND a.mailbox = b.mailbox AND b.aktivita = 100 AND b.typ_mbx in (30, 40)" +
        " AND  a.dat_zmena >= ? ) ",
        new IGDbType[] { new GDateTime(casovemerneMisto) }) > 0)
        return true;

      return false;
    }

    [GTransactionException(23900577, 23920002, typeof(GException))]
    private GDateTime Trans_GetTimeOfLastDownload(GString _mailbox, TypStahovaniZprav _typStahovani)
    {
      GDateTime casVyvolaniUloha = new GDateTime();
      string selSelectGhminh = string.Empty;
      // With a mailbox given, that single mailbox is queried. Otherwise every mailbox of the
      // session's IxsSu is queried.
      bool jeAktMbx = _mailbox != null && !_mailbox.IsNullOrEmpty;


      // Any other enum value leaves the SQL string empty, and that empty string is still passed to
      // SelectImmediate.
      switch (_typStahovani)
      {
        case TypStahovaniZprav.DatoveZpravy:
          {
            // musí mít akci 30 a výsledek akci 1
            if (jeAktMbx)
            {
              // With a specific mailbox there is no filter on typ_mbx. Only the IxsSu branch
              // limits the search to type 30.
              selSelectGhminh =
              " select Max(a.dat_zmena), a.mailbox from vas.ginhmbx a, vas.ginsmbx b " +
              " WHERE a.mailbox = b.mailbox AND b.mailbox = ?" +
              " AND  b.aktivita = 100 AND a.typ_akce_mbx = 30 AND vysl_akce_mbx = 1 " +
              " GROUP BY a.mailbox ";
            }
            else
            {
              // Grouping by mailbox can return several rows when the IxsSu has more than one
              // mailbox. SelectImmediate fills only the single target value.
              selSelectGhminh =
              " select Max(a.dat_zmena), a.mailbox from vas.ginhmbx a, vas.ginsmbx b " +
              " WHERE a.mailbox = b.mailbox AND b.ixs_su = ?" +
              " AND b.typ_mbx = 30 AND  b.aktivita = 100" +
              " AND a.typ_akce_mbx = 30 AND vysl_akce_mbx = 1 " +
              " GROUP BY a.mailbox ";
            }
          }
          break;

        case TypStahovaniZprav.EMaily:
          {
            if (jeAktMbx)
            {
              // Electronic letters are limited to mailbox type 10 in both branches, unlike the
              // other two cases.
              selSelectGhminh =
                " select Max(a.dat_zmena), a.mailbox from vas.ginhmbx a, vas.ginsmbx b" +
                " WHERE a.mailbox = b.mailbox AND b.mailbox = ? AND b.typ_mbx = 10" +
                " AND  b.aktivita = 100 AND a.typ_akce_mbx = 10 AND vysl_akce_mbx = 1 " +
                " GROUP BY a.mailbox ";
            }
            else
            {
              selSelectGhminh =
                " select Max(a.dat_zmena), a.mailbox from vas.ginhmbx a, vas.ginsmbx b" +
                " WHERE a.mailbox = b.mailbox AND b.ixs_su = ?" +
                " AND b.typ_mbx = 10 AND  b.aktivita = 100" +
                " AND a.typ_akce_mbx = 10 AND vysl_akce_mbx = 1 " +
                " GROUP BY a.mailbox ";
            }

          }
          break;

        case TypStahovaniZprav.DorucenkyDatovychZprav:
          {
            if (jeAktMbx)
            {
              selSelectGhminh =
                " select Max(a.dat_zmena), a.mailbox from vas.ginhmbx a, vas.ginsmbx b " +
                " WHERE a.mailbox = b.mailbox AND b.mailbox = ?" +
                " AND  b.aktivita = 100" +
                " AND a.typ_akce_mbx = 50 AND vysl_akce_mbx = 1 " +
                " GROUP BY a.mailbox ";
            }
            else
            {
              selSelectGhminh =
                " select Max(a.dat_zmena), a.mailbox from vas.ginhmbx a, vas.ginsmbx b " +
                " WHERE a.mailbox = b.mailbox AND b.ixs_su = ?" +
                " AND b.typ_mbx = 30 AND  b.aktivita = 100" +
                " AND a.typ_akce_mbx = 50 AND vysl_akce_mbx = 1 " +
                " GROUP BY a.mailbox ";
            }
          }
          break;
      }

      // If no row matches, casVyvolaniUloha keeps its default empty GDateTime, which the caller
      // sees as "never downloaded".
      if (jeAktMbx)
        base.Database.SQL.SelectImmediate(selSelectGhminh, new IGDbType[] { _mailbox }, new IGDbType[] { casVyvolaniUloha });
      else
        base.Database.SQL.SelectImmediate(selSelectGhminh, new IGDbType[] { SessionInfo.IxsSu }, new IGDbType[] { casVyvolaniUloha });

      return casVyvolaniUloha;
    }





    /// <summary>
    /// Funkce testování schránek pro definovaný počet dnů. V případě nízkého výs-ledku provedení funkce OverVysledkyStaZpravMbx()
    /// (nezapsány dostatečný počet záznamů do historie mbx z důvodu chování ISDS) tato funkce zajistí zprostředkovaně otestování všech schránek. 
    /// </summary>
    /// <param name="rezim">režim práce funkce</param>
    /// <param name="out_text"></param>
    /// <param name="newTransaction"></param>
    /// <returns>pocet chybových záznamů</returns>
    public GInt32 TestFunMailbox(GInt16 rezim, out GString out_text, bool newTransaction)
    {
      var lRetVal = new GInt32(0);
      var text_out = new GString(32000);

      // 1.09.01 - vlastní transaction id
      if (newTransaction)
        ReinitServerContext();

      gspg_fun_schr_01 funSchr = new gspg_fun_schr_01(Database);

      // spuštění procedury
      try
      {
        // nastavení vstupních parametrů
        funSchr.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), rezim);

        // spuštění procedury
        funSchr.Execute();

        // vlastního id transakce
        if (newTransaction)
          Database.Commit();

        // The row count is read after the commit. The listing rows under LogPorCislo are then read
        // on the same connection.
        lRetVal = funSchr.o_pocet_r_vypisu;

        // zjišťování obsahu vypisu
        if (lRetVal > 0)
        {
          DataTable pDt = new DataTable();
          // The output text comes from parameter rows written by the procedure for this log
          // session. It is joined in por_cislo order, so the pieces must be kept in that order.
          base.FillDataTable(pDt, "SELECT * FROM vas.wfltprm wfltprm WHERE wfltprm.log_por_cislo = ? AND wfltprm.par_gr=40 AND wfltprm.par_name = 'test_fun_schranek' ORDER BY wfltprm.por_cislo", new IGDbType[] { SessionInfo.LogPorCislo });

          foreach (DataRow pDr in pDt.Rows)
          {
            text_out += pDr["par_value"].ToString().Trim();
          }

          // Only a leading literal backslash followed by n (two characters) is dropped, and only
          // then is DecodeEOL applied. The Substring(0, 2) call assumes the joined text has at
          // least two characters, and it runs only when the procedure reported rows.
          if (text_out.ToString().Substring(0, 2) == "\\n")
            text_out = text_out.ToString().Substring(2);

          text_out = text_out.DecodeEOL();

        }

      }
      catch (GFatalSplException _e)
      {
        // The rollback comes after a possible commit, so it undoes only what is still uncommitted.
        // It does not depend on newTransaction.
        Database.Rollback();

        // o_lok_err is used as the message of the inner exception, so the procedure's local error
        // text survives the wrapping.
        throw new GWflServerException(23100014, 23100008, new Exception(funSchr.o_lok_err.Trimmed, _e));
      }
      catch (GNonFatalSplException _e)
      {
        Database.Rollback();

        // A non-fatal procedure error stays non-fatal, and the user error text is passed through
        // unchanged.
        throw new GNonFatalException(23100013, 23400000, new Exception(funSchr.o_lok_err.Trimmed, _e), _e.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();

        throw new GWflServerException(23100015, 23100008, ex);
      }
      finally
      {
        // vlastního id transakce
        if (newTransaction)
          this.CondDbDisconnect();
      }


      out_text = text_out;
      return lRetVal;
    }

    /// <summary>
    /// Uložit a zmenit informaci v pripravene Dz ~ v DB tabulce Wfllmai
    /// </summary>
    /// <param name="lic"></param>
    /// <param name="por_cislo"></param>
    /// <param name="id_ds"></param>
    /// <param name="nazev"></param>
    /// <param name="vase_cj"></param>
    /// <param name="vase_sp_zn"></param>
    /// <param name="nase_cj"></param>
    /// <param name="nase_sp_zn"></param>
    /// <param name="zakon_rok"></param>
    /// <param name="zakon_cislo"></param>
    /// <param name="je_VODZ"></param>
    /// <param name="newTransaction"></param>
    public void UlozeniZmenDZ(GString lic, GInt32 por_cislo, GString id_ds, GString nazev, GString vase_cj, GString vase_sp_zn, GString nase_cj, GString nase_sp_zn, GString zakon_rok, GString zakon_cislo, bool je_VODZ, bool newTransaction)
    {
      if (lic.IsNullOrEmpty)
        throw new GArgumentNullException(23100016);

      if (por_cislo.IsNull)
        throw new GArgumentNullException(23100017);
  
      // The default flag is 1. 6 marks the message as sent by VODZ, and it is set only when the
      // database version check passes.
      GInt16 priz_mail_dz = new GInt16(1);

      // pokud vif odposila VODZ musim mu nastavit ze se podle toho ma chovat
      if (je_VODZ)
      {
        // VODZ needs a minimum database version. Below it the call fails before any transaction is
        // opened.
        if (this.ServerContext.TestMinDbVersion(390, 4, 19, 390, 5, 4))
          priz_mail_dz = new GInt16(6);
        else
          throw new GException(23100401, 23100248);
      }

      try
      {
        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          ReinitServerContext();
        // 1.01.01 - vlastní id transakce - konec  

        Database.SQL.Execute(
          "UPDATE vas.wfllmai SET mail_to = ?, predmet = ?, vase_cj = ?, vase_sp_zn = ?, nase_cj = ?" +
          ", nase_sp_zn = ?, zakon_rok = ?, zakon_cislo = ?, priz_mail_dz = ? WHERE lic = ? AND por_cislo = ?",
          new IGDbType[] { id_ds, nazev, vase_cj, vase_sp_zn, nase_cj, nase_sp_zn, zakon_rok, zakon_cislo, priz_mail_dz, lic, por_cislo });

        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          Database.Commit();
        // 1.01.01 - vlastní id transakce - konec  
      }
      catch (Exception ex)
      {
        // The rollback runs whether or not this call opened its own transaction.
        Database.Rollback();
        throw new GException(23100018, 23100009, ex);
      }
      finally
      {
        // 1.01.01 - vlastní id transakce - začátek
        if (newTransaction)
          this.CondDbDisconnect();
        // 1.01.01 - vlastní id transakce - konec  
      }
    }
    #endregion
  }
}
