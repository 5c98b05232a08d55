using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCSTA - IK - Stát
  /// </summary>
  [GTable("gincsta", DbRefresh = false, DbFromVersion = "386.04.27.")]
  public class GGincstaDto : IGDto
  {
    /// <summary>
    /// Identifikace státu
    /// </summary>
    [GKey, GRequired]
    public GInt16 stat;

    /// <summary>
    /// Název státu (254)
    /// </summary>
    [GLength(254)]
    public GString stat_txt;

    /// <summary>
    /// Původní název státu (254)
    /// </summary>
    [GLength(254)]
    public GString stat_txt_orig;

    /// <summary>
    /// Zkratka státu (100)
    /// </summary>
    [GLength(100)]
    public GString stat_zkr;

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
    /// ISO kód státu (2) - alfabetický
    /// </summary>
    [GLength(2)]
    public GString stat_sis_aa;

    /// <summary>
    /// ISO kód státu (3) - alfabetický
    /// </summary>
    [GLength(3)]
    public GString stat_sis_aaa;

    /// <summary>
    /// ISO kód státu (3) - numerický
    /// </summary>
    public GInt16 stat_sis_nnn;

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
    /// Název státu v cizím jazyce (50)
    /// </summary>
    [GLength(50)]
    public GString cs_stat_txt;

    /// <summary>
    /// Člen EU (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_eu;

    /// <summary>
    /// Kód země ve tvaru EU (2)
    /// </summary>
    [GLength(2)]
    public GString kod_zeme_eu;

    /// <summary>
    /// Svetadil (1)
    /// </summary>
    [GRequired]
    public GInt16 svetadil;

    /// <summary>
    /// Priznak IBAN (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_iban;

    /// <summary>
    /// Kód státu pro ČSÚ
    /// </summary>
    public GInt16 stat_csu;

    /// <summary>
    /// Kód státu pro MFČR
    /// </summary>
    public GInt16 stat_mf;

    /// <summary>
    /// Identifikátor záznamu CIS_LPC (12)
    /// </summary>
    [GRequired, GLength(12)]
    public GString ixs_lpc;

    /// <summary>
    /// Originální zkratka státu (100)
    /// </summary>
    [GLength(100)]
    public GString stat_zkr_orig;

    /// <summary>
    /// Příznak SEPA (1)
    /// </summary>
    [GRequired]
    public GInt16 priz_sepa;
  }
}
