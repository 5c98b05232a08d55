using Telvovio.General;
using System.Data.Common;

using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.ControlsLogic.Server;


namespace Telvovio.Eko.Server
{
  public partial class GPredkontaceBaseApp : GAdpAppLogic
  {
    /// <summary>
    /// Na predkontacnim typu agendy
    /// </summary>
    private GInt16 mTypAg = 0;
    /// <summary>
    /// VerejnaFunkce 
    /// </summary>
    public static GString VerejnaFunkce = "0000SF00000Z";//Konstanta, pokud je specificka funkce ixs_fun zadana jako nula - jedna se o verejnou funkci

    /// <summary>
    /// Typ IAS dle agendy
    /// </summary>
    protected GInt16 TypIas
    {
      // 5020 goes with agenda type 50 and 5010 with every other type, matching the roz/uct split
      // used for the table names.
      get { return (TypAgendy == 50 ? (short)5020 : (short)5010); }
    }

    /// <summary>
    ///  Pomocna promenna typ agendy
    /// </summary>
    public GInt16 TypAgendy
    {
      // pokud v session je none, pouzijeme promnennou predaavanou v requestu
      get { return (SessionInfo.TypAg == 280) ? mTypAg : SessionInfo.TypAg; }
      // The stored value is only read back while the session agenda type is 280; for any other
      // session type the setter has no effect on TypAgendy.
      set { mTypAg = value;}
    }

    /// <summary>
    /// Úroveň přístupu, odvozena od agendy, která je v query stringu
    /// </summary>
    protected GEPredkotaceUrovewPristupu RezimPristupu
    {
      get
      {
        return ((TypAgendy == 50) ? AdpParams.RezimPristupuROZ : AdpParams.RezimPristupuUCT);
      }
    }

    /// <summary>
    /// Výchozí tabulka agendy odvozena od agendy konta
    /// </summary>
    protected string TableNameHead
    {
      get { return ((TypAgendy == 50) ? "vas.rozskon" : "vas.uctskon"); }
    }

    /// <summary>
    /// Dodatečná tabulka agendy odvozena od agendy konta
    /// </summary>
    protected string TableNameR
    {
      get { return ((TypAgendy == 50) ? "vas.rozrkon" : "vas.uctrkon"); }
    }

    /// <summary>
    /// Kniha (evidence) agendy pouze ROZ funkce
    /// </summary>
    protected string TableNameKniha
    {
      get { return ((TypAgendy == 50) ? "vas.rozsden" : "vas.uctsden"); }
    }

    /// <summary>
    /// Detailní tabulka agendy odvozena od agendy konta
    /// </summary>
    protected string TableNameDetail
    {
      get { return ((TypAgendy == 50) ? "vas.rozdkon" : "vas.uctdkon"); }
    }

    /// <summary>
    /// Tabulka variant agendy odvozena od agendy konta
    /// </summary>
    protected string TableNameVariant
    {
      get { return ((TypAgendy == 50) ? "vas.rozsvpk" : "vas.uctsvpk"); }
    }

    /// <summary>
    /// Tabulka vazeb agendy odvozena od agendy konta
    /// </summary>
    protected string TableNameLink
    {
      get { return ((TypAgendy == 50) ? "vas.rozvkon" : "vas.uctvkon"); }
    }

    /// <summary>
    /// Tabulka historie agendy odvozena od agendy konta
    /// </summary>
    protected string TableNameHistory
    {
      get { return "vas.ekolknt"; }
    }

    /// <summary>
    /// Tabulka statutu agendy odvozena od agendy konta
    /// </summary>
    protected string TableStatus
    {
      get { return "vas.ekoaknt"; }
    }

    /// <summary>
    /// Tabulka posledni spocitane prepocty agendy
    /// </summary>
    protected string TableNameLastReCount
    {
      get { return "vas.ginspia"; }
    }

    /// <summary>
    /// Tabulka uzivatelskych nastaveni predkontaci agendy
    /// </summary>
    protected string TableNameFavorite
    {
      get { return "vas.ekovknt"; }
    }

    /// <summary>
    /// Metoda otestujchi, jestli se pouziva, je nejake varianty
    /// </summary>
    public bool IsUseVariant()
    {
      string sql = string.Format("SELECT COUNT(*) FROM {0}", TableNameVariant); // if exists item to var then use var

      // The variant table is checked first; while it has no rows, the database parameter is never
      // read and the result is always false.
      if (SelectImmediateInt16(sql) > 0)
      {
        string dbval = TypAgendy == 50 ? PREDKONTACE_ROZ_RADIOPVAR : PREDKONTACE_UCT_RADIOPVAR;
        // When the parameter is absent, false is used, so variants stay off by default.
        return Configuration.GetDatabaseParameter(dbval, false);// radiopvar=0 default
      }
      else
        return false;
    }
    
    protected bool IsUseFavoriteItems
    {
      get { return true; }
    }

    /// <summary>
    /// zjistuje zda prihlaseny uzivatel je autor zaznamu. bez funkci dle vnitrnich predpisu
    /// </summary>
    protected bool IsPrivate(GString ixs_fun)
    {
      // Both sides are trimmed, so values that differ only in surrounding whitespace still count
      // as the same author.
      return SessionInfo.IxsFun.Trimmed == ixs_fun.Trimmed;
    }

    protected bool IsPublic(GString ixs_fun)
    {
      // Only the argument is trimmed; VerejnaFunkce is compared as written, so it must carry no
      // padding.
      return VerejnaFunkce == ixs_fun.Trimmed;
    }

    private GString LicencniPolozka
    {
      get
      {
        // This reads SessionInfo.TypAg directly, not TypAgendy, so a request-supplied agenda type
        // never changes the licence item; only session type 40 selects "1250".
        return (SessionInfo.TypAg == 40 ? "1250" : "1240");
      }
    }
    private static GString LicencniPodPolozka
    {
      get
      {
        return "301";
      }
    }
    /// <summary>
    /// Paid licence for this feature, checked against the item and sub-item above on every read.
    /// </summary>
    public bool IsExistsZaplacenyCertifikat
    {
      get
      {
        return SharedLogic.LicencniCertifikatExists(LicencniPolozka, LicencniPodPolozka);
      }
    }

    #region konstanty
    public static int LIMITRADKU = 3;  // pevny pocet minimalni radku
    #endregion
  }
}
