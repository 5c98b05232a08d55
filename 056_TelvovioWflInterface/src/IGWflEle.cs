using System.Collections.Generic;
using System.IO;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
using Telvovio.Security.Service;
using Telvovio.ToPDF.Support;

namespace Telvovio.Wfl.Interface
{
  #region IGWflEle

  /// <summary>
  /// Element Interface.
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflEle")]
  public interface IGWflEle : IGAppLogic
  {
    /// <summary>
    /// Since this property contains reference to IGWflEle to the server, it is not added to the service interface.
    /// The calling code (GClientWflEle) will set this property from service event (server -> client event).
    /// </summary>
    GWflConversionResultItem KonverzeDoPdfResult { get; set; }

    /// <summary>
    /// Due to ismus WEB-5879 VITO pdf validation (via exe tools) became slow. In a default we always validate.
    /// In some situation we want validation while processing pdf for insert into fileservice. This property
    /// implements this configurability. Default value is false.
    /// </summary>
    bool PriVlozeniPdfValidovat{get;set;}
     
    /// <summary>
    /// Z data streamu, file path nebo param. ext vrati MIME type
    /// </summary>
    string GetMimeType(Stream file, string ext, GString ixb, GInt32 verze);
    
    /// <summary>
    /// Performs searching using iText in pdf file. 
    /// </summary>
    void SearchInPdf(GString ixb, List<IGDataSearchTemplate> searchTemplates);

    /// <summary>
    /// Sbali vsechny soubory do zipu a vrati jeho obsah.
    /// </summary>
    /// <param name="ixp">IXP</param>
    /// <param name="includeMain">zada se TRUE, pokud se ma postahovat i soubor jako takovy, v zipu se potom prida cast s nazvem MainFile. bez main file nema smysl comprimovat</param>
    /// <returns>obsah zipu</returns>
    byte[] SaveAllComponentsToZip(GString ixp, bool includeMain, bool logToHistory, string reason);

    /// <summary>
    /// Insert driven entirely by a config object. It is passed by ref, so the implementation may
    /// replace or fill it in, and callers must read any results from the same variable after the
    /// call.
    /// </summary>
    void VlozEDokument(ref GFileInsertConfig config);

    /// <summary>
    /// Provede vlozeni resp.kopirovani dokument skenovani(obrazu) k IXP prilohy jineho dokumentu skenovani. Vyuziti je zejmena v situaci, kdy potrebujeme pro
    /// pisemnost vytvorit alespon dokument skenovani(obraz), ktery za nas vyplni spis v situaci kdy pro dokument neeviduji originalni dokument tzn. pisemnost
    /// odeslana chod. postou s kopii zasilky podavame jakozto prilohu k spisu.
    /// </summary>
    /// <param name="ixpZdroj">index spisu zdrojove pisemnosti</param>
    /// <param name="ixbZdroj">ixb k dokumentu zdrojove pisemnosti</param>
    /// <param name="ixpCil">index spisu cilove pisemnosti</param>
    /// <param name="ixbCil">ixb k dokumentu cilove pisemnosti</param>
    /// <param name="typElpCil">v situaci, kdy jsou ixp zdroje a cile shodne (zdroj i cil je tedy priloha(elprilspi)), uvadi typ ciloveho dokumentu</param>
    /// <returns>ixb , ktere je odkazem na atribut eln</returns>
    GString KopirujEDokumentDoObrazuNeboPrilohy(GString ixpZdroj, GString ixbZdroj, GString ixpCil, GString ixbCil, GInt16 typElpCil);

    /// <summary>
    /// Vrati informace o dokumentu dane verze.
    /// </summary>
    GFInfoDataset EDokumentInfo(GString ixb, GInt32 verze);
    
    /// <summary>
    /// Takes the same ixb and verze as EDokumentInfo but returns a plain DataTable instead of
    /// GFInfoDataset. Callers that need the typed dataset should keep using EDokumentInfo.
    /// </summary>
    DataTable EDokumentInfoNew(GString ixb, GInt32 verze);

    /// <summary>
    /// Nastavi titulek dokumentu. Tato hodnota existovala pouze na urovni elementu ale na urovni elpverfil nikoliv.
    /// V dobe wfl5 je pritom napriklad GFileIXBMove(pc) zavisly i na teto promenne, proto je zde temporalne doplnujeme
    /// knas, protoze pcka ma v knas funkci NastavitTitulek. V ostre verzi bychom toto meli zrusit a nastavit az vyfasovana
    /// pcka (GFileIXBMove)
    /// </summary>
    void NastavitTitulekSouboru(GString ixb, GInt32 verze, GString titulek);
    
    /// <summary>
    /// Nastavi popis dokumentu. Tato hodnota existovala pouze na urovni elementu ale na urovni elpverfil nikoliv.
    /// V dobe wfl5 je pritom napriklad GFileIXBMove(pc) zavisly i na teto promenne, proto je zde temporalne doplnujeme
    /// knas, protoze pcka ma v knas funkci NastavitTitulek. V ostre verzi bychom toto meli zrusit a nastavit az vyfasovana
    /// pcka (GFileIXBMove)
    /// </summary>
    void NastavitPopisSouboru(GString ixb, GInt32 verze, GString popis);

    /// <summary>
    /// Vlozi dokument do aktualniho adresare a vrati jeho EUI.
    /// </summary>
    /// <param name="titulek">titulek dokumentu</param>
    /// <param name="popis">popis dokumentu</param>
    /// <param name="fileName">jmeno souboru, ktery se ma vlozit</param>
    /// <param name="soubor">soubor, ktery se ma vlozit</param>
    /// <returns>ixb noveho dokumentu</returns> 
    GString VlozEDokument(GString titulek, GString popis, string fileName, Stream soubor);

    /// <summary>
    /// Vytvori vazbu k EP s nasledujicimi typy
    /// 1 nemovitost, 2 osoba + osb_adr, 4 doklad, 5 vlastnik_zp, 6 parcela, 7 ochranne_p
    /// 8 majetek unik.cislo, 11 organizace + org_adr, 12 pristroj, 13 chov_zv, 14 bank_spoj, 15 cizi_ucet
    /// 18 evidencni_c, 19 ceska_posta, 20 castka, 21 stavba, 22 soci_site, 23 polozka hosp rady, 
    /// 24 vklady_cs_sporitelna, 25 vklady_cs_klub, 26 vyuct_hosp_rada, 27 najemce, 28 organizacni_slozka
    /// 29 zprac_pred, 30 okrsek, 31 sti, 32 kza 33 zaznam_i_subjekcni, 34 uir, 35 stahovani_obyvatel
    /// 37 mesto_register, 38 cin_nmo, 39 udalost, 40 pojisteni, 42 ekonom_ul, 48 rfo 
    /// 49 ruian osoba, 50 ruian organizace, 51 ruian parcela, 52 ruian stavba, 53 ruian budova, 54 ruian adresni misto, 55 ruian ulice
    /// 64 subjekt - organizacni slozka, 65 subjekt - osoba,
    /// 66 subjekt - Ekonomicka UL, 67 subjekt - Universalni identifikačni register, 
    /// 68 subjekt - RFO, 69 subjekt - RUIAN - AdresniMisto, 70 subjekt - RUIAN - Stavba, 
    /// 71 subjekt - RUIAN - Ulice, 72 subjekt - RUIAN - Parcela, 
    /// 73 subjekt - RUIAN - Budova, 74 subjekt - RUIAN - Osoba, 75 subjekt - RUIAN - Organizace, 76 subjekt - Pojistence
    /// 77 subjekt - Dozcendi, 78 subjekt - Zamestnanec, 79 subjekt - Skolitel, 80 subjekt - Zaci
    /// 200 Dokument, 201 Zaloha, 2001 - dokument, ve zvlastnim EUI, kterej nema spis, 999999 - vsechny dokumenty SDAGU,
    /// 307 Element, 307 ejs, 400 "dotaz na servis", 500 Vystupni agenda
    /// 510 RFO*RFO_OBJEKT - Rejstrik fyzickych osob - ipRfoObjekt 
    /// 641 RFO*RFO_DIL - Rejstrik fyzickych osob - ipRfoDil
    /// 651 SUBJEKT*RUIAN_AdresniMisto - ipRuianAdresniMisto
    /// 661 SUBJEKT*RUIAN_Budova - ipRuianBudova
    /// 671 SUBJEKT*RUIAN_Osoba - ipRuianOsoba
    /// 681 SUBJEKT*RUIAN_Parcela - ipRuianParcela
    /// 691 SUBJEKT*RUIAN_Stavba - ipRuianStavba
    /// 701 SUBJEKT*RUIAN_Ulice - ipRuianUlice
    /// 711 SUBJEKT*EKO_Ucet - ipEkoUcet
    /// 721 RFO*RFO_OSOBA - tzv. RFO fyzicka osoba
    /// 741 RFO*RFO_BYDLISTE - tzv. RFO bydliste
    /// </summary>
    /// <param name="ixs">ixs subjektu</param>
    /// <param name="titulek">titulek dokumentu</param>
    /// <param name="popis">popis dokumentu</param>
    /// <param name="ix">EUI ElpJS k napojeni na subjekt vstupni pisemnosti</param>
    /// <param name="typ">specifikace typu ep</param>
    /// <param name="fileName">jmeno souboru, ktery se ma vlozit</param>
    /// <param name="soubor">soubor, ktery se ma vlozit</param>
    /// <param name="prizRo">priznak odeslani</param>
    /// <param name="signed">zda je soubory podepsany</param>
    /// <returns>ixb noveho dokumentu</returns>
    GString VlozEDokumentKSubjektu(GString ixs, GString titulek, GString popis, GString ix, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor);

    /// <summary>
    /// Upravena verze, ktera vraci k jakemu subjektu je spis ulozen. Pouzito ve wflwebapp05 pri praci pres SSIP.
    /// </summary>
    GString VlozEDokumentKSubjektu(GString ixs, GString titulek, GString popis, GString ix, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor, out GString _IxsUlo);

    /// <summary>
    /// Vlozi signatury_ts dokumentu
    /// </summary>
    /// <param name="typDok">Specifikace dokumentu k attachovani: LI_OREZ_EL,LI_OREZ_EL_SGN,LI_EO,LI_OP,LIP_OREZ_EL_SGN,LIP_OREZ_EL,LIP_EO_GIN,LI_EO_GIN,LIP_OP,LI_OP_GIN. Zadany dokument musi v teto vazbe existovat</param>
    /// <param name="ixp">ixp subjektu</param>
    /// <param name="ixb">ixb elektronickeho dokumentu</param>
    /// <param name="elDokumentFileName">nazev elektronickeho dokumentu</param>
    /// <param name="elDokumentStream">elektronicky dokument</param>
    /// <param name="podpisFileName">nazev podpisoveho souboru</param>
    /// <param name="podpisStream">podpis</param>
    /// <param name="casoveRazitkoFileName">nazev signatury ts</param>
    /// <param name="casoveRazitkoStream">signatura_ts</param>
    /// <param name="prizSgnGin">priznak GIN -1 se nastavuje na wfl.atiprispodpara v PK Gin</param>
    void VlozSignTsKDokumentu(TypElpEpxEnum typDok, GString ixp, GString ixb, string elDokumentFileName, System.IO.Stream elDokumentStream, string podpisFileName, System.IO.Stream podpisStream, string casoveRazitkoFileName, System.IO.Stream casoveRazitkoStream, GPrizSgnGin prizSgnGin);

    /// <summary>
    /// Spocita pocet stranek dokumentu a ulozi jej do tabulky EleLog.
    /// </summary>
    void GetAndWritePageCount(GString ixb, GInt32 verze);

    /// <summary>
    /// Opravi vazbu k EP napr na osobu, organizaci, pokud je vazbu na danou entitu potreba upravit
    /// k souboru je k spisu vazbou ICAspi nebo ELPSTD. Pokud se jedna o prilohu spisu(ELPpriSPi), tak nedochazi k aktualizaci vazby
    /// </summary>
    /// <param name="ixs">ixs nove osoby, spravne svazane</param>
    /// <param name="ixb">ixb dokumentu</param>
    /// <param name="fileName">jmeno souboru</param>
    /// <param name="soubor">soubor, ktery svazan neni, nebo je svazan spatne</param>
    GString OpravEDokumentSVazbouNaIxs(GString ixs, GString ixb, string fileName, Stream soubor);

    /// <summary>
    /// Takes dto and returns final version of document after redact. Format (variant of open formats pdf, pdfa, pdfx).
    /// Does not require external service. 
    /// Does not update new version of redacted document into file service. 
    /// This method if for publication purposes.
    /// </summary>
    GString RedactFile(GWflRedactFileDto redactDto);
    
    /// <summary>
    /// It provides in list same type of pages as source document but redacted. UPD_TP archives do not support this functionality.
    /// This method if for publication purposes.
    /// </summary>
    List<GPdfPageDto> GetResultForRedactTemplates(GWflRedactFileDto redactDto);
    
    /// <summary>
    /// Prekontroluje, zda je nastavena ST na workflow, pokud je, zmeni EDokument do stavu Zamceno, jinak nastavi stav Odemceno. Je bleskurie pouzit tuto operaci pri uzavreni pisemnosti, kdy je spravne
    /// zamknout tento dokument z hlediska implementace v knelewfl05 tj. nemenit jazz pro jazz, jelikoz ve wfl5 vlastni implementace voci teto ST nenese stabilitu celkovemu systemu. Soubory v ostatnich
    /// stavech se zamykaji v metode pro uzavreni kazdy sve.
    /// </summary>
    bool ZamkniEDokument(GString ixb, GInt32 verze);

    /// <summary>
        /// Vrati stav uzamceni dokumentu. Pokud reference na zamek pouziva SUL, prebira se jeho IXSUSR. Pokud pouziva SST_NAV, pak
        /// si reference nese IXSFUN zamecnika.
    /// </summary>    
    StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GInt32 verze);

    /// <summary>
        /// Vrati stav uzamceni dokumentu. Pokud reference na zamek pouziva SUL, prebira se jeho IXSUSR. Pokud pouziva SST_NAV, pak
        /// si reference nese IXSFUN zamecnika. ZamECnika vraci v ixsFunZamecnika
    /// </summary>    
    StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GInt32 verze, out GString ixsFunZamecnika);
    
    /// <summary>
    /// Vrati stav zamku daneho souboru
    /// </summary>    
    StavUzamceniEnum StavUzamceniEDokumentu(GInt16 prizCheck, GString ixsFunCheck);

    /// <summary>
    /// Odemce dokument.
    /// </summary>
    bool OdemkniEDokument(GString ixb, GInt32 verze);

    /// <summary>
    /// Vraci stream se souborem, ktery se nachazi v tabulce Storage na serveru
    /// </summary>
    Stream OtevriEDokument(GString ixb, GInt32 verze, out GString fileName);

    /// <summary>
    /// Vraci string se souborem, ktery se nachazi v tabulce Storage na serveru
    /// </summary>
    string OtevriEDokumentDoSouboru(GString ixb, GInt32 verze);

    /// <summary>
    /// Vraci string se souborem, ktery se nachazi v tabulce Storage na serveru. Lze pomoci WFL_XML.IXSULO v proprties zadat alternativni soubor, tp webapp05 umi ukladat vice souboru k jedne EUI
    /// </summary>
    string OtevriEDokumentDoSouboru(GString ixb, GInt32 verze, out GString fileName, out GString ext, out GInt16 typZip, out GString ixsUlo);

    /// <summary>
    /// Vymaze vybranou verzi k danemu ixb
    /// </summary>
    bool SmazVerziEDokumentu(GString ixp, GString ixb, GString ixsUlo, bool smazFyzicky);

    /// <summary>
    /// Vymaze posledni verzi k danemu ixb
    /// </summary>
    bool SmazPosledniVerziEDokumentu(GString ixp, GString ixb, bool smazFyzicky);

    /// <summary>
    /// Vymaze vsechny verze k danemu ixb
    /// </summary>
    bool SmazVsechnyVerzeEDokumentu(GString ixp, GString ixb, bool smazFyzicky);

    /// <summary>
    /// Metoda je urcena pro nastaveni prizanku v historii dokumentu
    /// </summary>
    void NastavPriznaky(GString ixp, GString ixb, GInt32 serCislo, GInt16 PrizPlatVer, GInt16 PrizArchVer, GDateTime datZmena, GInt16 zapisHist);

    /// <summary>
    /// Nastavi aktivitu prilohy ve volajicte metode ICAspi.NastavitAktivituPrilohy
    /// </summary>
    /// <param name="ixs">ixs subjektu</param>
    /// <param name="ixb">ixb prilohy</param>
    /// <param name="aktivita">aktivita</param>
    void NastavAktivituPrilohySubjektu(GString ixs, GString ixb, GInt16 aktivita);

    /// <summary>
    /// Vrati seznam vsech verzi souboru
    /// </summary>
    GFileIXBGorDatasetDataSet SeznamVerziElektronickehoDokumentu(GString ixb, GELEConst.GetIXBSetEnum ixbSetEnum);

    /// <summary>
    /// Vrati tabulku WFL_IXB pro soubor, ktery je knam opravnen k ulozi na adresari
    /// </summary>
    GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu(GString ixsUlo);

    /// <summary>
    /// Vrati tabulku WFL_IXB pro danou verzi souboru
    /// </summary>
    GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu2(GString ixb, GInt32 verze);

    /// <summary>
    /// Empty parameter ixb is ignored. Fills JID in return row.
    /// </summary>
    GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu3(GString ixb, GInt32 verze);

    /// <summary>
    /// Vrati seznam navazanych EDokumentu pro danou verzi souboru
    /// </summary>
    SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixbOrig, params GFilter<FilSeznamNavazanychEDokumentu>[] filters);

    /// <summary>
    /// Vrati seznam dokumentu pro danou entitu odkazujici se na dany IXS a typ EDE. Seznam je setrizen podle porCislo (ELP->ECP->Podano_dne->evcislo)
    /// </summary>
    GFileIXPSDataset SeznamEDokumentuVazanychNaIxs(GString ixs, GELEConst.TypElpEnum TypElp);

    /// <summary>
    /// Zjisti, jestli je dokument zverejnen, viz pole prizPub v ekoulz
    /// </summary>
    GInt16 GetPrizPub(GString ixsUlz);

    /// <summary>
    /// Vraci priznak souboru ve schvalovacim procesu
    /// </summary>
    /// <param name="ixp">IXP dokumentu</param>
    /// <param name="ixb">IXB dokumentu</param>
    /// <returns>priznak souboru ve schvalovacim procesu</returns>
    GInt16 GetSSchvalDleIxb(GString ixp, GString ixb);

    /// <summary>
    /// Vrati IXP do kterého je do EDE pripojeno 
    /// </summary>
    /// <param name="ixb">IXB dokumentu</param>
    /// <param name="porCislo">poradove cislo</param>
    /// <returns>IXP</returns>
    GString GetIxpDleIxb(GString ixb, out GInt16 porCislo);

    /// <summary>
    /// Vrati ixs ulozeneho souboru
    /// </summary>
    /// <param name="ixb">ixb souboru</param>
    /// <returns>ixs</returns>
    GString GetIxsDleIxb(GString ixb);

    /// <summary>
    /// Vrati IXSULO ulozeneho souboru
    /// </summary>
    /// <param name="ixb">ixb souboru</param>
    /// <param name="verze">cislo verze</param>
    /// <returns>IXSULO</returns>
    GString GetIxsUloEDokumentu(GString ixb, GInt32 verze);

    /// <summary>
    /// Vrati IXB ulozeneho souboru
    /// </summary>
    /// <param name="ixsUlo">ixsUlo dokumentu</param>
    /// <returns>IXB</returns>
    GString GetIxbDleIxsUlo(GString ixsUlo, GString ixp);

    /// <summary>
    /// Vrati priznak souboru
    /// </summary>
    /// <returns>Vrati priznak souboru</returns>
    GInt16 GetPrizElpDleIxsUlo(GString _ixsUlo);
    
    /// <summary>
    /// Vrati IXP do kterého je do EDE pripojeno 
    /// </summary>
    /// <param name="ixb">IXB zadaneho dokumentu</param>
    /// <returns>IXP</returns>
    GString GetIxpDleIxb(GString ixb);

    /// <summary>
    /// Jestli je k zadanemu ixp pripojen obraz nebo priloha
    /// </summary>
    /// <returns>true/false pokud obraz nebo priloha existuje/ neexistuje</returns>
    bool MaPisemnostObrazNeboPrilohy(GString ixp);

    /// <summary>
    /// Jestli je k zadanemu ixp pripojen obraz
    /// </summary>
    /// <returns>true/false pokud obraz existuje/ neexistuje</returns>
    bool MaDokumentObraz(GString ixp);

    /// <summary>
    /// Vrati typElp pro dany ixp a ixb
    /// </summary>
    /// <param name="ixp">IXP dokumentu</param>
    /// <param name="ixb">IXB dokumentu</param>
    /// <returns>TypElp</returns>
    GInt16 GetTypElpDleIxb(GString ixp, GString ixb);

    /// <summary>
    /// Vrati priponu daneho souboru
    /// </summary>
    /// <param name="ixp">IXP dokumentu</param>
    /// <param name="ixb">IXB dokumentu</param>
    /// <returns>pripona</returns>
    GString GetPriponuDleIxb(GString ixp, GString ixb);
    
    /// <summary>
    /// Vrati priponu daneho souboru
    /// </summary>
    GString GetPriponuDleIxbIxsUlo(GString ixp, GString ixb, GString ixs_ulo);

    /// <summary>
    /// Vrati typElp pro dany zadany ixb ktery ma ixp=null
    /// </summary>
    /// <param name="ixb">IXB dokumentu</param>
    /// <returns>TypElp</returns>
    GInt16 GetTypElpDleIxbProNeznameIxp(GString ixb);

    /// <summary>
    /// Vrati typ dokumentu pro dany ixs a ixb pro vsechny typy dokumentu
    /// </summary>
    /// <param name="ixs">IXS subjektu</param>
    /// <param name="ixb">IXB dokumentu</param>
    /// <returns>TypElp</returns>
    GInt16 GetTypElpDleIxbProIxs(GString ixs, GString ixb);

    /// <summary>
    /// Vrati IXB elektronickeho dokumentu skenovani, pokud existuje pro zaznam se zadanym IXS. Vrati jeden z dokumentu v tomto poradi a podle SSS: A -> V -> STL -> SST -> Pp -> S -> O ->Y -> Ip
    /// </summary>
    /// <param name="ixs">IXS subjektu</param>
    /// <returns>IXB</returns>
    GString GetIxbElObrazuProIxs(GString ixs);

    /// <summary>
    /// Vrati typElp pro dany ixb
    /// </summary>
    GInt16 GetTypDokumentuAIxpDleIxb(GString ixb, out GString ixp);

    /// <summary>
    /// Vrati nejvyssi verzi dokumentu k zadanemu datu zmeny
    /// </summary>
    GInt16 GetNejvyssiVerzeDleDatumu(GString ixb, GDateTime datZmena);

    /// <summary>
    /// Vrati cislo posledni verze dokumentu, volitelne pouze z aktivnich verzi
    /// </summary>
    GInt32 GetPosledniVerzeEDokumentu(GString ixb, bool pouzeAktivni, bool newTransaction = true);

    /// <summary>
    /// Vrati pocet verzi souboru
    /// </summary>
    GInt16 PocetVerziSouboru(GString ixb);

    /// <summary>
    /// Vrati pocet verzi souboru, volitelne pouze aktivnich
    /// </summary>
    GInt16 PocetVerziSouboru(GString ixb, bool pouzeAkt);

    /// <summary>
    /// Nastavi dokumentu priznak pouze pro cteni
    /// </summary>
    void OznacZeJeDokumentPouzeProCteni(GString ixp, GString ixb, GInt16 prizRo);

    /// <summary>
    /// Nastavi systemovy priznak souboru
    /// </summary>
    void NastavitPrizSystem(PrizSystem prizSystem, GString ixb, GString ixsUlo);

    /// <summary>
    /// Nastavi stav zverejneni elektronickeho dokumentu
    /// </summary>
    void OznacZeJeElDokumentKeZverejneni(GString ixp, GString ixb, GInt16 typElp, GInt16 stavEpxZve);

    /// <summary>
    /// Vrati pocet zadosti k dokumentu
    /// </summary>
    int EpkPocetZadosti(GString ixp, int prizSpis);

    /// <summary>
    /// Vrati pocet vyrizenych zadosti k dokumentu
    /// </summary>
    int EpkPocetZadostiVyrizenych(GString ixp, int prizSpis);

    /// <summary>
    /// Provede kontrolu typu souboru, vysledky validace pdf vraci ve valResults
    /// </summary>
    GInt16 KontrolaTypuSouboru(string fileName, Stream soubor, ref GString kovTypSoub, out List<PdfValidationResult> valResults);

    /// <summary>
    /// Provede kontrolu typu souboru dle pozadavku
    /// </summary>
    GServiceActionResponse<GKontrolaTypuSouboru2ResponseDto> KontrolaTypuSouboru2(GServiceActionRequest<GKontrolaTypuSouboru2RequestDto> request);

    /// <summary>
    /// Vrati PUID identifikaci typu souboru
    /// </summary>
    string GetPuid(Stream file, string filename);

    /// <summary>
    /// Prevede eml zpravu do pdf, prilohy zpravy vraci v attachments
    /// </summary>
    GWflConversionResultItem KonverzeEmlDoPDF(string emlFilePath, out List<GWflEleFile> attachments);

    /// <summary>
    /// Podepise elektronicky dokument dle konfigurace
    /// </summary>
    void PodepisElektronickyDokument(ref GWflSignCreateConfig signConfig);

    /// <summary>
    /// Doplni konfiguraci podpisu
    /// </summary>
    void ConfigCompletition(ref GWflSignCreateConfig signConfig);

    /// <summary>
    /// Doplni konfiguraci podpisu, volitelne pripravi data pro distribuovany podpis
    /// </summary>
    void ConfigCompletition(ref GWflSignCreateConfig signConfig, bool prepareDataForDistSign);

    /// <summary>
    /// Ulozi podepsany dokument do uloziste
    /// </summary>
    void SaveSignedToStorage(ref GWflSignCreateConfig signConfig);

    /// <summary>
    /// Nastavi umisteni budouciho podpisu v dokumentu
    /// </summary>
    [System.Obsolete("pouzijte GSignaturePositionBindingService.SetFutureSignaturePlacement")]
    void SetFutureSignaturePlacement(GString ixsUlo, GPdfVisualSignPositionDto position, GString ixs_fun = null, GString ixs_ref = null, GString ixs_role = null);

    /// <summary>
    /// Casove orazitkuje elektronicky dokument
    /// </summary>
    void CasoveOrazitElDOkument(TypElpEpxEnum typDokumentu, string ixb);

    /// <summary>
    /// Casove orazitkuje elektronicke podani
    /// </summary>
    void CasoveOrazitElPodani(string ixb);

    /// <summary>
    /// nastavi typ podepsaného konvertovaného souboru
    /// </summary>
    /// <param name="kov_typ_soub">typ</param>
    void NastavTypKonvertovanehoSouboru(GString ixp, GString ixb, GString kov_typ_soub, bool zapisWflhixb = false);

    /// <summary>
    /// nastavi priznak o PDFA konverzi souboru do historie
    /// </summary>
    /// <param name="ixb">Ixb souboru</param>
    /// <param name="verze">cislo verze</param>
    /// <param name="typ">typ EPX</param>
    void NastavPriznakPDFA(GString ixb, GInt32 verze, TypElpEpxEnum typ, GString poznamka);

    /// <summary>
    /// Vrati pronom id pro text s puid, pokud text nema omezeni pouziti na spis vraci 0.
    /// </summary>
    /// <param name="puid">identifikace typu souboru</param>    
    GInt16 GetPronomId(Stream soubor, string fileName, out GString puid);

    /// <summary>
    /// Overuje zda typ souboru podle pripony odpovida pronom id na zaklade tabulky strxpis, pokud neni zaznam v tabulce vraci true
    /// </summary>       
    bool OdpovidaPriponaPronomId(string pripona, GInt32 pronomId);

    /// <summary>
    /// Vrati typ nejake konvertovaneho souboru
    /// </summary>
    GString GetTypKonvertovanehoSouboru(GString ixb);

    /// <summary>
    /// Spocita constainer hash aplikuje dany hash alg a vraci vysledny hash. Lze alternovat pouzitim PDFDigitalSignHasher.
    /// </summary>
    GString ComputeHash(Stream elDokument, HashAlgEnum typAlg, out GString algName);

    /// <summary>
    /// Vrati stav podepsani k WX ixsUlo
    /// </summary>
    GInt16 GetTypPodepsaniElDokumentu(GString ixsUlo, GDateTime datZmena, out GString typSgnTxt);

    /// <summary>
    /// Vrati cislo verze dokumentu dle
    /// </summary>
    GInt32 GetVerzeDleIxsUlo(GString ixb, GString ixsUlo);

    /// <summary>
    /// Vrati stav dokumentu ze ctverice Elp, Epk, Epx, Epm
    /// </summary>
    GInt16 GetStavEpxZve(GString ixp, GString ixb);
    
    /// <summary>
    /// WflXmlHelper.SetDirectory => XMLStorageEvidence => Označí pro vymazání existující minilog file k dokumentu v adresáři.
    /// </summary>
    bool WfltdsrVymaz();

    /// <summary>
    /// Provede analyzu (interni oboru - GknaXmlsig.Analyze) existujiciho souboru ve file sluzbe
    /// </summary>    
    List<GEleFileInfoDto> GetInfoContainerFile(GString ixs_ulo);
    
    /// <summary>
    /// Metoda vraci informace o prvnim nalezenem zaznamu, se shodnym hashem. Pokud je tento prvni zaznam hlavnim souborem,
    /// potom je lista prazdna, jinak se do listbox prida cesta k souboru, ktery je stejny jako soubor_hash512
    /// </summary>
    GSignInfoDto GetSignInfoContainerFile(GString _ixsUlo, GString _soubor_hash512, bool vcetneVnorenych = false);

    /// <summary>
    /// Vrati true, pokud je daný IXSULO při kontrole reprezentován jako container
    /// </summary>
    bool HasContainerFiles(GString ixs_ulo);
    
    /// <summary>
    /// Vrati true, pokud vlastneji at v db nebo v mininlog informaci o containeru
    /// </summary>
    bool HasContainerFilesOverInfo(GString ixs_ulo);

    /// <summary>
    /// Provede kontrolu neplatnych znaku podle Windows nebo Linux dle parametru kontrolaWindows. Chybu, ktera muze obsahovat vice nazvu s carkou vrati v chyba.
    /// </summary>    
    bool KontrolaNepovolenychZnaku(string fileName, bool kontrolaWindows, out string chyba);

    /// <summary>
    /// Vrati seznam dokumentu, u kterych neni vlozena casova pecet, pouzito ve wflrp06
    /// </summary>        
    DataTable GetSeznamNeorazitkovanychDokumentu(GDateTime fromDate, GDateTime toDate);

    /// <summary>
    /// Vraci seznam podpisu v html tagu (div class="el-list-sep")k xelDokument (ixb) urceny pro zobrazeni. Pokud je vetsi pocet nez parametr pocet, pak jenRazitko nastavi priznak na true.
    /// </summary>    
    string GetPosledniPodpisyTxtByIxb(GString ixb, int pocet, out bool jenRazitko);

    /// <summary>
    /// Nastavi nove hashe k ixb a pokud parametr platny je 1, pak by mely byt validni.
    /// Jakakoliv operace s tímto dokumentem již připojeným je derivovanou operací (konverze, merge, split.. )
    /// </summary>    
    GString NastavHash(GString ixb, GString ixsUlo, GString souborH, GString algH, GString souborH2, GString algH2);

    /// <summary>
    /// Vraci verzi dokumentu pred konverzi (urceno primo pro WX). Pokud dojde k vice konverzim, je vracena nejvyssi verze pred konverzi.
    /// Soubor a souborPri obsahuji predesle hashe.
    /// </summary>    
    void VerzePredKonverzi(GString ixb, GString ixsUlo, bool zapisTmpTab, out GString ixsUloPre, out GInt32 serCisloPre, out GString soubor, out GString souborPri);

    /// <summary>
    /// Vrati seznam metadat do Gov mapy, pokud je mozne metadata z obrazu vytahnout.
    /// Metadata jsou hledana v eobrazu svazany s konvertovanym elektronickym dokumentem, ktery je svazany s elektronickym dokumentem sken (s SSS)
    /// </summary>    
    Dictionary<string, string> VytezeniMetadatZObrazu(GString ixp, GString ixb);

    /// <summary>
    /// Vytvori vazbu pro dany ixs - ixb, provede se pouze u dokumentu typu 120 a 300, takovy ktery se uklada do icaspi
    /// </summary>       
    void VytvorVazbuIxsIxb(GString ixs, GInt16 typElp, GString ixb, GInt16 prizRo);

    /// <summary>
    /// Podle toho, jestli neni dokument vracen jako orezany, tedy xelDokument = xelDokumentSigned, pak se nastavi priznak uvnitr souboru - OnBoard_Signed (hu_sign), verif. (priz_verif), stav verif. (stav_verif),
    /// driverif. (driverif), 11 verif. (stav_verifc), pouziti certifikatu (prizistssl), stav verif. certifikatu (stav_verifc) a akter (osb_fun_stv)
    /// </summary>    
    bool OznacZeJeDokumentPodepsanyUvnitr(GString ixbOri, GString ixsCer, Stream elSoubor, ElpCasRazitkoEnum typPodpisu, GInt16 prizVerif, GInt16 stavVerif,
      GInt16 prizVerifc, GInt16 stavVerifc, GInt16 huSign, GInt16 prizSystem, GString ixsCerC, GDateTime datOverRozh, GPrizSgnGin prizSgnGin, GDateTime datPodpis);

    /// <summary>
    /// Zkracena varianta predchozi metody bez priznaku overeni
    /// </summary>        
    bool OznacZeJeDokumentPodepsanyUvnitr(GString ixbOri, GString ixsCer, Stream elSoubor, ElpCasRazitkoEnum typPodpisu, GDateTime datOverRozh, GPrizSgnGin prizSgnGin, GDateTime sgnDate);

    /// <summary>
    /// Pouziti pro situace, kdy nechceme z vazbovych tabulek jmena souboru (nechceme je nastavovat).
    /// Vraci _porcislo a _ixsUlo.
    /// </summary>    
    GString VlozNovouVerziEDokumentBezNastaveniVazby(GString ixb, GString ixsTyp, GString titulek, GString popis, string fileName, Stream soubor, GString kovTypSoub, out GInt32 porcislo, out GString ixsUlo);

    /// <summary>
    /// Vrati hash ulozeneho souboru daneho typu
    /// </summary>
    GString GetHash(GString ixsUlo, string hashType);

    /// <summary>
    /// Zmeni jmeno souboru
    /// </summary>
    void ChangeFileName(GString ixp, GString ixb, GString name);

    /// <summary>
    /// Spoji zadane soubory do jednoho dokumentu
    /// </summary>
    void MergeComponents(GString ixp, Dictionary<GString, TypElpEpxEnum> ixbFiles, GString fileName, TypElpEpxEnum elType);
  }

  #endregion

}
