using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCTYO - IK - Typy organizací
  /// </summary>
  [GTable("ginctyo", DbRefresh = false, DbFromVersion = "525.01.09.")]
  public class GGinctyoDto : IGDto
  {
    /// <summary>
    /// Typ organizace (5)
    /// </summary>
    [GKey, GRequired]
    public GInt16 typ_org;

    /// <summary>
    /// Název typu organizace (254)
    /// </summary>
    [GLength(254)]
    public GString typ_org_txt;

    /// <summary>
    /// Verze
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Symbol
    /// </summary>
    [GLength(15)]
    public GString k_s;

    /// <summary>
    /// Typ ESU (1)
    /// </summary>
    [GRequired]
    public GInt16 typ_esu;

    /// <summary>
    /// Příznak aktivity (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita;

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
    /// Právní forma (3)
    /// </summary>
    [GRequired, GLength(3)]
    public GString pr_forma;

    /// <summary>
    /// Bankovní priznak (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_banka;

    /// <summary>
    /// Typ datové schránky (100)
    /// </summary>
    [GLength(100)]
    public GString typ_isds;

    /// <summary>
    /// Identifikace typu organizace v rámci RSÚ
    /// </summary>
    public GInt32 typ_org_rsx;
  }
}
