using System;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Filtr do dotazu o interni ulozne misto nebo seznam ulozenych dokz.ukl podle ixs_ulm
    /// </summary>    
    public enum GUlozneMistoFilter
    {
        /// <summary>
        /// String(32), IxsUlm
        /// </summary>
        ixs_ulm
    }

    /// <summary>
    /// Filtr pro vypujcni listek.
    /// </summary>
    public enum GVypujcniListekFilter
    {
        /// <summary>
        /// String(32). IxsVyp.
        /// </summary>
        IxsVyp
    }

    /// <summary>
    /// Filtr do dotazu o neaktivni dokumenty patrici do spisu
    /// </summary>
    public enum GNeaktivDokSpisFilter
    {
        /// <summary>
        /// GString, Ixp
        /// </summary>
        ixp,

        /// <summary>
        /// GDateTime, Datum aktualizace
        /// </summary>
        dat_zmena,

        /// <summary>
        /// GDateTime, Datum podani
        /// </summary>
        dat_pod,

        /// <summary>
        /// GDateTime, Datum vyrizeni
        /// </summary>
        dat_vyriz,

        /// <summary>
        /// Int16, Prznak agendy.
        /// </summary>
        typ_ag,

        /// <summary>
        /// Nazev spisu
        /// Vyuzite jen pri hledani podle PLZN, spis_pl
        /// </summary>
        ixs_ext,

        /// <summary>
        /// Int16, Status pisemnosti. - Doprava, podatelna, interni první stupeň, interni druhý stupeň, schvalovaný dokument, odeslaný dokument, uložený dokument
        /// </summary>
        stav_pis,

        /// <summary>
        /// Stav pismena
        /// </summary>
        ixs_typ,

        /// <summary>
        ///  Spisova uzlina posledni akce
        /// </summary>
        ixs_su_akt,

        /// <summary>
        /// Ridici clovek posledni akce
        /// </summary>
        ixs_fun_akt
    }

    /// <summary>
    /// Filtr do dotazu o neevidovane dokumenty patrici do spisu
    /// </summary>
    public enum GNeevidDokSpisFilter
    {
        /// <summary>
        /// GString, Ixp
        /// </summary>
        ixp
    }

    /// <summary>
    /// Filtr do dotazu o neaktivni balíky
    /// </summary>
    public enum FilNeaktivni
    {
        /// <summary>
        /// GString, Spisova uzlina subjektu, ukoncujici vyrizeni
        /// </summary>
        ixs_su_akt,
        /// <summary>
        /// GString, Ridici clovek subjektu, ukoncujici vyrizeni
        /// </summary>
        ixs_fun_akt,
        /// <summary>
        /// GInt16, Status pisma
        /// </summary>
        stav_pis,
        /// <summary>
        /// GDateTime, Date of creation
        /// </summary>
        dat_pod,
        /// <summary>
        /// GDateTime, Date of modification
        /// </summary>
        dat_zmena,
        /// <summary>
        /// GInt16, reference to delete archive
        /// </summary>
        s_odes
    }

    /// <summary>
    /// Filtr do dotazu o vypujcky ze spisovny
    /// </summary>
    public enum FilSpisvyl
    {
        /// <summary>
        /// Ixs vypujcniho listku
        /// </summary>
        ixs_vyl,

        /// <summary>
        /// Ixs vypujcene entity
        /// </summary>
        ixs,

        /// <summary>
        /// Datum vypujceni
        /// </summary>
        dat_vyp,

        /// <summary>
        /// Datum vraceni
        /// </summary>
        dat_vrac,

        /// <summary>
        /// Spisova uzlina, do ktere se vypujcuje
        /// </summary>
        ixs_su_do,

        /// <summary>
        /// Funkce, do ktere se vypujcuje
        /// </summary>
        ixs_fun_do,

        /// <summary>
        /// Ixs_esu
        /// </summary>
        ixs_esu,

        /// <summary>
        /// Lic_zast
        /// </summary>
        lic_zast,

        /// <summary>
        /// Por_zast
        /// </summary>
        por_zast,

        /// <summary>
        /// Priznak vypujcky
        /// </summary>
        priz_vyp,

        /// <summary>
        /// Priznak vypujcky subjektu
        /// </summary>
        priz_sub_vyp,

        /// <summary>
        /// Spisovna, ze ktere se vypujcuje
        /// </summary>
        ixs_spi_od,

        /// <summary>
        /// Bez omezeni na aktualni spisovnu (043 GVypujckyListService)
        /// </summary>
        Pz_ar
    }

    /// <summary>
    /// Filtr do dotazu o Spousteci udalosti
    /// </summary>
    public enum FilSpitspi
    {
        /// <summary>
        /// GInt32, Cislo rady
        /// </summary>
        log_por_cislo,

        /// <summary>
        /// GInt64, Ulozeni
        /// </summary>
        umisteni,

        /// <summary>
        /// GString, Plzn
        /// </summary>
        spis_pl,

        /// <summary>
        /// GString, Znak
        /// </summary>
        spis_znak,

        /// <summary>
        /// GString, Spisova uzlina subjektu, ukoncujici vyrizeni
        /// </summary>
        ixs_su_akt,

        /// <summary>
        /// GString, Ridici clovek subjektu, ukoncujici vyrizeni
        /// </summary>
        ixs_fun_akt,

        /// <summary>
        /// GInt16, modul
        /// </summary>
        mod,

        /// <summary>
        /// GInt16, vlastni, default 1 (vlastni seznam)
        /// </summary>
        vlastni,

        /// <summary>
        /// GInt16, spr_pod, default 1 (seznamy podrízených)
        /// </summary>
        spz_pod,

        /// <summary>
        /// GDateTime, Datum ukonceni platnosti
        /// </summary>
        dat_uzav_if,

        /// <summary>
        /// GDateTime, Datum ukonceni platnosti od
        /// </summary>
        dat_uzav_od,

        /// <summary>
        /// GDateTime, Datum ukonceni platnosti do
        /// </summary>
        dat_uzav_do,

        /// <summary>
        /// GInt16, rezim. default 3
        /// </summary>
        rezim,

        /// <summary>
        /// GInt16, 0 je pouze seznam spravy (default), 1 je smazat, 2 je pouze seznam spavovaneho archivu
        /// </summary>
        smazat,

        /// <summary>
        /// GString, identifikator parnentu v tabulce 
        /// </summary>
        ixp,

        /// <summary>
        /// GString , typ spisu S, H, A
        /// </summary>
        ixs_typ,

        /// <summary>
        /// GString, skartacni znak
        /// </summary>
        skar_znak,

        /// <summary>
        /// GInt16, Skartacni lhuta
        /// </summary>
        skar_lhuta,

        /// <summary>
        /// GString, Nazev
        /// </summary>
        nazev,

        /// <summary>
        /// GString, Externi znackba
        /// </summary>
        akt_znacka,

        /// <summary>
        /// GInt16, Status vyrizeni
        /// </summary>
        s_vyriz,

        /// <summary>
        /// GInt16, Status uzavreni
        /// </summary>
        s_uzav,

        /// <summary>
        /// GInt16, Prizmak spis
        /// </summary>
        priz_spis,

        /// <summary>
        /// GDateTime, datum podani
        /// </summary>
        dat_pod,
        // keys 043 GSkartNavrhyLists names (another generation): appended
        rokSkartace,
        isDelimitacniNavrh
    }

    /// <summary>
    /// Filtr do dotazu o Spisova uzel - Skartace
    /// </summary>
    public enum FilSpitska
    {
        /// <summary>
        /// GInt16, rok skartace
        /// </summary>
        rok_skartace,

        /// <summary>
        /// GInt16, modul
        /// </summary>
        mod,

        /// <summary>
        /// GInt16, rezim. default 3
        /// </summary>
        rezim,
        // key 043 GSkartNavrhyLists names (another generation): appended
        vlastni
    }

    /// <summary>
    /// Filtr do dotazu o Zakladni info o spisu
    /// </summary>
    public enum FilterSpisska
    {
        /// <summary>
        /// Retezec, IXS spisu
        /// </summary>
        ixs_spi,

        /// <summary>
        /// Retezec, IXS skartace
        /// </summary>
        ixs_ska,

        /// <summary>
        /// Int16, Priznak skartace
        /// </summary>
        priz_skar,

        /// <summary>
        /// Int16, Priznak mimoradne skartace
        /// </summary>
        priz_mimskr,

        /// <summary>
        /// Retezec, Nazev
        /// </summary>
        nazev,

        /// <summary>
        /// Retezec, Nazev skartace
        /// </summary>
        nazev_add,

        /// <summary>
        /// Retezec, Referenci spisu
        /// </summary>
        nazev_rf,

        /// <summary>
        /// Int16, Aktivita
        /// </summary>
        aktivita,

        /// <summary>
        /// Retezec, Skartacni znak
        /// </summary>
        skar_znak,

        /// <summary>
        /// GDateTime, Datum posledni zmeny
        /// </summary>
        dat_zmena,
        
        /// <summary>
        /// GBoolean, Hledat pouze spisy s nesmazanym obsahem
        /// </summary>
        PouzeSNesmazanymObsahem,

        // keys 043 GSpisska names (another generation): appended
        Mssql2012pHint,
        UIPrizProHranich,
        UZivatelPrava,
        PrizDelim
    }

    /// <summary>
    /// Filtr do dotazu o Umisteni pisemnosti s verzemi
    /// </summary>
    public enum FilterSpisulm
    {
        /// <summary>
        /// GString. Ya
        /// </summary>
        ixs_ulm,
        /// <summary>
        /// GInt16
        /// </summary>
        aktivita,
        /// <summary>
        /// GString
        /// </summary>
        mistnost_kod,
        /// <summary>
        /// GString
        /// </summary>
        budova_kod,
        /// <summary>
        /// GInt16
        /// </summary>
        kod_tyu,
        /// <summary>
        /// GString
        /// </summary>
        ixs_spi,
        /// <summary>
        /// GString
        /// </summary>
        popis,
        /// <summary>
        /// GString
        /// </summary>
        segment_kod,

        // keys 043 GSpiSpisulm names (another generation): appended
        SpisulmRefOrdl,
        SpisulmRefTypUml,
        SpisulmRefOdd,
        SpisulmRefUlz,
        SpisulmArchivObal
    }

    /// <summary>
    /// Cast filtru pro vyhledavane dokumentu do spisoven.
    /// </summary>
    public enum GPisemnostNeevidovanaFilter
    {
        /// <summary>
        /// GString. Fulltext
        /// </summary>
        fulltext,
        /// <summary>
        /// GString. Ixp
        /// </summary>
        ixp,
        /// <summary>
        /// GString. Ixs balíku
        /// </summary>
        ixs_zup,
        /// <summary>
        /// Int16. Příznak, zda spis
        /// </summary>
        priz_spis,
        /// <summary>
        /// Int16. Příznak, zda neevidováno
        /// </summary>
        priz_neevid,
        FulltextCislo,
        FulltextSpisovyZnak,
    }

    /// <summary>
    /// Filtr do dotazu o Seznam spisu ve spisovem uzlu
    /// </summary>
    public enum FilSpiszup
    {
        /// <summary>
        /// Retezec, IXS spisoveho uzlu
        /// </summary>
        ixs_zup,

        /// <summary>
        /// Retezec, umisteni v objemove rade
        /// </summary>
        ixs_ulm,

        /// <summary>
        /// Retezec, Spisova uzlina subjektu akce
        /// </summary>
        ixs_spi_akt,

        /// <summary>
        /// Retezec, Ridici clovek subjektu akce
        /// </summary>
        ixs_fun_akt,

        /// <summary>
        /// Retezec, Spisova uzlina subjektu opusteni
        /// </summary>
        ixs_su_od,

        /// <summary>
        /// Retezec, Ridici clovek subjektu opusteni
        /// </summary>
        ixs_fun_od,

        /// <summary>
        /// GDateTime, Interval hledani v norme datum prijeti spisu
        /// </summary>
        dat_prij_spi,

        /// <summary>
        /// GDateTime, Interval hledani v norme datum uloz spisu
        /// </summary>
        dat_uloz_spi,

        /// <summary>
        /// GDateTime, Interval hledani v norme datum vzniku spisu
        /// </summary>
        dat_vzniku,

        /// <summary>
        /// Retezec, Identifikace modu, ktery vytvoril uzel
        /// </summary>
        ixs_zmp_od,

        /// <summary>
        /// GDateTime, Interval hledani datumu posledni zmeny v seznamu
        /// </summary>
        dat_zmena,

        /// <summary>
        /// GInt16, Priznak vlastnictvi spisu
        /// </summary>
        vlastni,

        /// <summary>
        /// GInt16, Rok předání do SpRa
        /// </summary>
        rok_predani_spra,

        /// <summary>
        /// GInt16, Stav spisoveho uzlu
        /// </summary>
        stav_sul,

        /// <summary>
        /// GString, Plna znacka spisu
        /// </summary>
        spis_pl,

        /// <summary>
        /// GString, Znak spisoveho uzlu v oblasti spisu
        /// </summary>
        spis_znak,

        /// <summary>
        /// GString, Nazev spisoveho uzlu
        /// </summary>
        nazev,

        /// <summary>
        /// GString, Popis spisoveho uzlu
        /// </summary>
        popis,

        /// <summary>
        /// GString, Poznamka spisoveho uzlu. Ma smysl pouze v kombinaci se vseobecnym podrizenym
        /// </summary>
        poznamka,

        /// <summary>
        /// GString, Policka, ve kterem je umisten spisovy uzel
        /// </summary>
        police,

        /// <summary>
        /// GString, Obecna cast znacky paprsku z PLZN spisowh uzlu
        /// </summary>
        paprsek,

        /// <summary>
        /// GInt16, Priznak skartace spisoveho uzlu
        /// </summary>
        priz_skn,

        /// <summary>
        /// GInt16, Kod typu spisoveho uzlu, zalezi na poslednim zarazeni v důsledku nenalezi spisovym uzlum v pripade podrizenych agend
        /// </summary>
        kod_tyz,

        /// <summary>
        /// GString, Identifikator seznamu spisoveho uzlu, v pripade, ze je zadano, tak se podmínky neaplikuji
        /// </summary>
        ixs_spi_od,

        /// <summary>
        /// GString, Identifikator nadrizeneho spisoveho uzlu
        /// </summary>
        ixs_zup_nad,

        /// <summary>
        /// Priznak, ze se ma hledat i v podrizenych
        /// </summary>
        vcetnePodrizenych,

        /// <summary>
        /// GInt16, Typ vysledku. Pokud je nastaven filtr <see cref="FilSpiszup.ixs_zup_nad"/>, tak se tento filtr aplikuje
        /// </summary>
        typSeznamuSpisovny,

        /// <summary>
        /// GInt16, Rok konce spisu
        /// </summary>
        rok_kon_spu,

        /// <summary>
        /// Bez omezení na aktuální spisovnu (GInfoSouhrn)
        /// </summary>
        Full,
        /// <summary>
        /// Retezec, IXS funkce predavajiciho (043 GSpiServerBase.VytvorWhereSpiszup: poddotaz pres ginszmp)
        /// </summary>
        ixs_fun,

        // keys 043 GArchivKnihaLists names (another generation): appended
        Pz_sb,
        Pz_sf,
        Ixs_sr,

        // keys 043 GPrepocetRokuSkartaceLists, GKPredaniLists name (another generation): appended
        FILTER_spiszup_id,
        FILTER_nabidka_skartace,
        NasledPredani,
        // keys 043 GBalikListsService names (another generation): appended
        IncludeUlozeneBaliky,
        Nedohledatelne,
        IncludeNeobsahuje,
        RegNum,
        DatPredaniOd,
        DatZtraty,
    }

    /// <summary>
    /// Filtr do dotazu o Seznam spisu v spisovem uzlu
    /// </summary>
    public enum FilSpitzup
    {
        /// <summary>
        /// GInt16, Priznak vlastnictvi
        /// </summary>
        vlastni,

        /// <summary>
        /// GInt16, Typ tvorby ..
        /// </summary>
        kod_tyz,

        /// <summary>
        /// GDateTime, Datum vzniku
        /// </summary>
        dat_vzniku,

        /// <summary>
        /// GInt16, Rok skartace
        /// </summary>
        rok_skartace,

        // keys 043 GKUlozeniLists names (another generation): appended
        spitzup_ixs_zmp_inst,
        spis_znak_skart_rok,
        dat_zmena_warn
    }

    /// <summary>
    /// Filter do dotazu o umístění
    /// dokumentů ve spisových uzlech
    /// </summary>
    public enum FilSpivzup
    {
        /// <summary>
        /// String(32), Ixs spisoveho uzlu.
        /// </summary>
        ixs_zup,
        /// <summary>
        /// String(32), Ixp spisu.
        /// </summary>
        ixp_spis,
        /// <summary>
        /// String(32), Plna znacka spisu.
        /// </summary>
        spis_pl,
        /// <summary>
        /// String(32), Znacka ve spisu.
        /// </summary>
        spis_znak,
        /// <summary>
        /// DateTime, Datum prijeti ve spisu.
        /// </summary>
        dat_prij_spi,
        /// <summary>
        /// DateTime, Datum ulozeni ve spisu.
        /// </summary>
        dat_uloz_spi,
        /// <summary>
        /// DateTime, Datum vzniku ve spisu.
        /// </summary>
        dat_vzniku,
        /// <summary>
        /// DateTime, Datum vyrizeni ve spisu.
        /// </summary>
        dat_vyriz,
        /// <summary>
        /// String(32), Spisova uzlina subjektu akce ukonceni.
        /// </summary>
        ixs_su_od,
        /// <summary>
        /// String(32), Identifikace modu, ktery vytvoril uzel, ve kterem je ukoncena akce ( Ixs uzlu, ve kterem je ukoceni ).
        /// </summary>
        ixs_zmp_od,
        /// <summary>
        /// String(32), Funkce subjektu akce ukonceni.
        /// </summary>
        ixs_fun_od,
        /// <summary>
        /// Ixs_spi.
        /// </summary>
        ixs_spi,
        /// <summary>
        /// Stav entity v externich softwerech.
        /// </summary>
        stav_ext_spi,
        /// <summary>
        /// Ixs umisteni.
        /// </summary>
        ixs_ulm,
        /// <summary>
        /// Příznak, zda vyhledávat v podřízených spisových uzlech.
        /// </summary>
        vcetnePodrizenych,
        /// <summary>
        /// GInt16, Příznak vlastnictvi
        /// </summary>
        vlastni,
        /// <summary>
        /// GInt16, Rok konce spisu
        /// </summary>
        rok_kon_spu,
        // keys 043 GDokSpisListsService names (another generation): appended
        ixs_fun,
        ixs_arch,
        ixszum_od
    }

    /// <summary>
    /// Filter.
    /// </summary>
    public enum FilWflhpis
    {
        /// <summary>
        /// GDateTime, Datum zmeny
        /// </summary>
        dat_zmena
    }

    /// <summary>
    /// Filtr do dotazu o záznam v historii zpracování spisu
    /// </summary>
    public enum GFilterSpihkab
    {
        /// <summary>
        /// GString(64), identifikace záznamu.
        /// </summary>
        ser_cislo,
        /// <summary>
        /// GString(32), interní úložné místo.
        /// </summary>
        ixb_aip,
        /// <summary>
        /// GString(32), subjekt akce.
        /// </summary>
        ixs_zup,
        /// <summary>
        /// GInt16, 1 - probíhající akce,3 - zakázaná akce(zjištěný konflikt),4 - nemožnost archive vůbec, 7 - neukončená akce, 10 - do historie zapisovaný záznam umístění,11 - do historie zapisovaný záznam likvidace,12 - verze kotvená k zarchivované verzi
        /// </summary>
        typ_konf,
        /// <summary>
        /// GInt16, 1 - aktivní akce, 2 - dočasně neReal. pro uživatele, 3 - vadná zpráva, 4 - archivace v režimu drop
        /// </summary>
        typ_kont,
        ///<summary>
        /// GString, první konflikt, pokud je zadáno
        /// </summary>
        konflikt1,
        /// <summary>
        /// GString, druhý konflikt, pokud je zadáno
        /// </summary>
        konflikt2,
        /// <summary>
        /// GString, třetí konflikt, pokud je zadáno
        /// </summary>
        konflikt3,
        /// <summary>
        /// GString, čtvrtý konflikt, pokud je zadáno
        /// </summary>
        konflikt4,
        /// <summary>
        /// GInt32, pokud je zadáno, tak i výpočet pozice u chyby
        /// </summary>
        pozice_chyby,
        /// <summary>
        /// GDateTime, pokud je zadáno, tak datum zmeny
        /// </summary>
        dat_zmena,
        /// <summary>
        /// GString, jmeno uživatele, který provádi zmenu
        /// </summary>
        zmenu_prov
    }
    
    /// <summary>
    /// Filtr do dotazu na dokumenty ve spisovně
    /// </summary>
    public enum GFilterSpiskab
    {
        /// <summary>
        /// GString(32), interní úložné místo.
        /// </summary>
        ixb_aip,
        /// <summary>
        /// GString(32), subjekt akce.
        /// </summary>
        ixs_zup,
        /// <summary>
        /// GInt16, 1 - probíhající akce,3 - zakázaná akce(zjištěný konflikt),4 - nemožnost archive vůbec, 7 - neukončená akce, 10 - do historie zapisovaný záznam umístění,11 - do historie zapisovaný záznam likvidace,12 - verze kotvená k zarchivované verzi
        /// </summary>
        typ_konf,
        /// <summary>
        /// GInt16, 1 - aktivní akce, 2 - dočasně neReal. pro uživatele, 3 - vadná zpráva, 4 - archivace v režimu drop
        /// </summary>
        typ_kont,
        ///<summary>
        /// GString, první konflikt, pokud je zadáno
        /// </summary>
        konflikt1,
        /// <summary>
        /// GString, druhý konflikt, pokud je zadáno
        /// </summary>
        konflikt2,
        /// <summary>
        /// GString, třetí konflikt, pokud je zadáno
        /// </summary>
        konflikt3,
        /// <summary>
        /// GString, čtvrtý konflikt, pokud je zadáno
        /// </summary>
        konflikt4,
        /// <summary>
        /// GInt32, pokud je zadáno, tak i výpočet pozice u chyby
        /// </summary>
        pozice_chyby,
        /// <summary>
        /// GDateTime, pokud je zadáno, tak datum zmeny
        /// </summary>
        dat_zmena,
        /// <summary>
        /// GString, jmeno uživatele, který provádi zmenu
        /// </summary>
        zmenu_prov
    }

    /// <summary>
    /// Filtr pro kontrolu AIP balíčku
    /// </summary>
    public enum FilKontrolaAIPBalicku
    {
        /// <summary>
        /// GString(32), interní úložné místo.
        /// </summary>
        ixb_aip,
        /// <summary>
        /// GString(32), subjekt akce.
        /// </summary>
        ixs_zup,
        /// <summary>
        /// Typ konfliktu.
        /// </summary>
        typ_konf,
        /// <summary>
        /// Typ kontroly.
        /// </summary>
        typ_kont,
        /// <summary>
        /// GString, první konflikt, pokud je zadáno
        /// </summary>
        konflikt1,
        /// <summary>
        /// GString, druhý konflikt, pokud je zadáno
        /// </summary>
        konflikt2,
        /// <summary>
        /// GString, třetí konflikt, pokud je zadáno
        /// </summary>
        konflikt3,
        /// <summary>
        /// GString, čtvrtý konflikt, pokud je zadáno
        /// </summary>
        konflikt4,
        /// <summary>
        /// Pozice chyby.
        /// </summary>
        pozice_chyby,
        /// <summary>
        /// Datum zmeny.
        /// </summary>
        dat_zmena,
        /// <summary>
        /// Kdo provedl zmenu.
        /// </summary>
        zmenu_prov,
        /// <summary>
        /// Spisovna akce.
        /// </summary>
        ixs_spi_akt
    }

    /// <summary>
    /// Filtr pro nacteni balíku
    /// </summary>
    public enum GBalikFilter
    {
        /// <summary>
        /// GString, IXS balíku
        /// </summary>
        ixs_zup
    }

    /// <summary>
    /// Filtr pro výběr souborů k nenávratnému smazání.
    /// </summary>
    public enum FilSpitdel
    {
        /// <summary>
        /// GInt32, log por cislo.
        /// </summary>
        log_por_cislo,
        /// <summary>
        /// Enum GPrizchdelEnum, Priznak (spitdel) podrobneho smazani.
        /// </summary>
        priz_del_ulo,
        /// <summary>
        /// Enum GTypduv_delEnum, Typ uvolneni entity
        /// </summary>
        typ_duv_del,
        /// <summary>
        /// Enum GSiptagentEnum, Typ agendy
        /// </summary>
        typ_ag_del,
        /// <summary>
        /// Ixs_ulo.
        /// </summary>
        ixs_ulo,
        /// <summary>
        /// Datum zmeny smazaneho. 
        /// </summary>
        dat_zmena
    }

    /// <summary>
    /// Filtr pro výběr souborů a poznámek, ktere se mají mazat.
    /// </summary>
    public enum FilSpitmaz
    {
        /// <summary>
        /// Ixp, stav dokumentu
        /// </summary>
        ixp,
        /// <summary>
        /// Indetifikace spisu.
        /// </summary>
        ixs_spi,
        /// <summary>
        /// Indetifikace spisovy uzliny.
        /// </summary>
        ixs_su_akt,
        /// <summary>
        /// Indetifikace produkcniho cloveka
        /// </summary>
        ixs_fun_akt,
        /// <summary>
        /// Datum zmeny.
        /// </summary>
        dat_zmena,

        // keys 043 GPripraveneKeSmazaniService names (another generation): appended
        NEZOHLEDNUJ_SPISOVNU
    }

    /// <summary>
    /// Filtr pro výběr souborů a poznámek, ktere se mají mazat.
    /// </summary>
    public enum FilSpitpre
    {
        /// <summary>
        /// Indetifikace spisu.
        /// </summary>
        ixs_spi_akt,

        // keys 043 GKPredaniLists names (another generation): appended
        ixs_spi_od
    }

    /// <summary>
    /// Filtr do dotazu v UI pro zobrazeni techto policek
    /// </summary>
    public enum FilGinssbu
    {
        /// <summary>
        /// GString(32), budova.
        /// </summary>
        budova_kod = 0,
        /// <summary>
        /// GBoolean, true pouze aktivni ulozna mista
        /// </summary>
        pouzeAktivniUloznaMista = 1,
    }
}
