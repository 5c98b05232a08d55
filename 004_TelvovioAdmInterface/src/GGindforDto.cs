using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINDFOR - IND - Konfigurace XML formulářů
  /// </summary>
  [GTable("gindfor", DbRefresh = false, DbFromVersion = "390.02.42.")]
  public class GGindforDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Identifikátor XML formuláře (12)
    /// </summary>
    [GKey, GRequired, GLength(12)]
    public GString ixs_for;

    /// <summary>
    /// Identifikátor sloupce (240)
    /// </summary>
    [GKey(Order = 1), GRequired, GLength(240)]
    public GString sloupec;

    /// <summary>
    /// Poznámka (254)
    /// </summary>
    [GLength(254)]
    public GString poznamka;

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
    /// Název atributu (název XML elementu) (254)
    /// </summary>
    [GLength(254)]
    public GString nazev;

    /// <summary>
    /// Popis atributu (254)
    /// </summary>
    [GLength(254)]
    public GString popis;

    /// <summary>
    /// Povinnost zadat hodnotu na formuláři (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_pouz;

    /// <summary>
    /// Druh pole vstupního formuláře (1)
    /// </summary>
    [GRequired]
    public GInt16 druh_pole;

    /// <summary>
    /// Načtená hodnota pro zobrazení na formuláři (254)
    /// </summary>
    [GLength(254)]
    public GString ukaz_hodnota;

    /// <summary>
    /// Povoleno zadání hodnoty (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_pole;

    /// <summary>
    /// Typ generovaného XML elementu (1)
    /// </summary>
    [GRequired]
    public GInt16 dat_typ;

    /// <summary>
    /// Délka pole
    /// </summary>
    public GInt16 velikost;

    /// <summary>
    /// Kód formuláře (254)
    /// </summary>
    [GLength(254)]
    public GString kod_form;

    /// <summary>
    /// XPath výraz pro získání hodnoty z XML (4000)
    /// </summary>
    [GLength(4000)]
    public GString xml_xpath;

    /// <summary>
    /// Typ mapování
    /// </summary>
    public GInt16 typ_mapovani;

    /// <summary>
    /// Unlike every other string column in this record, this field has no GLength attribute, so no
    /// maximum length is declared for it; the others are limited to 12, 240, 254 or 4000. It also
    /// has no GRequired attribute. It is not part of the composite key, which is ixs_for first and
    /// sloupec second (Order = 1). Two rows for the same form therefore differ only by sloupec,
    /// whatever fixed value each row holds here.
    /// </summary>
    public GString pevna_hodnota;
  }
}
