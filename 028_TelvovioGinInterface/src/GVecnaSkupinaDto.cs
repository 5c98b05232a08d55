using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Maps to table ginsvsk. The row also carries columns grouped under the poz_skar region and a
    /// per-user permission value.
    /// </summary>
    [GTable("ginsvsk", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class GVecnaSkupinaDto
        : IGDto
    {


        /// <summary>
        /// Fragment names are built from this prefix. For example, FRAGMENT_BASE becomes
        /// "FRAGMENT_GINSVSK_BASE". Changing the prefix renames all three public fragments at once.
        /// </summary>
        private const String FRAGMENT_PREFIX = "FRAGMENT_GINSVSK";
        /// <summary>
        /// Covers the main record columns. Most properties below use this fragment.
        /// </summary>
        public const String FRAGMENT_BASE = FRAGMENT_PREFIX + "_BASE";
        /// <summary>
        /// Groups the values that depend on the caller's permissions: priz_vazba_fun,
        /// aktivita_vvsk, aktivita_vvsr and VskUserPermission.
        /// </summary>
        public const String FRAGMENT_PERMISSION = FRAGMENT_PREFIX + "_PERMISSION";
        /// <summary>
        /// Groups the columns from the ginsvsk_poz_skar region, which hold the reason, author and
        /// date of a disposal suspension.
        /// </summary>
        public const String FRAGMENT_POZASTAVENI_SKARTACE = FRAGMENT_PREFIX + "_POZASTAVENI_SKARTACE";
        #region Tabulka ginsvsk

        /// <summary>
        /// Klíč Věcné skupiny. Zadává se z numerického kódu, který se skládá z kategorie v pětičlenném členění číselné hodnoty.
        /// </summary>
        [GKey]
        [GLength(12, 0)]
        public GString ixs_vsk { get; set; } // ixs_vsk [C: 12]

        /// <summary>
        /// Právnické či fyzické osoby ukládající dokumenty ve Věcné skupině. Je označeno IČO. Hodnota je zapisovaná do tabulky nebo se používá pro kontrolu.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(10, 0)]
        public GString ico { get; set; }

        /// <summary>
        /// Jedná se o doplňující položku (název) pro IČO.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(100, 0)]
        public GString nazev { get; set; } // naz_vsk [C]

        /// <summary>
        /// Datum, od kterého je Věcná skupina platná. Toto datum zároveň určuje i počátek (první informaci) v historii této věcné skupiny.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_od { get; set; } // dat_od [D] [GINSVSK]

        /// <summary>
        /// Datum, do kterého je Věcná skupina platná.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_do { get; set; } // dat_do DATE;

        /// <summary>
        /// Spisové značky.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(255, 0)]
        public GString spis_znak { get; set; } // spis_znak [C: 255]

        /// <summary>
        /// Spisové značky, všechny dohromady. Podklad pro odeslání do ginisMobile.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(100, 0)]
        public GString spis_znak_short { get; set; } // spis_znak_short [C: 100]

        /// <summary>
        /// Poznámka.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(254, 0)]
        public GString poznamka { get; set; } // pozn [C: 254]

        /// <summary>
        /// Předchozí nastavení pro Věcnou skupinu (větší historie Věcné skupiny). Klíč zpětně platného záznamu Věcné skupiny.
        /// </summary>
        [GKey]
        [GLength(12, 0)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_vsk_nad { get; set; } // ixs_vsk_nad [C: 12]

        /// <summary>
        /// Další nastavení pro Věcnou skupinu (Větší historie Věcné skupiny). Klíč prvního následujícího platného záznamu Věcné skupiny..
        /// </summary>
        [GKey]
        [GLength(12, 0)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_vsk_next { get; set; } // ixs_vsk_next [C: 12]

        /// <summary>
        /// Skartační režim (Režim, podle kterého se Věcná skupina skartuje). Klíč Skartačního režimu. Zvolí se ze číselníku, není nutno zadávat.
        /// </summary>
        [GKey]
        [GLength(12, 0)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_skr { get; set; } // ixs_skr [C: 12]

        /// <summary>
        /// Zvolí se ze číselníku.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 skar_lhuta { get; set; } // skar_lhuta [N: 6]

        /// <summary>
        /// Zvolí se ze číselníku.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 urceni_spis_z { get; set; } // urceni_spis_z [N: 6]

        /// <summary>
        /// Ano - před ním se v kombinaci s nadcházejícími vzory pro věcné skupiny s předponou spisových značek neskartuje nic (bez ohledu na ostatní nastavení nic neskartuje).
        /// Toto nastavení se používá v případě, že se spisové znaky této přidružené Věcné skupiny (potomka) skartují v jiném skartačním systému bez vazby na předka.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 priz_trvskar { get; set; } // priz_trvskar [N: 6]

        /// <summary>
        /// Ano - před pozastavenou položkou se v kombinaci s dalšími nastaveními přidruženými Věcnými skupinami neskartuje nic. 
        /// Ne - v kombinaci s dalšími vlastnostmi přidruženými Věcnými skupinami se bude skartovat vše.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 priz_poz_skar { get; set; } // priz_poz_skar [N: 1

        /// <summary>
        /// Položka má dvě možnosti:
        /// Ano - v případě, pokud je shoda znaku Věcné skupiny s úplnou formou pro přímého potomka nebo je pokrytá následujícím vzorem Věcné skupiny, tak se neskartuje proces.
        /// Tento příznak se nevztahuje na Spisové znaky stejnopisů.
        /// Ne - skartuje se ihned právě určenou skartační formou.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 priz_kon_form { get; set; } // priz_kon_form [N: 1]

        /// <summary>
        /// Zvolí se ze číselníku.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 zpus_prid_cj { get; set; } // zpus_prid_cj N[1]

        /// <summary>
        /// Určuje, zda je Ano nebo ne nastavena funkčnost.
        /// </summary>
        [GFragment(FRAGMENT_PERMISSION)]
        public GInt16 priz_vazba_fun { get; set; } // priz_vazba_fun [N: 1]

        /// <summary>
        /// Datum poslední modifikace (Datum modifikace Věcné skupiny).
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_zmena { get; set; } // dat_zmena[D] [GINSVSK]

        /// <summary>
        /// Aktivní - platné záznamy ve Věcné skupině.
        /// Zrušené - Pro neplatné záznamy.
        /// Likvidace - pro pohyb ve Věcné skupině, který se vyřadí z archivu.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GKey]
        [GLength(12, 0)]
        public GGincaktEnum aktivita { get; set; } // aktivita [N: 1]

        /// <summary>
        /// Určuje aktivitu. Součástí modifikace může být i aktivita plánovaného skartačního pohybu, která se zvolí z číselníku.
        /// </summary>
        [GFragment(FRAGMENT_PERMISSION)]
        [GLength(12, 0)]
        public GGincaktEnum aktivita_vvsk { get; set; } // aktivita_vvsk [N: 1]

        /// <summary>
        /// Declared as GInt16, unlike aktivita_vvsk, which uses GGincaktEnum, so its value is not
        /// checked against that enum.
        /// </summary>
        [GFragment(FRAGMENT_PERMISSION)]
        [GLength(12, 0)]
        public GInt16 aktivita_vvsr { get; set; } // aktivita_vvsr [N: 12]

        /// <summary>
        /// Poslední modifikace dokumentu (Jméno posledního modifikace Věcné skupiny).
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(12, 0)]
        public GString zmenu_prov { get; set; } // zmenu_prov [C: 12] [GINSZMP]

        /// <summary>
        /// Zvolí se ze číselníku. Kód a Název se zobrazí do datové oblasti.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(100, 0)]
        public GString zpus_prid_cj_txt { get; set; }

        /// <summary>
        /// Zvolí se ze číselníku. Kód a Název se zobrazí do datové oblasti.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(100, 0)]
        public GString urceni_spis_z_txt { get; set; }

        /// <summary>
        /// Skartační znak.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(2, 0)]
        public GString skar_znak;

        /// <summary>
        /// Název spisového plánu.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        [GLength(100, 0)]
        public GString nazev_spu;
        #endregion
        #region Tabulka ginsvsk_poz_skar
        /// <summary>
        /// Důvod pozastavení.
        /// </summary>
        [GLength(254, 0)]
        [GFragment(FRAGMENT_POZASTAVENI_SKARTACE)]
        public GString duvod_poz_skar { get; set; }

        /// <summary>
        /// Reference key of whoever suspended disposal. It pairs with dat_poz_skar and
        /// duvod_poz_skar.
        /// </summary>
        [GFragment(FRAGMENT_POZASTAVENI_SKARTACE)]
        [GIxs(false, 0)]
        public GString ixs_zmp_poz_skar { get; set; }

        /// <summary>
        /// Datum poslední modifikace pozastavení (při pozastavování skartace).
        /// </summary>
        [GFragment(FRAGMENT_POZASTAVENI_SKARTACE)]
        public GDateTime dat_poz_skar { get; set; }

        #endregion

        /// <summary>
        /// Carried with the permission fragment. It is not tied to a column in either table region.
        /// </summary>
        [GFragment(FRAGMENT_PERMISSION)]
        public GInt16 VskUserPermission { get; set; }

    }
}
