using Telvovio.General;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.Tools.DopisOnline.Proxy;

namespace Telvovio.Wfl.Interface
{
  #region IGWflHp
  /// <summary>
  /// Hybrid post Interface.
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflHp")]
  public interface IGWflHp : IGAppLogic
  {

    /// <summary>
    /// Vraceni prehledu stavu pozadavku o prepravu elektronickeho dorucenky pro povereneho odberatele - HP
    /// </summary>
    /// <returns>TRUE pokud proces se zdaril</returns>
    bool HPVratStavZasilky(string zpravaId, ref GZasilkaDto _zasilkaDto);

    /// <summary>
    /// Telo metody HPStahniInfoOdesZasilek
    /// </summary>
    GDoruceniHPDataSet.SeznamDataTable HPStahniInfoOdesZasilek();

    /// <summary>
    /// Provedeni odeslani 5/SHP
    /// </summary>
    /// <param name="ixp">ixp dokumentu</param>
    /// <returns>Vraci chybove hlaseni</returns>
    string HPVyprav(string ixp, string lic, int porCislo);

    /// <summary>
    /// Provedeni odeslani 5/SHP, osetrena navratova hodnota code a string.
    /// </summary>
    /// <param name="ixp">ixp dokumentu</param>
    /// <param name="returnCode">Kod odpovedi ws.</param>
    /// <param name="hlaska">Kod hlasky webove sluzby.</param>    
    bool HPVyprav(string ixp, string lic, int porCislo, out string returnCode, out string hlaska);

    /// <summary>
    /// Nacte ISOKod statu dle zadaneho id statu
    /// </summary>
    /// <param name="stat">Id statu</param>
    /// <returns>ISO kod statu</returns>
    string GetStatISOKod(GInt16 stat, bool newTransaction);

    /// <summary>
    /// prida eldokumenty ze spisu
    /// </summary>
    /// <param name="l_oFileList">list dokumentu ze spisu</param>
    /// <param name="ixp">index spisu</param>
    /// <param name="licMail">licences odestlani</param>
    /// <param name="porCisloMail">poradove cislo odeslani</param>
    /// <param name="pridatElObraz">Za true davat, pokud vypravi z Dispat. Pokud vypravi volano z WFLH, davat false - elektronicky obraz se uz pridava v SeznamKprilozeniHP.</param>
    void HPPridejElPrilohy(
              ref List<GOdesSoubor> l_oFileList
           , GString ixp
           , GString licMail
           , GInt32 porCisloMail
           , bool pridatElObraz
           , bool newTransaction);

    /// <summary>
    /// Pokud volani vrati true, pak vraci aktualni stav pro jednu hybridni poste. 
    /// </summary>    
    bool VratZasDleIdZakHP(
              ref GString _id_zak_hp
             , ref GString _ixp
             , ref GString _lic
             , ref GInt32 _por_cislo
             , out int _pocet
             , out GString _lic_mail
             , out GInt32 _por_cislo_mail
             , out GString _ixb_dorucenka
             , bool newTransaction
    );

    /// <summary>
    /// Zpracuje odpoved a stav hlavniho zakazniho kodu HP
    /// </summary>
    int ZpracujStavHKP(
      GString aIxpHKP
      , GString aLicHKP
      , GInt32 aPorCisloHKP
      , GString aIxb
      , GString aIdOdpovedi
      , GString aIdDZ
      , GString aStavKod
      , GString aStavDetail
      , GString aStavDatumS
      , GString aPodaciCislo
      , GString aCenaPostovne
      , GString aCenaSluzby
      , GInt16 aRezim
      , out GString aTextHlasky
      , out GString aLicMail
      , out GInt32 aPorCisloMail
      , bool newTransaction);

    /// <summary>
    /// Vraceni prehledu stavu pozadavku o prepravu elektronickeho dorucenky pro povereneho odberatele - HKP
    /// </summary>
    /// <returns>TRUE pokud proces se zdaril</returns>
    bool HKPVratStavZasilky(ref GString _id_zak_hp, ref GString _ixp, ref GString _lic, ref GInt32 _por_cislo, out string _hlaska);

    /// <summary>
    /// Vraci seznam WFLVSHP pro zadany filtr
    /// </summary>
    GServiceListResponse<GWflvshpDto> ListWflvshp(GServiceListRequest<FilterWflvshp> rq, bool newTransaction);

    /// <summary>
    /// Vraci zasilku dle SXSNAD pro odpovedi, ktere se stahnou z DPS HP
    /// </summary>    
    bool GetZasDleSXSNAD(GString _ixp, GString _lic, GInt32 _por_cislo, ref GZasilkaDto _zasilkaDto, out int _pocet, bool newTransaction);

    /// <summary>
    /// Vlozi elektronickou dorucenku do externich systemu
    /// </summary>    
    bool GetHKPUlozDoruc(GString _ixp, GString _lic, GInt32 _porCislo, bool newTransaction);
  }
  #endregion

}
