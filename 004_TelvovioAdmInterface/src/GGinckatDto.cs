using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCKAT - IK - Kategorie spisových položek (spisů)
  /// </summary>
  [GTable("ginckat", DbRefresh = false, DbFromVersion = "524.03.27.")]
  public class GGinckatDto : IGDto
  {
    /// <summary>
    /// Typ kategorie (1)
    /// </summary>
    [GKey, GRequired]
    public GInt16 ktg_typ;

    /// <summary>
    /// Název kategorie
    /// </summary>
    [GLength(50)]
    public GString ktg_typ_txt;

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
    /// Typ pořadového čísla pro spisovou jednotku (časové členění řady pro číslo jednací) (1)
    /// </summary>
    [GRequired]
    public GInt16 typ_ag;

    /// <summary>
    /// Symbol pro vyplnění na listě (5)
    /// </summary>
    [GLength(5)]
    public GString spis_pl;

    /// <summary>
    /// Typ spisznaku (50)
    /// </summary>
    [GLength(50)]
    public GString spis_znak;

    /// <summary>
    /// Doba vyřizování v pracovních dnech
    /// </summary>
    public GInt16 drd;

    /// <summary>
    /// Typ vyřízení dokumentů dodaných do spisů (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_dd;

    /// <summary>
    /// Evidovat vyřizování (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_vaz;

    /// <summary>
    /// Název obecní (50)
    /// </summary>
    [GLength(50)]
    public GString ofic_nazev;

    /// <summary>
    /// Evidovat valorizaci (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_val_esu;

    /// <summary>
    /// Text znaků / příkazů pro XML komunikaci (254)
    /// </summary>
    [GRequired, GLength(254)]
    public GString k_xml;

    /// <summary>
    /// Název (50)
    /// </summary>
    [GLength(50)]
    public GString cs_nazev;

    /// <summary>
    /// Typ spisu pro ISDOC (1)
    /// </summary>
    public GInt16 ktg_isdoc;

    /// <summary>
    /// Evidovat vyřizování (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_rpr;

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
    /// Automaticky vyřídit (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_aut_vyriz;

    /// <summary>
    /// Zákonný důvod zpracování GDPR
    /// </summary>
    [GLength(1000)]
    public GString zakon_duvod_gdpr;

    /// <summary>
    /// Identifikátor záznamu
    /// </summary>
    [GLength(12)]
    public GString ixs_zap;
  }
}
