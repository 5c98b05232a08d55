using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it


namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Definuje užitečné metody pro zobrazení dat skupin subjektů
  /// a rozlišovaje typů skupin subjektů.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsssu")]
  public interface IGGinsssu : IGAppLogic
  {
   
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamSkupinSubjektuDataSet SeznamSkupinSubjektu(params GFilter<FilGinsssuEnum>[] filters);

    /// <summary>
    /// Načte detail skupin subjektu.
    /// </summary>
    /// <param name="ixsSsu">Index skupin subjektu</param>
    /// <param name="detail">Výstupní data</param>
    void NactiDetailSkupinySubjektu(GString ixsSsu, ref DetailSkupinySubjektuDataSet detail);


    /// <summary>
    /// Produces the ixs that is then passed to ZalozeniSkupinySubjektu.
    /// </summary>
    GString GenerujIxsSsu();

    /// <summary>
    /// Takes ixsSsu as an input rather than returning it, so GenerujIxsSsu is called first.
    /// </summary>
    void ZalozeniSkupinySubjektu(GString ixsSsu, GInt16 prizSsu, GInt16 typSsu, GString zkratka, GString nazev, GString poznamka);

    /// <summary>
    /// Takes the same fields as ZalozeniSkupinySubjektu plus aktivita.
    /// </summary>
    void OpravaSkupinySubjektu(GString ixsSsu, GInt16 prizSsu, GInt16 typSsu, GString zkratka, GString nazev, GString poznamka, GInt16 aktivita);
  }
}
