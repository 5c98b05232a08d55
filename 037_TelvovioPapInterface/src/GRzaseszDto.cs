using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  /// <summary>
  /// Seznam souborů EXP_SES
  /// </summary>
  [GTable("rzasesz", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GRzaseszDto : IGDtoWithCompositeKey
  {
    #region Properties
    /// <summary>
    /// Jednoznačný identifikátor záznamu
    /// </summary>
    [GKey, GLength(12)]
    public GString ixs_zak;

    /// <summary>
    /// Číslo řádku v rámci spisu
    /// </summary>
    [GKey(Order = 1)]
    public GInt32 por_cis;

    /// <summary>
    /// Identifikátor spisu
    /// </summary>
    [GLength(12)]
    public GString ixb;

    /// <summary>
    /// Verze formátu exportu
    /// </summary>
    public GInt16 cis_ver;

    /// <summary>
    /// Stav exportu
    /// 
    /// 0: otevřeno
    /// 10: uzavřeno
    /// </summary>
    public GInt16 sta_exp;

    /// <summary>
    /// Stav exportu - textově
    /// </summary>
    public GString sta_exp_txt;

    /// <summary>
    /// Datum odesálni
    /// </summary>
    public GDateTime dat_exp;
    ///<summary>
    ///Druh dokumentu
    ///
    ///0: neurčeno
    ///10: datová zpráva
    ///20: datový soubor
    /// </summary>
    public GInt16 druh_dn;
    ///<summary>
    ///Druh dokumentu - textové
    ///0: neurčeno
    ///10: datová zpráva
    ///20: datový soubor
    /// </summary>
    public GString druh_dn_txt;

    ///<summary>
    ///Typ Odesílající DS (doložky)
    ///
    ///0: neurčeno
    ///10: Fyzická osoba N
    ///20: Fyzická osoba P
    ///30: Právnická osoba
    ///40: Organizační složka státu
    ///50: Orgán veřejné moci
    ///60: O.V.M a P.O zřízená ze zákona
    ///70: Notář
    ///80: Soudní exekutor
    ///90: Insolvenční správce
    ///100: Veřejný činitel (prezident, člen vlády, parlamentu)
    ///110: Soudce
    ///120: Jiná fyz. osoba (cizí státní občan)
    ///130: Odesláno státním orgánem zřízeným/vzniklým na základě zákona
    ///140: Odesláno orgánem samosprávy
    ///250: Seznam orgánů
    /// </summary>
    public GInt16 typ_doza;
    ///<summary>
    ///Typ Odesílající DS (doložky) - textové
    ///0: neurčeno
    ///10: Fyzická osoba N
    ///20: Fyzická osoba P
    ///30: Právnická osoba
    ///40: Organizační složka státu
    ///50: Orgán veřejné moci
    ///60: O.V.M a P.O zřízená ze zákona
    ///70: Notář
    ///80: Soudní exekutor
    ///90: Insolvenční správce
    ///100: Veřejný činitel (prezident, člen vlády, parlamentu)
    ///110: Soudce
    ///120: Jiná fyz. osoba (cizí státní občan)
    ///130: Odesláno státním orgánem zřízeným/vzniklým na základě zákona
    ///140: Odesláno orgánem samosprávy
    ///250: Seznam orgánů
    /// </summary>
    public GString typ_doza_txt;


    /// <summary>
    /// Aktivita záznamu
    /// </summary>
    public GInt16 aktivita;

    /// <summary>
    /// Popis
    /// </summary>
    [GLength(254)]
    public GString poznamka;

    /// <summary>
    /// Datum změny
    /// </summary>
    public GDateTime dat_zmena;

    /// <summary>
    /// Provedl
    /// </summary>
    [GLength(12)]
    public GString zmenu_prov;

    /// <summary>
    /// Soubor s daty o zasílané zprávě
    /// </summary>
    public GString soubor;

    /// <summary>
    /// Plný název souboru
    /// </summary>
    public GString popis;

    /// <summary>
    /// Jednoznačný identifikátor spisové značky
    /// </summary>
    public GString ixp;

    /// <summary>
    /// Spisová značka
    /// </summary>
    [GTypeScript(AllowNull = true)]
    public GString akt_znacka;

    /// <summary>
    /// Název souboru
    /// </summary>
    [GTypeScript(AllowNull = true)]
    public GString wfl_nazev;

    /// <summary>
    /// Název úlohy jako text
    /// </summary>
    [GTypeScript(AllowNull = true)]
    public GString typ_nazev_txt;

    /// <summary>
    /// Piktogram stavu souboru
    /// </summary>
    public GInt16 stav_pis;

    /// <summary>
    /// Piktogram stavu souboru textově
    /// </summary>
    public GString stav_pis_txt;

    /// <summary>
    /// Odkud vznik záznamu
    /// </summary>
    public GInt16 odkud;

    /// <summary>
    /// Typ elektronických podání
    /// </summary>
    public GInt16 typ_elp;

    /// <summary>
    /// Soubor s daty o zasílané zprávě a přiložených souborech
    /// </summary>
    public GString soubor_pri;

    /// <summary>
    /// Číslo položky spisové značky v rámci spisu
    /// </summary>
    public GInt16 por_cislo;

    /// <summary>
    /// Jednoznačný identifikátor spisu
    /// </summary>
    public GString ixp_spis;

    /// <summary>
    /// Jednoznačný identifikátor datové zprávy s přílohami
    /// </summary>
    public GString ixp_spis_prir;

    /// <summary>
    /// Jednoznačný identifikátor dokumentu v GORDICu
    /// </summary>
    public GString id_gor_dok;

    /// <summary>
    /// Starts at 0 rather than unset, so a new instance already carries an explicit value.
    /// </summary>
    public GInt16 priz_zd = new GInt16(0);
    #endregion

  }
}
