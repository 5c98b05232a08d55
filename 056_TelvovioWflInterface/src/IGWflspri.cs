using Telvovio.Ele.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflspri")]
    public interface IGWflspri : IGAppLogic, IGObject
    {
        #region Obsolete
        /// <summary>
        /// Metoda pro zneaktivnění apod. přílohy
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="activity">1 - zaktivnit; 2 - zneaktivnit; 4 - EDOC2DB odstřihnout; 8 - ACTIVE2DB odstřihnout; 16 - ARCHIV2DB odstřihnout</param>
        /// <param name="zapisHist">True - změnu zaznamenat do historie</param>
        [System.Obsolete("Pro odstranění použijte OdstranitNeelektronickouPrilohu, pro zneaktivnění ZneaktivniPrilohu a pro zaktivnění pak ZaktivniPrilohu. Pro zrušení ")]
        void NastavAktivituPrilohy(GString ixp, GInt32 porCis, GInt16 activity, bool zapisHist);

        /// <summary>
        /// Zaktivnění přílohy.
        /// Obdoba aktivity 1.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        void ZaktivniPrilohu(GString ixp, GInt32 porCis);

        /// <summary>
        /// Zneaktivnění přílohy.
        /// Obdoba aktivity 2.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        void ZneaktivniPrilohu(GString ixp, GInt32 porCis);


        /// <summary>
        /// Odstraňuje přílohu. Lze odstranit pouze přílohy, které nejsou elektronické.
        /// Obdoba aktivity 4, 8 a 16.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        void OdstranitNeelektronickouPrilohu(GString ixp, GInt32 porCis);

        /// <summary>
        /// Nastaví příznaky přílohy, že je určena k podepsání v rámci Podepisovací knihy.
        /// </summary>
        /// <param name="ixp">Dokument</param>
        /// <param name="ixb">Identifikátor přílohy</param>
        /// <param name="prizEpk">Příznak zpracování v EPK</param>
        void MarkComponentForSignatureBook(GString ixp, GString ixb, GInt16 prizEpk);
        
        /// <summary>
        /// Nastaví ke komponente šablonu, která se má použít pro označení při podepisování v Podepisovací knize elektronických dokumentů a jejích příloh (délka ixsDpo=30)
        /// </summary>
        void SetSigningTemplateForSignatureBook(GString ixp, GString ixb, GString ixsDpo);

        /// <summary>
        /// Nastaví přílohu jako elektronický obraz.
        /// </summary>
        void NastavPrilohuJakoElObraz(GString ixp, GString ixbPril);

        /// <summary>
        /// Nahradit přílohu elektronickým obrazem (skenem). Zaloguje se duvod do historie.
        /// </summary>
        void ZamenPrilohuSElObrazem(GString ixp, GString ixbPril, GString duvod);

        /// <summary>
        /// Metoda pro získání aktivity přílohy
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        GInt16 AktivitaPrilohy(GString ixp, GInt32 porCis);

        /// <summary>
        /// Metoda pro založení nové přílohy
        /// </summary>
        /// <param name="ixp">Ixp dokumentu, ke kterému se má založit nová příloha</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka k příloze</param>
        /// <param name="pocet">Počet kusů</param>
        /// <param name="zapisHist">True - logovat do historie</param>
        /// <returns>Pořadové číslo přílohy</returns>
        int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, bool zapisHist);

        /// <summary>
        /// Metoda pro založení nové přílohy
        /// </summary>
        /// <param name="ixp">Ixp dokumentu, ke kterému se má založit nová příloha</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka k příloze</param>
        /// <param name="pocet">Počet kusů</param>
        /// <returns>Pořadové číslo přílohy</returns>
        int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet);

        /// <summary>
        /// Vytvoření nové přílohy ve složce.
        /// Je nahrazena variantou s novým parametrem typPrilohy. 
        /// </summary>
        [Obsolete("Pouzijte metodu s argumentem typPrilohy")]
        int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri, bool zapisHist);

        /// <summary>
        /// Vytvoření nové přílohy ve složce
        /// </summary>
        /// <param name="typPrilohy">Charakter přílohy.
        /// 0 - Příloha
        /// 1 - Obraz</param>
        /// <param name="formaPrilohy">Forma přílohy.</param>
        /// <param name="stUtajId">Utajeni přílohy</param>
        int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri, GInt16 typPrilohy, GInt16 formaPrilohy, GInt16 stUtajId, bool zapisHist);

        /// <summary>
        /// Metoda pro opravu obsahu a poznámky k příloze
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka k příloze</param>
        /// <param name="pocet">Počet kusů</param>
        void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet);

        /// <summary>
        /// Metoda pro nastavení počtu příloh
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="pocet">Počet kusů</param>
        void NastavitPocet(GString ixp, GInt32 porCis, GInt16 pocet);

        /// <summary>
        /// Metoda pro nastavení pořadového čísla uživatele
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="porCisloUziv">Pořadové číslo uživatele</param>
        void NastavitPorCisloUziv(GString ixp, GInt32 porCis, GInt16 porCisloUziv);

        /// <summary>
        /// Metoda pro opravu obsahu a poznámky k příloze
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka k příloze</param>
        /// <param name="pocet">Počet kusů</param>
        /// <param name="ktgTypPri">Typ přílohy - Příloha / Obraz</param>
        [Obsolete("Pouzijte metodu s argumentem typPrilohy")]
        void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri);

        /// <summary>
        /// Metoda pro opravu obsahu a poznámky k příloze
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka k příloze</param>
        /// <param name="pocet">Počet kusů</param>
        /// <param name="typPrilohy">Charakter přílohy</param>
        /// <param name="formaPrilohy">Forma přílohy</param>
        /// <param name="stUtajId">Typ utajení</param>
        /// <param name="duvodZmenyPristupu">Důvod pro změnu přístupu. Pokud je null nebo prázdný, tak nebude v historii informace o důvodu, jinak je důvod změny uložen do historie.</param>
        void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri
            , GInt16 typPrilohy, GInt16 formaPrilohy, GInt16 stUtajId, GString duvodZmenyPristupu);

        /// <summary>
        /// Načtení detailu dané přílohy
        /// </summary>
        /// <param name="ixp">Ixp spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="sEle">Příznak, zda se jedná o elektronickou přílohu</param>
        /// <param name="pocet">Počet  příloh</param>
        /// <param name="aktivita">Aktivita přílohy</param>
        /// <param name="ixb">Identifikátor elektronické binární přílohy</param>
        /// <param name="zmenuProv">Jméno uživatele provádějícíh změnu</param>
        /// <param name="datZmena">Datum poslední změny registru</param>
        void NactiDetailPrilohy(GString ixp, GInt32 porCis, ref GString obsahText, ref GString poznamka, ref GInt16 sEle, ref GInt16 pocet, ref GInt16 aktivita, ref GString ixb, ref GString zmenuProv,
            ref GDateTime datZmena);

        /// <summary>
        /// Načtení detailu dané přílohy
        /// </summary>
        /// <param name="ixp">Ixp spisu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="obsahText">Obsah přílohy</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="sEle">Příznak, zda se jedná o elektronickou přílohu</param>
        /// <param name="pocet">Počet  příloh</param>
        /// <param name="aktivita">Aktivita přílohy</param>
        /// <param name="ixb">Identifikátor elektronické binární přílohy</param>
        /// <param name="zmenuProv">Jméno uživatele provádějícíh změnu</param>
        /// <param name="datZmena">Datum poslední změny registru</param>
        /// <param name="ktgTypPri">Typ přílohy - Příloha / Obraz</param>
        /// <param name="typPrilohy">Charakter přílohy</param>
        /// <param name="formaPrilohy">Forma přílohy</param>
        /// <param name="stUtajId">Typ utajení</param>
        /// <param name="ixsCar">Řídící atributy</param> 
        /// <param name="duvod">Důvod</param>
        void NactiDetailPrilohy(GString ixp, GInt32 porCis, ref GString obsahText, ref GString poznamka, ref GInt16 sEle
            , ref GInt16 pocet, ref GInt16 aktivita, ref GString ixb, ref GString zmenuProv, ref GDateTime datZmena
            , ref GInt16 ktgTypPri, ref GInt16 typPrilohy, ref GInt16 formaPrilohy, ref GInt16 stUtajId, ref GString ixsCar, ref GString duvod);

        /// <summary>
        /// Metoda pro získání seznamu příloh
        /// </summary>
        /// <param name="filters">Filter muze obsahovat podminky dle hodnot atributu ColWflspri co je obsahuji (co jsou odlisne nez atributy pouzite v metode NovaPriloha, OpravPrilohu, NovaElektronickaPriloha, ZnovuulozeniElektronickePrilohy)
        /// ColWflspri.DatZmena,ColWflspri.Verze,ColWflspri.PriznV,ColWflspri.PriznObso,ColWflspri.PriznPriloha,ColWflspri.PriznRo,ColWflspri.PriznSkartaco,  ColWflspri.Hash, ColWflspri.Schvalena, ColWflspri.Zamkla, ColWflspri.Priorita,ColWflspri.IxbCop,ColWflspri.IxbRej,ColWflspri.MakePadesEpocha,  ColWflspri.TopUrlPublikovana,ColWflspri.ZamceniDatum,ColWflspri.Ficno</param>
        SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, params GFilter<ColWflspri>[] filters);

        /// <summary>
        /// Metoda pro získání seznamu příloh.
        /// </summary>
        /// <param name="jenPrilohy">True = dotaz bude vracet jen Přílohy, False = dotaz bude vracet včechny, tedy i Obrazy.</param>
        /// <param name="sPodpisemObrazu">True = dotaz bude vracet Obrazy jejichž sPodpisemObrazu = 1</param>
        /// <param name="filters">Filter muze obsahovat podminky dle hodnot atributu ColWflspri co je obsahuji (co jsou odlisne nez atributy pouzite v metode NovaPriloha, OpravPrilohu, NovaElektronickaPriloha, ZnovuulozeniElektronickePrilohy)
        /// ColWflspri.DatZmena,ColWflspri.Verze,ColWflspri.PriznV,ColWflspri.PriznObso,ColWflspri.PriznPriloha,ColWflspri.PriznRo,ColWflspri.PriznSkartaco,  ColWflspri.Hash, ColWflspri.Schvalena, ColWflspri.Zamkla, ColWflspri.Priorita,ColWflspri.IxbCop,ColWflspri.IxbRej,ColWflspri.MakePadesEpocha,  ColWflspri.TopUrlPublikovana,ColWflspri.ZamceniDatum,ColWflspri.Ficno</param>
        SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool jenPrilohy, bool sPodpisemObrazu, params GFilter<ColWflspri>[] filters);

        /// <summary>
        /// Metoda pro získání seznamu příloh.
        /// </summary>
        /// <param name="jenPrilohy">True = dotaz bude vracet jen Přílohy, False = dotaz bude vracet včechny, tedy i Obrazy.</param>
        /// <param name="sPodpisemObrazu">True = dotaz bude vracet Obrazy jejichž sPodpisemObrazu = 1</param>
        /// <param name="vcetneInfoOVerziPredKonverzi">nacti informace i o verzi elektronické přílohy před případnou konverzí</param>
        /// <param name="filters">Filter muze obsahovat podminky dle hodnot atributu ColWflspri co je obsahuji (co jsou odlisne nez atributy pouzite v metode NovaPriloha, OpravPrilohu, NovaElektronickaPriloha, ZnovuulozeniElektronickePrilohy)
        /// ColWflspri.DatZmena,ColWflspri.Verze,ColWflspri.PriznV,ColWflspri.PriznObso,ColWflspri.PriznPriloha,ColWflspri.PriznRo,ColWflspri.PriznSkartaco,  ColWflspri.Hash, ColWflspri.Schvalena, ColWflspri.Zamkla, ColWflspri.Priorita,ColWflspri.IxbCop,ColWflspri.IxbRej,ColWflspri.MakePadesEpocha,  ColWflspri.TopUrlPublikovana,ColWflspri.ZamceniDatum,ColWflspri.Ficno</param>
        SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool jenPrilohy, bool sPodpisemObrazu, bool vcetneInfoOVerziPredKonverzi, params GFilter<ColWflspri>[] filters);

        /// <summary>
        /// Metoda pro získání seznamu příloh pro odeslání.
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        OdeslaniSeznamPrilohPisemnostiDataSet SeznamPrilohPisemnostiOdeslani(GString ixp);

        /// <summary>
        /// Metoda pro získání seznamu Obrazů pro odeslání.
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        OdeslaniSeznamPrilohPisemnostiDataSet SeznamObrazPisemnostiOdeslani(GString ixp);

        /// <summary>
        /// Vrací počet příloh dokumentu.
        /// </summary>
        /// <param name="jenAktivni">true - počítají se jen aktivní přílohy, false - všechny.</param>
        /// <param name="vcetneObrazu">Pokud je true, tak se započítají i Obrazy.</param>
        int PocetPrilohPisemnosti(GString ixp, bool jenAktivni = true, bool vcetneObrazu = false);

        /// <summary>
        /// Metoda pro získání seznamu verzí binární elektronické přílohy
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        DataTable SeznamIxbPisemnosti(GString ixp);

        /// <summary>
        /// Metoda pro získání seznamu verzí binární elektronické přílohy pro hromadné odeslání pro strojovou logiku. Stávající SeznamIxbPisemnosti je určena pro GUI.
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        GSeznamIxbPisemnostiDto[] SeznamIxbPisemnostiProHromadneOdeslani(GString ixp);

        /// <summary>
        /// Metoda pro založení nové elektronické přílohy
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="titulek">Titulek přílohy</param>
        /// <param name="popis">Popis přílohy</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor);

        /// <summary>
        /// Metoda pro založení nové elektronické přílohy
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="titulek">Titulek přílohy</param>
        /// <param name="popis">Popis přílohy</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        /// <param name="prizRo">Příznak, zda je příloha readonly</param>
        GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor, int prizRo);

        /// <summary>
        /// Metoda pro založení nové elektronické přílohy
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="titulek">Titulek přílohy</param>
        /// <param name="popis">Popis přílohy</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor, bool logovatHist);

        /// <summary>
        /// Metoda pro vložení elektronického podpisu (souboru) - souboru .p7s k existující příloze
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        /// <param name="ixb">Identifikátor přílohy, ke které podpis přiřazujeme</param>
        /// <param name="elDokumentFileName">název souboru</param>
        /// <param name="elDokument">soubor, jehož podpis ukládáme</param>
        /// <param name="elPodpisFileName">název přílohy s podpisem (.p7s) ke konkrétní verzi dokumentu</param>
        /// <param name="elPodpis">soubor obsahující samotný podpis</param>
        /// <param name="stavVerif">stav ověření elektronického podpisu</param>
        /// <param name="ixsCer">identifikátor certifikátu, kterým je podpis generován</param>
        GString VlozeniElPodpisuKPriloze(GString ixp, GString ixb, string elDokumentFileName, Stream elDokument, string elPodpisFileName, Stream elPodpis, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin);

        /// <summary>
        /// Metoda pro vložení časového razítka ke existující příloze.
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        /// <param name="ixb">Identifikátor přílohy, ke které razítko přiřazujeme</param>
        /// <param name="elDokumentFileName">název souboru</param>
        /// <param name="elDokument">soubor, jehož razítko ukládáme</param>
        /// <param name="casoveRazitkoFileName">název přílohy s razítkem (.xtr) ke konkrétní verzi dokumentu</param>
        /// <param name="casoveRazitko">soubor obsahující samotné časové razítko</param>
        /// <param name="stavVerif">stav ověření elektronického podpisu</param>
        /// <param name="ixsCer">identifikátor certifikátu, kterým je razítko generováno</param>
        GString VlozeniCasovehoRazitkaKPriloze(GString ixp, GString ixb, string elDokumentFileName, Stream elDokument, string casoveRazitkoFileName, Stream casoveRazitko, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin);

        /// <summary>
        /// Vloží elektronický podpis pod komponentu.
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        /// <param name="ixb">Identifikátor přílohy, ke které podpis přiřazujeme</param>
        /// <param name="elPodpisFileName">název přílohy s podpisem (.p7s) ke konkrétní verzi dokumentu</param>
        /// <param name="elPodpis">soubor obsahující samotný podpis</param>
        /// <param name="prizVerif">příznak ověřenosti podpisu - 0 - verifikace se nezkoušela, 1 - probehla validace - StavVerif odpovídá úspěšnému i neúspěšnému výsledku,
        /// 2 - neprobehla validace - v souboru podpisu definice certifikátu, která není v GINISu vedena</param>
        /// <param name="stavVerif">stav ověření elektronického podpisu</param>
        /// <param name="ixsCer">Identifikátor certifikátu, kterým je podpis generován.</param>
        /// <param name="prizSystem">0 - uživatel, 1 - systém</param>
        GString VlozeniElPodpisuKPriloze(GString ixp, GString ixb, string elPodpisFileName, Stream elPodpis,
          GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin);

        /// <summary>
        /// Vloží časové razítko pod komponentu
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        /// <param name="ixb">Identifikátor přílohy, ke které razítko přiřazujeme</param>
        /// <param name="casoveRazitkoFileName">název přílohy s razítkem (.xtr) ke konkrétní verzi dokumentu</param>
        /// <param name="casoveRazitko">soubor obsahující samotné časové razítko</param>
        /// <param name="prizVerif">příznak ověřenosti podpisu - 0 - verifikace se nezkoušela, 1 - probehla validace - StavVerif odpovídá úspěšnému i neúspěšnému výsledku,
        /// 2 - neprobehla validace - v souboru podpisu definice certifikátu, která není v GINISu vedena</param>
        /// <param name="stavVerif">stav ověření elektronického podpisu</param>
        /// <param name="ixsCer">Identifikátor certifikátu, kterým je podpis generován.</param>
        /// <param name="prizSystem">0 - uživatel, 1 - systém</param>
        GString VlozeniCasovehoRazitkaKPriloze(GString ixp, GString ixb, string casoveRazitkoFileName, Stream casoveRazitko,
            GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin);

        /// <summary>
        /// Je některá verze elektronické přílohy (elektronického dokumentu) zveřejněna?
        /// </summary>
        /// <param name="ixb">Identifikátor elektronické přílohy.</param>
        bool JePrilohaZverejnena(GString ixb);

        /// <summary>Je zveřejněna poslední verze elektronické přílohy (elektronického dokumentu)?</summary>
        /// <param name="ixb">Identifikátor elektronické přílohy.</param>
        bool JeZverejnenaPosledniVerzePrilohy(GString ixb);

        /// <summary>Načte historii zveřejnění elektronické přílohy.</summary>
        ZverejnenePrilohy NacistHistoriiZverejneni(GString ixb);

        /// <summary>Načte datum posledního zveřejnění elektronické přílohy.</summary>
        GDateTime PosledniDatumZverejneni(GString ixb);

        /// <summary>
        /// Metoda pro znovuuložení souboru do PHYD. Překopírovavá existující přílohu a přidá do ní nový obsah. ixb nezaniká.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="ixb">Identifikátor elektronické přílohy (IxExternalObject)</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        /// <param name="logovatHist">příznak, zda logovat do historie</param>
        GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor, bool logovatHist);

        /// <summary>
        /// Metoda pro znovuuložení souboru do PHYD. Překopírovavá existující přílohu a přidá do ní nový obsah. ixb nezaniká.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="ixb">Identifikátor elektronické přílohy (IxExternalObject)</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor);
        
        /// <summary>
        /// Metoda pro znovuuložení souboru do PHYD. Překopírovavá existující přílohu a přidá do ní nový obsah. ixb nezaniká.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="ixb">Identifikátor elektronické přílohy (IxExternalObject)</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        /// <param name="kovTypSoub">Typ souboru</param>
        GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor, GString kovTypSoub);

        /// <summary>
        /// Metoda pro znovuuložení souboru do PHYD. Překopírovavá existující přílohu a přidá do ní nový obsah. Lze ovlivnit další aspekty uložení a tak upravit chování.
        /// </summary>
        /// <param name="ixp">Ixp příslušného dokumentu</param>
        /// <param name="porCis">Pořadové číslo přílohy</param>
        /// <param name="ixb">Identifikátor elektronické přílohy (IxExternalObject)</param>
        /// <param name="fileName">Název souboru</param>
        /// <param name="soubor">Soubor (stream) s obsahem přílohy</param>
        /// <param name="kovTypSoub">Typ souboru</param>
        /// <param name="poznHist">Poznámka doplňující logování do historie</param>
        /// <param name="logovatHist">zda se má do historie logovat</param>
        /// <param name="endTransaction">zda se ukončuje transakce</param>
        GString ZnovuulozeniElektronickePrilohyCommit(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor,
            GString kovTypSoub, GString poznHist, bool logovatHist, bool endTransaction);

        /// <summary>
        /// Metoda pro otevření elektronické přílohy
        /// </summary>
        /// <param name="ixb">Identifikátor elektronické přílohy</param>
        /// <param name="verze">0 - posledni verze, jinak konkretni (poradove cislo verze)</param>
        /// <param name="fileName">Název souboru</param>
        [Obsolete("Pouzijte primo metodu GWflEle - OtevriDokument")]
        Stream OtevriElektronickouPrilohu(GString ixb, GInt32 verze, out GString fileName);

        /// <summary>
        /// Metoda pro otevření navázaného elektronického dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikátor elektronické přílohy.</param>
        /// <param name="fileName">Název souboru</param>
        Stream OtevreniNavazanehoEDokumentu(GString ixb, out GString fileName);

        /// <summary>
        /// Metoda vrátí pořadové číslo zadané přílohy
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="ixb">Identifikátor elektronické binární přílohy</param>
        GInt32 GetPorCisloPrilohy(GString ixp, GString ixb);

        /// <summary>
        /// Metoda zjistí zda přílohy existuje. Pokud ano, tak vrací informace o ní.
        /// </summary>
        /// <param name="ixsCar">Řídící atributy</param>
        /// <param name="ixp">Pokud se nalezne přiloha, tak zde vrátí identifikátor příslušného spisu</param>
        /// <param name="porCislo">Pokud se nalezne přiloha, tak zde vrátí pořadové číslo přílohy</param>
        /// <returns>Vrací zda přiloha existuje</returns>        
        bool ExistujePrilohaDleIxsCar(GString ixsCar, out GString ixp, out GInt32 porCislo);

        /// <summary>
        /// Metoda, která načte informace o elektronické příloze
        /// </summary>
        /// <param name="ixb">Identifikátor binární elektronické přílohy</param>
        /// <param name="verze">Pořadové číslo verze elektronické přílohy</param>
        /// <returns>Vrací řádek s informacemi z tabulky WFL_IXB</returns>
        GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickePriloze(GString ixb, GInt32 verze);

        /// <summary>
        /// Metoda pro získání seznamu všech verzí elektronické přílohy
        /// </summary>
        /// <param name="ixb">Identifikátor binární elektronické přílohy</param>
        /// <param name="ixbSetEnum">Specifikace filtrování záznamů</param>
        /// <returns>Vrací dataset s informacemi z tabulky WFL_IXB</returns>
        GFileIXBGorDatasetDataSet SeznamVerziElPrilohy(GString ixb, GELEConst.GetIXBSetEnum ixbSetEnum);

        /// <summary>
        /// Metoda, která zkopíruje přílohy daného spisu na spis zadaný v parametru ixpKopie
        /// </summary>
        /// <param name="ixpOrig">Ixp původního spisu, z daného spisu se vezmou přílohy</param>
        /// <param name="ixpKopie">Ixp nového spisu, sem se přílohy zkopírují</param>
        void KopirujElektronickePrilohy(GString ixpOrig, GString ixpKopie);

        /// <summary>
        /// Metoda, která umožní zkopírovat jednu přílohu do nového spisu
        /// </summary>
        /// <param name="ixpOrig">Ixp původního spisu, z daného spisu se vezme příloha</param>
        /// <param name="porCislo">Pořadové číslo elektronické přílohy, která se má překopírovat</param>
        /// <param name="ixpKopie">Ixp nového spisu, sem se příloha zkopíruje</param>
        void KopirujElektronickouPrilohu(GString ixpOrig, GInt32 porCislo, GString ixpKopie);

        /// <summary>
        /// Lists the electronic documents linked to the given document. Because filters is a params
        /// array, callers may pass no filters at all, and it is called that way when every linked
        /// document is wanted.
        /// </summary>
        SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixp, params GFilter<FilSeznamNavazanychEDokumentu>[] filters);
        #endregion

        /// <summary>
        /// Metoda vkládá klientem převedenou přílohu.
        /// </summary>
        /// <param name="ixb">Identifikátor elektronické přílohy (IxExternalObject)</param>
        /// <param name="soubor">Soubor (stream) s převedenou přílohou</param>
        /// <param name="origFileName">Název souboru s nepřevedenou přílohou</param>
        /// <param name="KonvertedFileName">Název souboru s převedenou přílohou</param>
        /// <param name="cestaKSouboru">Cesta k převedenému souboru</param>
        void VlozeniZkonvertovanePrilohy(GString ixb, Stream soubor, string origFileName, string KonvertedFileName, string cestaKSouboru);

        /// <summary>
        /// Metoda pro vložení elektronického podpisu nebo časového razítka k existující příloze
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu</param>
        /// <param name="ixb">Identifikátor přílohy, ke které podpis přiřazujeme</param>
        /// <param name="typDokumentu">podpis nebo časové razítko</param>
        /// <param name="elDokumentFileName">název souboru</param>
        /// <param name="elDokument">soubor, jehož podpis ukládáme</param>
        /// <param name="podpisCiRazitkoFileName">název přílohy s podpisem ke konkrétní verzi dokumentu</param>
        /// <param name="podpisCiRazitko">soubor obsahující samotný podpis</param>
        /// <param name="ixsCer">Identifikátor certifikátu, kterým je podpis generován.</param>
        /// <param name="prizVerif">příznak ověřenosti podpisu - 0 - verifikace se nezkoušela, 1 - probehla validace - StavVerif odpovídá úspěšnému i neúspěšnému výsledku, 2 - neprobehla validace - v souboru podpisu definice certifikátu, která není v GINISu vedena</param>
        /// <param name="stavVerif">stav ověření elektronického podpisu</param>
        /// <param name="huSajn">rozsah dat, na který byl podpis učiněn</param>
        /// <param name="prizSystem">0 - uživatel, 1 - systém</param>
        GString VlozElPodpisCiCasRazKPrilozePod(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, System.IO.Stream elDokument, string podpisCiRazitkoFileName, System.IO.Stream podpisCiRazitko, GString ixsCer, GInt16 prizVerif, GInt16 stavVerif, GInt16 huSajn, GInt16 prizSystem, GPrizSgnGin prizSgnGin);

        /// <summary>
        /// Zjišťuje, zda je elektronická příloha pouze pro čtení.
        /// </summary>
        /// <param name="ixp">Identifikátor spisu v rámci Ginisu.</param>
        /// <param name="ixb">Identifikátor binární přílohy v rámci Ginisu.</param>
        /// <returns>Příznak, zda je příloha pouze pro čtení.</returns>
        GInt16 ElektronickaPrilohaPouzeProCteni(GString ixp, GString ixb);

        /// <summary>
        /// Přenese všechny elektronické přílohy                         
        /// </summary>
        /// <param name="ixpFrom">Zdrojový IXP</param>
        /// <param name="ixpTo">Cílový IXP</param>
        /// <param name="originalAttachments">Seznam elektronických příloh před změnou</param>
        /// <param name="newAttachments">Seznam elektronických příloh po změně</param>
        void PrenosPrilohMeziIxp(GString ixpFrom, GString ixpTo, List<GAttachmentDto> originalAttachments, List<GAttachmentDto> newAttachments);

        /// <summary>
        /// Schválí nebo odschválí verzi komponenty.
        /// </summary>
        /// <param name="sSchval">0 - nechat přijatou verzi
        /// 1 - schválit 
        /// 2 - odschválit</param>
        void SchvaleniOdschvaleniKomponenty(GString ixp, GString ixb, GInt16 sSchval);

        /// <summary>
        /// Vrací pořadové číslo přílohy.
        /// </summary>
        GInt16 PorCisloPrilohy(GString ixp, GString ixb);

        /// <summary>
        /// Nastaví příznak verze elektronického dokumentu.
        /// </summary>
        void NastavPriznakVerzeElDokumentu(GString ixb, GInt32 verze, TypPriznakuVerzeElDokumentu priznak, GInt16 hodnota);
    }
}
