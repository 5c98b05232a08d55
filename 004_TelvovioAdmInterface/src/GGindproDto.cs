using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINDPRO - IND - Přístupová práva k vyvolání procesů dle místnosti
  /// </summary>
  [GTable("gindpro", DbRefresh = false, DbFromVersion = "386.02.54.")]
  public class GGindproDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Identifikátor procesu (12)
    /// </summary>
    [GKey, GRequired, GLength(12)]
    public GString ixs_pro;

    /// <summary>
    /// Identifikátor místnosti, na které se aplikace spouští (12)
    /// </summary>
    [GKey(Order = 1), GRequired, GLength(12)]
    public GString ixs_stv;

    /// <summary>
    /// Název procesu / formuláře (50)
    /// </summary>
    [GLength(50)]
    public GString nazev;

    /// <summary>
    /// Příznak aktivity (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita;

    /// <summary>
    /// Přístupové oprávnění pro vyvolání (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_pov;

    /// <summary>
    /// Provozní místnost pracovního pole (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_pole;

    /// <summary>
    /// Oprávnění vyvolat aplikaci v režimu editace (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_edit;

    /// <summary>
    /// Datum poslední modifikace
    /// </summary>
    [GRequired]
    public GDateTime dat_zmena;

    /// <summary>
    /// Číslo provozního pracovníka
    /// </summary>
    [GRequired, GLength(12)]
    public GString zmenu_prov;

    /// <summary>
    /// Příznak práce v režimu obsazení / vrácení (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_ro;

    /// <summary>
    /// Kód dle vyhlášky pro elektronickou formu (13)
    /// </summary>
    [GLength(13)]
    public GString kod;

    /// <summary>
    /// Příznak vyvolání v režimu virtuální místnosti (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_vir;

    /// <summary>
    /// Verze
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Kod formulare (254)
    /// </summary>
    [GLength(254)]
    public GString kod_form;
  }
}
