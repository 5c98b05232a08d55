using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Obsah domeny gin
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflGlobal")]
  public interface IGWflGlobal
  {

    /// <summary>
    /// Vrati fazi Ginisu ze souboru gkanepackage.ini (Ginis, Spisovna, Podatelna,...)
    /// </summary>
    string GetFazeGinisu();

    /// <summary>
    /// Vrati fazi Ginisu v typovem tvaru ze souboru gkanepackage.ini (Ginis, Spisovna, Podatelna,...)
    /// </summary>
    FazeGinisuEnum GetFazeGinisuTyp();

    /// <summary>
    /// Vraci true, pokud se jedna o experimentalni verzi 05 pro instalaci po instalaci WEB 5.5.x
    /// Na klici gkanepackage.ini existuje priznak tv05.
    /// </summary>
    bool IsWebApp05();

    /// <summary>
    /// Returns the database parameter named by _IDParam as an IPasswordSecret rather than a plain
    /// string.
    /// </summary>
    IPasswordSecret GetPasswordDbParam(string _IDParam);
    
    /// <summary>
    /// Je nastaven priznak tv05a.
    /// </summary>    
    bool IsIconFond();

    /// <summary>
    /// Vrati true, pokud je aktivni fazi url_spisovna
    /// </summary>
    bool IsFazeTypuSpisovna();

    /// <summary>
    /// Vraci true v pripade, ze se jedna o interni spisovnu a je zapnuta pozadataku
    /// </summary>
    bool PovolenoZadostiOVypujcky();

    /// <summary>
    /// Pokud je nastaven parametr url_jes_filter_strs_by_typ, pak je potreba filtrovat osoby, resp. subjekty k
    /// projektu Spisovna prihlaseneho uzivatele dle skupiny pro spisove uzly, ve ktere maji sve funkcni misto. 
    /// Pokud neni k funkcimi mistu prihlaseneho uzivatele priliapena ani jedna skupina, pak je zakazano prohlizeni 
    /// a editace vsech osob. 
    /// </summary>
    bool FiltrovatOsobyDleStredisekSpisovychUzlu();

    /// <summary>
    /// Vraci true v pripade, ze se jedna o interni spisovnu a je zapnuta pozadataku, jde jen o vytvareni. Oproti procstovy vypujcky je to jen na urovni vytvareni spisu.
    /// </summary>
    bool PovolenoVytvaretZadostiOVypujcky();

    /// <summary>
    /// Vrati true, pokud je administrativni spisovna opravnm k vypujckam.
    /// </summary>
    bool JeVeSpisovne(GInt16 stavSul, GString ixsSpiAkt);

    /// <summary>
    /// Reports whether this is a GDU installation. PouzeJedinaSpisovna and IsRezimSpisovna below
    /// also read their values from the GDU settings.
    /// </summary>
    bool IsGDUInstalace();

    /// <summary>
    /// Vrací true pokud je zapnutá funkčnost GENEROVAT SIP pro spisovou agendu. 
    /// </summary>    
    bool GenerovatSIPEnabled();

    /// <summary>
    /// Vrati pokud je v paramgdu nastaven parametr PouzeJedinaSpisovna pak vraci IXS jedine spisovny. Jinak vraci empty
    /// </summary>
    GString PouzeJedinaSpisovna { get; set; }

    /// <summary>
    /// Vrati true pokud je gdu nastaven jako spisovna
    /// </summary>
    bool IsRezimSpisovna { get; }

    /// <summary>
    /// Vrati true, pokud je aktivni fazi faze_ssd
    /// </summary>
    bool IsFaze_SSD();

    //-------------------------------- user parametry -----------------------------------------
    /// <summary>
    /// Nastavi user parametr na dany value.
    /// obdoba knas.gUserParam
    /// </summary>
    void SetGlobalUserParametr(string _name, string _value);
    /// <summary>
    /// Prevezme hodnotu zadaneho global user parametru. Pokud neni nastavena, vraci sEmpty.
    /// </summary>
    /// <returns>Value from params.user.xml, if not set, returns empty. </returns>
    string GetGlobalUserParametr(string _name);
    /// <summary>
    /// Prevezme hodnotu zadaneho global user parametru.
    /// </summary>
    /// <returns>Value from params.user.xml, if not set, returns default value.</returns>
    string GetGlobalUserParametr(string _name, string _default);

    //----------------------------------- temp soubory -----------------------------------------
    /// <summary>
    /// Vytvori docasny adresar v aktualnim adresari wfl. Jmeno je nahodnym 8-timistnym cislem ve hex formatu.
    /// </summary>
    /// <returns>Full path to temp directory.</returns>
    string CreateTempDirectory();

    /// <summary>
    /// Obdoba eklat PouzitiDod.
    /// Smaze vsechny soubory ktere byly vlozeny do tabulky WFLTSR v aktualni instanci pres WflXmlHelper.SetFile.
    /// </summary>
    void CleanTempDirectory();

    /// <summary>
    /// Metoda provede smazani zadaneho adresare.
    /// </summary>    
    void CleanDirectory(string _path);

  }
}
