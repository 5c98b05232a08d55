using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  #region IGWflInterniSubjekty

  /// <summary>
  /// Interni Subjekty Interface.
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflInterniSubjekty")]
  public interface IGWflInterniSubjekty : IGAppLogic
  {
    /// <summary>
    /// Provede vraceni datove tabulky zpracovani se zaznamy SeznamInternichSubjektu
    /// </summary>
    /// <returns>vnitrni zpracovani</returns>
    SeznamInternichSubjektuDS.SeznamInternichSubjektuDataTable SeznamInternichSubjektu(GString ixsSsu);

    /// <summary>
    /// Provede vraceni datove tabulky SeznamSkupinInternichSubjektu
    /// </summary>
    /// <param name="typ_ssu">Typ skupiny: 1 - skupina vnitrnich subjektu,</param>
    /// <param name="aktivita">Aktivita: 1,2,21]</param>
    /// <returns>datová tabulka</returns>
    DataTable SeznamSkupinInternichSubjektu(GInt16 typ_ssu, GInt16[] aktivita);

    /// <summary>
    /// Provede nacteni detailu skupiny vnitrnich subjektu pro definovane ixs
    /// </summary>
    /// <param name="ixs_ssu">Identifikator k subjektu</param>
    /// <param name="nazev">Název skupiny</param>
    /// <param name="zkratka">Zkratka skupiny</param>
    /// <param name="poznamka">Poznámka ke skupině</param>
    /// <param name="typSsu">Typ skupiny: 1 - skupina vnitrnich subjektu</param>
    /// <param name="prizSsu">Priznak : 1 - standardni skupina, 2 - podrizena skupina, orgtovorici metelbe</param>
    /// <param name="aktivita">Aktivita : G_NAV_ODPOVEDNOST (3) | G_NAV_TERMIN (18)</param>
    /// <param name="ixsFunAkt">Zalozil aktualni fun misto</param>
    /// <param name="ixsZmpZakl">Funkce zakaldatele IXS_ZMP_ZAKL</param>
    /// <param name="zmenuProv">ID provedeni udalosti 16 pro vloz, 34 pro editce, 33 pro odstraneni</param>
    /// <param name="datZmena"> Datum kdy byla zmena provedne</param>    
    void NactiDetailSkupinyInternichSubjektu(
      GString ixs_ssu,
      out GString nazev,
      out GString zkratka,
      out GString poznamka,
      out GInt16 typSsu,
      out GInt16 prizSsu,
      out GInt16 aktivita,
      out GString ixsFunAkt,
      out GString ixsZmpZakl,
      out GString zmenuProv,
      out GDateTime datZmena);

    /// <summary>
    /// Vraci seznam skupin subjektu, ktere jsou v oblibenych funkciho mista aktualniho uzivatele
    /// </summary>
    /// <returns>seznam skupin oblibenych</returns>
    DataTable SeznamOblibenychSkupinInternichSubjektu();

    /// <summary>
    /// Volani ulozi skupinu do ELPotrSsu, ulozeni se deje v kontextu aktivniho funkciho miste prihlaseneho uzivatele
    /// </summary>
    void PridatSkupinuSubjektuKOblibenym(GString ixsSkupiny);

    /// <summary>
    /// Provede odebrani subjektu z tabulky ELPotrSs
    /// </summary>
    void OdebratSkupinuSubjektuZOblibenych(GString ixsSkupiny);

    /// <summary>
    /// Provede upraveni detailu skupiny vnitrnich subjektu pro definovane ixs
    /// </summary>
    /// <param name="ixs_ssu">Identifikator k skupine</param>
    /// <param name="nazev">Názevsskupiny</param>
    /// <param name="zkratka">Zkratka skupiny</param>
    /// <param name="poznamka">Poznámka ke skupině</param>
    /// <param name="typ_ssu">Typ skupiny: 1 - skupina vnitrnich subjektu,</param>
    /// <param name="priz_ssu">Priznak : 1 - standardni skupina, 2 - podrizena skupina, orgtovorici metelbe</param>
    /// <param name="aktivita">aktivita</param>  
    void UpravitDetailSkupinyVnitrnichSubjektu(GString ixs_ssu, GString nazev, GString zkratka, GString poznamka, GInt16 typ_ssu, GInt16 priz_ssu, GInt16 aktivita);

    /// <summary>
    /// Provede vytvoreni skupiny vnitrnich subjektu
    /// </summary>
    /// <param name="nazev">nazev</param>
    /// <param name="zkratka">zkratka</param>
    /// <param name="poznamka">poznamka</param>
    /// <param name="typ_ssu">Typ skupiny: 1 - skupina vnitrnich subjektu,</param>
    /// <param name="priz_ssu">Priznak : 1 - standardni skupina, 2 - podrizena skupina, orgtovorici metelbe</param>
    /// <param name="aktivita">aktivita</param>
    void VytvoritNovouSkupinuVnitrnichSubjektu(GString nazev, GString zkratka, GString poznamka, GInt16 typ_ssu, GInt16 priz_ssu, GInt16 aktivita);

    /// <summary>
    /// Provede odstraneni subjektu ze skupiny vnitrnich subjektu
    /// </summary>
    /// <param name="ixsSubjektu">Identifikator subjektu</param>
    /// <param name="ixsSkupiny">Identifikator skupiny</param>
    void OdstranitSubjektZeSkupinyVnitrnichSubjektu(GString ixsSubjektu, GString ixsSkupiny);

    /// <summary>
    /// Vraci true pokud pro zadanou skupinu existuje dany subjekt.
    /// </summary>
    /// <param name="ixsSsu">ixs skupiny.</param>
    /// <param name="ixsSub">ixs subjektu.</param>    
    bool ExistsSubjectInSk(GString ixsSsu, GString ixsSub);

    /// <summary>
    /// Vloze zaznam do tabulky ELPVa2SS.
    /// </summary>
    void InsertSubject2Group(GString ixsSsu, GString ixsSub, GString ix, GString pozn);
  }

  #endregion
}
