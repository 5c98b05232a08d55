using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
using Telvovio.Ele;


namespace Telvovio.Wfl.Interface
{
    #region IGDetWflspid

    /// <summary>
    /// Generic Ginis object for GWflspid.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDetWflspid")]
    public interface IGDetWflspid : IGWflsixp, IGAppLogic, IGObject
    {
        /// <summary>
        /// Vraci DataRow s detailem dokumentu pro objekt DetailWflDokumentu.
        /// </summary>
        /// <param name="ixp">varaible of type GString.</param>
        /// <returns>
        /// DataRow with data in DetailWflDokugmentu.
        /// </returns>
        DetailWflDokumentuDataSet.DetailWflDokumentuRow NactiDetailWflDokumentu(GString ixp);

        /// <summary>
        /// Vraci DataRow s detailem dokumentu pro objekt DetailWflDokumentu.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="pristupInfo"></param>
        /// <returns></returns>
        DetailWflDokumentuDataSet.DetailWflDokumentuRow NactiDetailWflDokumentu(GString ixp, out GWflPristupInfo pristupInfo);

        /// <summary>
        /// Vraci DataRow s detailem dokumentu pro objekt DetailWflDokumentu. Bez kontroly opravneni.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        DetailWflDokumentuDataSet.DetailWflDokumentuRow NactiDetailWflDokumentuBezKontrolyOpravneni(GString ixp);

        /// <summary>
        /// Vraci DataTable s atributy WFL agendoveho profilu v DetailWflDokumentu.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="typAg"></param>
        /// <returns></returns>
        DataTable NactiAgendovyProfil(GString ixp, GInt16 typAg);

        /// <summary>
        /// Reads the original classification level, as opposed to GetStUtajId below, which takes
        /// the same ixp.
        /// </summary>
        GInt16 GetStUtajIdOrig(GString ixp);

        /// <summary>
        /// Reads the current classification level. Compare with GetStUtajIdOrig when the level may
        /// have been changed.
        /// </summary>
        GInt16 GetStUtajId(GString ixp);

        GDateTime DatumPosledniZmenyPisemnosti(GString ixp);

        /// <summary>
        /// Predani dokumentu.
        /// </summary>
        /// <param name="ixp">unikatni identifikator dokumentu</param>
        /// <param name="datZmena">verze objektu</param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd">zdroj - organizacni jednotka</param>
        /// <param name="ixsFunOd">zdroj - funkce</param>
        /// <param name="ixsRefOd">zdroj - referent</param>
        /// <param name="ixsSuDo">cil - organizacni jednotka</param>
        /// <param name="ixsFunDo">cil - funkce</param>
        /// <param name="ixsRefDo">cil - referent</param>
        /// <param name="ucelDist">Ucel</param>
        /// <param name="zapisHist">zapis do historie</param>
        /// <param name="stopDist">zapis do stopDistribuce</param>
        /// <param name="typAut"></param>
        /// <returns></returns>
        GDateTime Predani(GString ixp, GDateTime datZmena, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, GInt16 typAut);

        /// <summary>
        /// Unlike Predani, this overload takes no typAut, so a caller that needs to pass typAut
        /// must use Predani or PredaniSPodporouPredavacihoProtokolu.
        /// </summary>
        GDateTime PredaniSsl(GString ixp, GDateTime datZmena, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd,
            GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist);

        /// <summary>
        /// Same parameters as Predani plus zapisPreProTmp, so a caller can move from Predani to
        /// this overload by adding only that flag.
        /// </summary>
        GDateTime PredaniSPodporouPredavacihoProtokolu(GString ixp, GDateTime datZmena, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, 
            GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, GInt16 typAut, bool zapisPreProTmp);

        /// <summary>
        /// Predani vice dokumentu pres sadu. Pouze pokuz je pocet a pozadavek &lt;=2000 jinak vraci chybu a je nutne pouzit funkci hromadnePredaniWfl,
        /// ktera se vola s nastavenymi parametry Timeout=1200000 a MaxItemsInObjectGraph = 50000
        /// </summary>
        /// <param name="ixpDatZmenaArr"></param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd"></param>
        /// <param name="ixsFunOd"></param>
        /// <param name="ixsRefOd"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ixsRefDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="zapisHist"></param>
        /// <param name="stopDist"></param>
        /// <param name="typAut"></param>
        /// <returns></returns>
        IGGroupResult HromadnePredani(GIxpDatZmena[] ixpDatZmenaArr, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, GInt16 typAut);

        /// <summary>
        /// Predani vice dokumentu pres workflow distributora. Ocekava se dlouhy cas vykonani. Nutne je pouzit nastavit timeout=1200000
        /// </summary>
        /// <param name="ixpDatZmenaArr"></param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd"></param>
        /// <param name="ixsFunOd"></param>
        /// <param name="ixsRefOd"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ixsRefDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="zapisHist"></param>
        /// <param name="stopDist"></param>
        /// <param name="typAut"></param>
        /// <returns></returns>
        IGGroupResult HromadnePredaniWfl(GIxpDatZmena[] ixpDatZmenaArr, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, GInt16 typAut);

        /// <summary>
        /// primo is passed through to the assignment as given. HromadnePrideleni takes the same
        /// flag for many documents.
        /// </summary>
        GDateTime Prideleni(GString ixp, GDateTime datZmena, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo);

        /// <summary>
        /// The bulk form gives per-document results in an IGGroupResult instead of a single
        /// GDateTime.
        /// </summary>
        IGGroupResult HromadnePrideleni(GIxpDatZmena[] ixpDatZmena, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo);

        /// <summary>
        /// Hromadne prideleni schvalit
        /// </summary>
        /// <param name="IxpDokumentu"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="stopRedis"></param>
        /// <param name="primo"></param>
        /// <param name="ixsFunSchvalovatel">Schvalovatel bude nastaven na dany uzivatel. Pokud je v parametru prazdny retezec bude schvalovatel nastaven na prihlaseneho uzivatele</param>
        /// <returns></returns>
        IGGroupResult HromadnePrideleniSchvalit(GIxpDatZmena[] IxpDokumentu, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopRedis, bool primo, GString ixsFunSchvalovatel);

        /// <summary>
        /// Hromadne Predani dokumentu a schvaleni.
        /// </summary>
        /// <param name="ixpDatZmenaArr">Seznam dokumentu URA,DATZMENA</param>
        /// <param name="ixsSuDo">Cilova org jednotka</param>
        /// <param name="ixsFunDo">Cilova organ jednotka</param>
        /// <param name="ucelDist">Ucel</param>
        /// <param name="ixsFunSchvalovatel">Schvalovatel bude nastaven na dany uzivatel. Pokud je v parametru prazdny retezec bude schvalovatel nastaven na prihlaseneho uzivatele</param>
        /// <returns></returns>
        IGGroupResult HromadnePredaniSchvalit(GIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, GString ucelDist, GString ixsFunSchvalovatel);

        /// <summary>
        /// Stop Redistribuce.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <returns></returns>
        GDateTime StopRedistribuce(GString ixp, GDateTime datZmena);

        /// <summary>
        /// Same as StopRedistribuce with a duvod for the refusal added.
        /// </summary>
        GDateTime OdmitnutiRedistribuce(GString ixp, GDateTime datZmena, GString duvod);

        /// <summary>
        /// Bulk StopRedistribuce. Each entry carries its own datZmena.
        /// </summary>
        IGGroupResult HromadnyStopRedistribuce(GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// Hromadne odmitnuti redistribuce
        /// </summary>
        /// <param name="duvod"></param>
        /// <param name="pisemnosti"></param>
        /// <returns></returns>
        IGGroupResult HromadneOdmitnutiRedistribuce(GString duvod, GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// Hromadne schvaleni
        /// </summary>
        /// <param name="poznamka"></param>
        /// <param name="datSchval"></param>
        /// <param name="ixsFunSchval"></param>
        /// <param name="pisemnosti"></param>
        /// <returns></returns>
        IGGroupResult HromadneSchvaleni(GString poznamka, GDateTime datSchval, GString ixsFunSchval, GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// Bulk counterpart of OdschvalDokument. Each document comes with its own datZmena.
        /// </summary>
        IGGroupResult HromadneZruseniSchvaleni(GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// One poznamka applies to every document in pisemnosti.
        /// </summary>
        IGGroupResult HromadneStornovani(GString poznamka, GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// Zjisti typ spisu nebo vrati -1, pokud dokument neni spis.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        GInt16 IsSpis(GString ixp);

        /// <summary>
        /// Zjisteni typu spisu. Pokud neni spis, vraci -1
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        GInt16 GetTypSpis(GString ixp);

        /// <summary>
        /// GetIxpPoslednihoDilu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="jenAktivni"></param>
        /// <returns></returns>
        GString GetIxpPoslednihoDilu(GString ixp, bool jenAktivni);

        /// <summary>
        /// GetPrizCj
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        GInt16 GetPrizCj(GString ixp);

        /// <summary>
        /// GetSSgn
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        GInt16 GetSSgn(GString ixp);

        /// <summary>
        /// Returns a plain bool, unlike IsSpis and GetTypSpis, which return a code.
        /// </summary>
        bool JeVSsl(GString ixp);

        /// <summary>
        /// filters is a params array, so a call may pass no filters at all.
        /// </summary>
        SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuSeZnackou(GString znacka, GString IxpIntUra, params GFilter<ColWflspid>[] filters);

        SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDleDbFulltextu(GString znacka, GString IxpIntUra);

        DataTable SeznamPisemnostZaslanaDo(GString ixp);

        /// <summary>
        /// Vraci seznam, ktery se zobrazi v Ms linre v okne Dokumenty, hledani dle Pid s odkaazem, pouze nad bazi WFL.
        /// </summary>
        /// <param name="pidArray"></param>
        /// <returns></returns>
        SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDlePid(GString[] pidArray);

        /// <summary>
        /// Vraci seznam, ktery se zobrazi v Ms linre v okne Dokumenty, hledani dle Pid s odkazem, pouze nad bazi WFL.
        /// </summary>
        /// <param name="pidArray"></param>
        /// <param name="typSpis"></param>
        /// <returns></returns>
        SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDlePid(GString[] pidArray, GInt16 typSpis);

        /// <summary>
        /// SeznamZmenDokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        SeznamZmenDokumentuDataSet SeznamZmenDokumentu(GString ixp);

        /// <summary>
        /// Seznam el. souborů dokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="jenAktivni"></param>
        /// <returns></returns>
        DataTable SeznamElSouboruDokumentu(GString ixp, bool jenAktivni);

        /// <summary>
        /// Filter-based overload. The other overload takes only the jenAktivni flag.
        /// </summary>
        DataTable SeznamElSouboruDokumentu(GString ixp, params GFilter<ColWflsepx>[] filters);

        /// <summary>
        /// filters is a params array here too and may be empty.
        /// </summary>
        SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDotcenehoSubjektu(GString ixsEsu, params GFilter<ColWflspid>[] filters);

        /// <summary>
        /// Returns codes through out parameters. The Txt overloads below return display texts
        /// instead.
        /// </summary>
        void VlastnikAStupenUtajeniPisemnosti(GString ixp, out GString ixsSuAkt, out GString ixsFunAkt, out GInt16 stUtaj, out GInt16 typAg);

        void VlastnikAStupenUtajeniPisemnostiTxt(GString ixp, out GString suAktTxt, out GString funAktTxt, out GString stUtajTxt, out GString typAgTxt);

        /// <summary>
        /// Like the overload above, but it also returns the owner codes ixsSuAkt and ixsFunAkt.
        /// </summary>
        void VlastnikAStupenUtajeniPisemnostiTxt(GString ixp, out GString suAktTxt, out GString funAktTxt, out GString stUtajTxt, out GString typAgTxt, out GString ixsSuAkt, out GString ixsFunAkt);

        /// <summary>
        /// Takes only ixp, so the check is made for the caller's own context.
        /// </summary>
        bool LzePracovatSDokumentem(GString ixp);

        /// <summary>
        /// Needs the current datZmena, like the other change methods.
        /// </summary>
        GDateTime ZnovuPodaniFyzPodoby(GString ixp, GDateTime datZmena);

        #region Podani dokumentu

        /// <summary>
        /// Registers an own document. It returns a GString, not a GDateTime.
        /// </summary>
        GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak);

        /// <summary>
        /// Derives the classification level from a document type, not from a document.
        /// </summary>
        GInt16 GetStUtajIdDleIxsTypu(GString ixsTyp);

        /// <summary>
        /// Prijeti cizi písemnosti
        /// </summary>
        GDateTime PodaniCiziPisemnostiDoWfl(GString ixp,
            GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis,
            GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu, GString pocListu, GInt32 pocPriloh, GInt32 pocStran,
            GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
            GInt16 porZast, GString licZast, GString zastTxt, GDateTime? datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod,
            GInt16 stUtaj, GString umisteni, GString? idVnitrAdr, GString utvar, GInt16 zakonRok, GInt16 zakonCislo,
            GString? paragraf, GString odstavec, GString pismeno,

            //     Znacka nase slouzi pro vlozeni znacky nase vyplnovane lidmi z prepazky.
            //     Načítají ji funkce Evidovat cizí písemnost a Prijeti_pisemnosti12.
            //     Znacka nase se nacita v teto funkci jiz od verze 489.9.
            //     Znacka se muze vlozit do aktZnacka (ala Nase znacka, kterou mam v MSL) pouze v pripade, ze aktZnacka je prazdna.
            GString znackaNase,

            //     Viz výše.
            //     Operátor v prepazce nebyl obeznámen s naším interním značkováním a spisVedenyNaPracovisti nemohl vyplňovat,
            //     tudíž bylo toto oddělené vlastní značky na jiný řádek.
            GString spZnNase,

            GDateTime? datDoruc,
            bool zapisHist);

        /// <summary>
        /// Shorter overload that stops after umisteni. It cannot pass the internal address, legal
        /// reference, znackaNase, spZnNase or datDoruc, so callers needing any of these must use
        /// the long overload.
        /// </summary>
        GDateTime PodaniCiziPisemnostiDoWfl(GString ixp,
           GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis,
           GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu, GString pocListu, GInt32 pocPriloh, GInt32 pocStran,
           GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
           GInt16 porZast, GString licZast, GString zastTxt, GDateTime? datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod,
           GInt16 stUtaj, GString umisteni,
           bool zapisHist);

        #endregion

        /// <summary>
        /// Takes no arguments. It returns the list for the current caller's context.
        /// </summary>
        DataTable SeznamHromadneZpracovanychDokumentu();

        /// <summary>
        /// ixp is nullable, so the call is allowed without a document.
        /// </summary>
        DataTable GetPrioritniVlastnostiDetail(GString? ixp);

        #region Storno

        /// <summary>
        /// Undoes a cancellation. The duvod is required here, as it is for StornovaniDokumentuWfl.
        /// </summary>
        GDateTime ZruseniStornaDokumentu(GString ixp, GString duvod, GDateTime datZmena);

        /// <summary>
        /// Bulk counterpart of ZruseniStornaDokumentu. One duvod applies to all documents.
        /// </summary>
        IGGroupResult HromadneZruseniStornaDokumentu(GString duvod, GIxpDatZmena[] pisemnosti);

        #endregion

        #region vyridovani

        #region vyridovani Gwfl

        /// <summary>
        /// serCislo picks one request of the document. OdstranZadostiOPodpisNepovinne below works
        /// on the document as a whole.
        /// </summary>
        void OdstranZadostOPodpis(GString ixp, GInt32 serCislo);
        /// <summary>
        /// Works on the whole document and takes no serCislo.
        /// </summary>
        void OdstranZadostiOPodpisNepovinne(GString ixp);
        /// <summary>
        /// Needs serCislo together with the from and to functions, not serCislo alone.
        /// </summary>
        void ZneplatniZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunOd, GString ixsFunKomu);
        /// <summary>
        /// Changes only the priority. The request is still picked by serCislo together with the
        /// from and to functions.
        /// </summary>
        void ZmenPriorituZadostiOPodpis(GString ixp, GInt32 serCislo, GInt16 priorita, GString ixsFunOd, GString ixsFunKomu);
        /// <summary>
        /// Picks the request by ixsSpd instead of serCislo.
        /// </summary>
        void SchvalovaciProcesOdstranPozadavek(GString ixp, GString ixsSpd);

        /// <summary>
        /// Prida pozadavek k pisemnosti
        /// </summary>
        /// <param name="ixp">ixp pisemnosti</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        void VlozZadostOPodpis(GString ixp, GInt32 serCislo);

        /// <summary>
        /// Single-recipient form of the bulk request. The result reports the outcome per document,
        /// not one overall success.
        /// </summary>
        IGGroupResult HromadnePridejZadostOPodpis(GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// Takes several recipients in one call. Each document in pisemnosti gets the same request
        /// type, activity and ixbElp values.
        /// </summary>
        IGGroupResult HromadnePridejZadostOPodpis(List<GString> ixsFunKomus, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GIxpDatZmena[] pisemnosti);

        /// <summary>
        /// sPri is optional and defaults to null. The GInt32 result has the same type as the
        /// serCislo that other request methods take.
        /// </summary>
        GInt32 PridejZadostOPodpis(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GInt16? sPri = null);

        /// <summary>
        /// Adds ixsFunOd, datVyrizPlan, priorita and uzo to the short overload. Here sPri has no
        /// default and must be given, even as null.
        /// </summary>
        GInt32 PridejZadostOPodpis(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GInt16? sPri,
             GDateTime datVyrizPlan, GInt16 priorita, GString uzo);

        /// <summary>
        /// Same as the overload above with ixsDpo added at the end.
        /// </summary>
        GInt32 PridejZadostOPodpis(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GInt16? sPri,
                GDateTime datVyrizPlan, GInt16 priorita, GString uzo,
                 GString ixsDpo);

        /// <summary>
        /// Moves datumOd by dniPrac working days, not calendar days.
        /// </summary>
        GDateTime VratDatumPosunutyDlePracDni(GDateTime datumOd, GInt16 dniPrac);

        /// <summary>
        /// uzo defaults to an empty string and prizFikceVyrizen to 0, so callers may leave both
        /// out.
        /// </summary>
        void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov,
            GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, short priorita, GInt16 datPozad, string uzo = "", int prizFikceVyrizen = 0);

        /// <summary>
        /// Differs from the overload above only by radekSab, placed after sPri. Positional callers
        /// must keep this order.
        /// </summary>
        void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov,
             GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, GInt16 radekSab, short priorita, GInt16 datPozad, string uzo = "", int prizFikceVyrizen = 0);

        /// <summary>
        /// The only overload that takes akceEpk and prizKonv. It has no defaults, and uzo and
        /// prizFikceVyrizen are GString and GInt16 here rather than string and int.
        /// </summary>
        void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov,
             GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, GInt16 radekSab, short priorita, GInt16 datPozad, GString uzo,
               GInt16 prizFikceVyrizen, GInt16 akceEpk, GInt16 prizKonv);

        /// <summary>
        /// Same as the overload below without ixbElp.
        /// </summary>
        GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim);

        GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim, GString ixbElp);
        /// <summary>
        /// Takes the same parameters as the four-argument SchvalovaciProcesPripravPredpis.
        /// </summary>
        GString SchvalovaciProcesPredpisPredpln(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim);

        /// <summary>
        /// Shorter form of SchvalovaciProcesVlozPredpisDoEpk2, without ixb and pravaSpis.
        /// </summary>
        void SchvalovaciProcesVlozPredpisDoEpk(GString ixp, GString ixsSpd);

        void SchvalovaciProcesVlozPredpisDoEpk2(GString ixp, GString ixsSpd, GString ixb, GInt16 pravaSpis);

        /// <summary>
        /// Editace pozadavku k pisemnosti
        /// </summary>
        /// <param name="ixp">ixp pisemnosti</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        /// <param name="ixsFunKomu"></param>
        /// <param name="typPozadavku"></param>
        /// <param name="typPozadavkuText"></param>
        /// <param name="schPov"></param>
        /// <param name="schUroven"></param>
        /// <param name="ixsSro"></param>
        /// <param name="datVyrizPlan"></param>
        /// <param name="sPri"></param>
        /// <param name="priorita">hodnota ciselniku priorita</param>
        /// <param name="uzo"></param>
        /// <param name="dnuPozad"></param>
        void SchvalovaciProcesEditaceUkonu(GString ixp, GInt32 serCislo, GString ixsFunKomu, GInt16 typPozadavku, GString typPozadavkuText, GInt16 schPov, GInt16 schUroven, GString ixsSro, GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita, GString uzo, GInt16 dnuPozad);

        /// <summary>
        /// Editace pozadavku k pisemnosti
        /// </summary>
        /// <param name="ixp">ixp pisemnosti</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        /// <param name="ixsFunKomu"></param>
        /// <param name="typPozadavku"></param>
        /// <param name="typPozadavkuText"></param>
        /// <param name="schPov"></param>
        /// <param name="schUroven"></param>
        /// <param name="ixsSro"></param>
        /// <param name="datVyrizPlan"></param>
        /// <param name="sPri"></param>
        /// <param name="priorita">hodnota ciselniku priorita</param>
        /// <param name="uzo"></param>
        /// <param name="dnuPozad"></param>
        /// <param name="prizFikceVyrizen"></param>
        void SchvalovaciProcesEditaceUkonu(GString ixp, GInt32 serCislo, GString ixsFunKomu, GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven, GString ixsSro, GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita, GString uzo, GInt16 dnuPozad, GInt16 prizFikceVyrizen);

        /// <summary>
        /// The only editing overload that carries akceEpk and prizKonv, matching the third
        /// SchvalovaciProcesPripravUkon overload.
        /// </summary>
        void SchvalovaciProcesEditaceUkonu(GString ixp, GInt32 serCislo, GString ixsFunKomu, GInt16 typPozadavku, GString typPozadavkuText,
            GInt16 schPov, GInt16 schUroven, GString ixsSro, GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita, GString uzo, GInt16 dnuPozad, GInt16 prizFikceVyrizen, GInt16 akceEpk, GInt16 prizKonv);

        /// <summary>
        /// Vyřízení žádosti o podpis.
        /// </summary>
        /// <param name="ixp">unikatni identifikator dokumentu</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        /// <param name="ixsFunVyriz">f</param>
        /// <param name="zpusVyriz">zpusVzrizeni</param>
        /// <param name="vyrizeniTxt">textVyr</param>
        /// <param name="datVyriz">skutecne vyrizeno</param>
        /// <param name="ixbVyrizEpk">nove ixb pozadavku pro vyrizeni vyrizenych v epk fazi 1</param>
        void VyridZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz, GInt16 zpusVyriz, GString vyrizeniTxt, GDateTime datVyriz, GString ixbVyrizEpk);

        /// <summary>
        /// Vyřízení žádosti o podpis.
        /// </summary>
        /// <param name="ixp">unikatni identifikator dokumentu</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        /// <param name="ixsFunVyriz">f</param>
        /// <param name="zpusVyriz">zpusVzrizeni</param>
        /// <param name="vyrizeniTxt">textVyr</param>
        /// <param name="datVyriz">skutecne vyrizeno</param>
        /// <param name="typPozadPodV">typPozadPodV</param>
        /// <param name="ixbVyrizEpk">nove ixb pozadavku pro vyrizeni vyrizenych v epk fazi 1</param>
        void VyridZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz, GInt16 zpusVyriz, GString vyrizeniTxt, GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk);

        /// <summary>
        /// Takes config by value, so it cannot hand a replaced config back to the caller the way
        /// CompleteConfig can.
        /// </summary>
        void VyrizeniZadostiEpk(GEpkVyrizConfig config);

        /// <summary>
        /// config is passed by ref, so the callee may change or replace the caller's instance. Call
        /// it before VyrizeniZadostiEpk or FinishEpkSettlement if those need the completed values.
        /// </summary>
        void CompleteConfig(ref GEpkVyrizConfig config);

        void FinishEpkSettlement(GEpkVyrizConfig config);

        /// <summary>
        /// Testuje moznost vyrizeni konkretniho pozadavku, s volanim funkce ReservedMethods.VyridZadostOPodpis_TestUspesnosti
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="serCislo"></param>
        /// <param name="ixsFunVyriz"></param>
        /// <param name="zpusVyriz"></param>
        /// <param name="vyrizeniTxt"></param>
        /// <param name="datVyriz"></param>
        /// <param name="typPozadPodV"></param>
        /// <param name="ixbVyrizEpk"></param>
        void TestUspesnostiVyrizeniZadostiOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz, GInt16 zpusVyriz, GString vyrizeniTxt, GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk);

        /// <summary>
        /// Schvaleni dokumentu a vyrizeni zadosti o podpis.
        /// </summary>
        /// <param name="ixp">unikatni identifikator dokumentu</param>
        /// <param name="poznamka"></param>
        /// <param name="datSchval"></param>
        /// <param name="ixsFunSchval"></param>
        /// <param name="datZmena">verze objektu</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        /// <param name="zpusVyriz">zpusVzrizeni</param>
        /// <param name="vyrizeniTxt">textVyr</param>

        void SchvalDokumentAVyridZadostOPodpis(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena, GInt32 serCislo, GInt16 zpusVyriz, GString vyrizeniTxt);
        /// <summary>
        /// Same as the overload above with ixbVyrizEpk added at the end.
        /// </summary>
        void SchvalDokumentAVyridZadostOPodpis(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena, GInt32 serCislo, GInt16 zpusVyriz, GString vyrizeniTxt, GString ixbVyrizEpk);

        /// <summary>
        /// Metoda Vyrídí žádost o podpis standardním způsobem. Dále také provede obsah pozadavku v jazyce IL, pokud je tato nastavena v polozce ixbIL.
        /// </summary>
        /// <param name="ixp">unikatni identifikator dokumentu</param>
        /// <param name="serCislo">poradove cislo pozadavku</param>
        /// <param name="ixsFunVyriz">ixs vyřizovatele</param>
        /// <param name="zpusVyriz">zpusob vyřízení žádosti o podpis</param>
        /// <param name="vyrizeniTxt">text vyřízení</param>
        /// <param name="datVyriz">datum vyřízení</param>
        /// <param name="typPozadPodV">typ požadavku vyřízení</param>
        /// <param name="ixbVyrizEpk">nove ixb pozadavku pro vyrizeni vyrizenych v epk fazi 1</param>
        /// <param name="otiskCertifikatu"></param>
        /// <param name="souborStream"></param>
        /// <param name="nazevSouboru"></param>
        void VyridZadostOPodpisAZkontrolujPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz, GInt16 zpusVyriz, GString vyrizeniTxt, GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk, GString? otiskCertifikatu, System.IO.Stream souborStream, String nazevSouboru, bool podepsanoVcetneCasRazitka);
        #endregion

        #region vyridovani Gwfl3

        /// <summary>
        /// Schválí dokument
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="poznamka"></param>
        /// <param name="datSchval"></param>
        /// <param name="ixsFunSchval"></param>
        /// <param name="datZmena"></param>
        /// <returns></returns>
        GDateTime SchvalDokument(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena);

        #endregion
        #endregion

        #region operace - Preevidovat na jinou evideci

        // metoda je pouzivana pro stav Pp - Preevidovano na jinou evidenci a jiny TE_Identifikator
        GDateTime PreevidujDoSamEvidence(GString ixp, GString ixsExt, GString extAktZnacka, GString barcode, GString duvod, GDateTime datZmena);

        // metoda je pouzivana pro stav Pe - Preevidovan na nahrad. evidenci a jiny TE_Identifikator
        GDateTime OznacJakoPreevidovaniZNahradniEvidence(GString ixp, GString extAktZnacka, GString barcode, GString duvod, GDateTime datZmena);

        /// <summary>
        /// Withdraws an approval and needs the current datZmena, as SchvalDokument does.
        /// </summary>
        GDateTime OdschvalDokument(GString ixp, GDateTime datZmena);

        /// <summary>
        /// Nastavi priznak Zobrazovat zastupem na IRP nebo na OOZ.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="prizZobZast"></param>
        /// <param name="duvod"></param>
        /// <returns></returns>
        GDateTime NastavPriznakZobrZastupemIRP(GString ixp, GDateTime datZmena, GInt16 prizZobZast, GString duvod);

        /// <summary>
        /// typDb chooses which database is checked, so the same ixp can give different answers for
        /// different typDb values.
        /// </summary>
        bool ExistujiPrilohyDokumentu(GString ixp, TypDatabazeEnum typDb);

        /// <summary>
        /// Narrower than ExistujiPrilohyDokumentu: only active attachments count, checked against
        /// the chosen typDb.
        /// </summary>
        bool ExistujiAktivniPrilohyDokumentu(GString ixp, TypDatabazeEnum typDb);

        /// <summary>
        /// typDb chooses the database checked for sending records, as in ExistujiPrilohyDokumentu.
        /// </summary>
        bool ExistujeOdeslaniDokumentu(GString ixp, TypDatabazeEnum typDb);

        bool ExistujiDotceneSubjektyDokumentu(GString ixp);

        /// <summary>
        /// Checks the ownership history for the unit, not only the current owner.
        /// </summary>
        bool JeVlastnikSuHist(GString ixp, GString ixsSu);

        /// <summary>
        /// Function-level counterpart of JeVlastnikSuHist.
        /// </summary>
        bool JeVlastnikFunHist(GString ixp, GString ixsFun);

        bool ExistujiKopieDokumentu(GString ixp);

        bool JeKopieDokumentu(GString ixp);

        /// <summary>
        /// Returns the identifier of the original document. JeKopieDokumentu tells whether ixp is a
        /// copy at all.
        /// </summary>
        GString GetIxpOrig(GString ixp);

        #endregion

        #region operace - Vlozit dokument do spisu

        /// <summary>
        /// datumZmeny is the version the change is based on, as datZmena is in the other change
        /// methods.
        /// </summary>
        GDateTime VlozitDokumentDoSpisuWfl(GString ixpSpis, GString ixpPis, GDateTime datumZmeny);

        /// <summary>
        /// Takes both the document and the file, because the same document may be looked up in
        /// different files.
        /// </summary>
        GString GetFunVlozilDoSpisu(GString ixp, GString ixpSpis);

        GString GetIxsFunTvurce(GString ixp);

        GString GetIxpInitSpisu(GString ixpSpis);

        #endregion

        #region operace - Klicova slova

        bool ExistujiKlicovaSlovaDokumentu(GString ixp);

        #endregion

        #region operace - Souvisejici dokumenty

        /// <summary>
        /// iZrusene defaults to true, so a call with only ixp uses that default.
        /// </summary>
        bool ExistujiSouvisejiciDokumenty(GString ixp, bool iZrusene = true);

        #endregion

        #region Distribuovani dokumentu

        /// <summary>
        /// Single-document form of HromadnePrideleniDoWfl. It returns a GDateTime, while the bulk
        /// form returns per-item group results.
        /// </summary>
        GDateTime PrideleniDoWfl(GString ixp, GDateTime datumZmena, GString ixsSuDo, GString ixsFunDo, bool primo);

        IGGroupResult HromadnePrideleniDoWfl(GIxpDatZmena[] ixpDatZmena, GString ixsSuDo, GString ixsFunDo, bool primo);

        /// <summary>
        /// cilStavRedi is a plain short, not a GInt16 like typAut.
        /// </summary>
        IGGroupResult HromadnePredaniPridelenychNeboNerozdelenychWflPresTemp(GWflIxpDatZmena[] ixpDatZmena, GString ixsSuDo, GString ixsFunDo, short cilStavRedi, GInt16 typAut);

        /// <summary>
        /// The source unit and function are given, not the target, because this call takes
        /// documents over rather than handing them out.
        /// </summary>
        IGGroupResult HromadnePrevzetiDoWflPresTemp(GWflIxpDatZmena[] ixpDatZmena, GString _ixsSuOd, GString _ixsFunOd, short cilStavRedist, GInt16 typAut);

        #endregion 

        /// <summary>
        /// Cancels a document. Bulk cancelling goes through HromadneStornovani.
        /// </summary>
        GDateTime StornovaniDokumentuWfl(GString ixp, GString duvod, GDateTime datZmena);

        #region pomocne_metody

        /// <summary>
        /// Takes an organisational unit, not a document.
        /// </summary>
        GString NactiIxsTre(GString ixsSu);

        /// <summary>
        /// Volame v podinfrastrukture po updatu dokumentu pro univerzalni spravu souboru.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        GString NactiIxsTypDokumentu(GString ixp);

        /// <summary>
        /// Reads the datZmena that the change methods take as the object version. Use it when a
        /// caller has no current value at hand.
        /// </summary>
        GDateTime NactiDatZmenaDokumentu(GString ixp);

        /// <summary>
        /// One of four existence checks, each against a different table, for the same ixp.
        /// </summary>
        bool ExistujeZaznamVWflspid(GString ixp);

        /// <summary>
        /// Same existence check against a different table.
        /// </summary>
        bool ExistujeZaznamVSslspid(GString ixp);

        /// <summary>
        /// Same existence check against a different table.
        /// </summary>
        bool ExistujeZaznamVSslsdcj(GString ixp);

        /// <summary>
        /// Same existence check against a different table.
        /// </summary>
        bool ExistujeZaznamVWflspidxx(GString ixp);
        /// <summary>
        /// The bool result tells whether the owner was found. Treat ixsFun and ixsSu as meaningful
        /// only when it is true.
        /// </summary>
        bool NactiVlastnikaDokumentu(GString ixp, out GString ixsFun, out GString ixsSu);

        #region operace - Predani vlastnictvi dokumentu

        /// <summary>
        /// Testuje pravo zobrazeni dokmentu uzivatelem.
        /// </summary>
        /// <param name="ixsFunAkt"></param>
        /// <param name="ixsFunUziv"></param>
        /// <returns></returns>
        bool UzivatelMuzeZobrazitDokDleSfu(GString ixsFunAkt, GString ixsFunUziv);

        /// <summary>
        /// Testuje pravo editovat dokument uzivatelem.
        /// </summary>
        /// <param name="ixsFunAkt"></param>
        /// <param name="ixsFunUziv"></param>
        /// <returns></returns>
        bool UzivatelMuzeEditovatDokDleSfu(GString ixsFunAkt, GString ixsFunUziv);

        /// <summary>
        /// Testuje pravo editovat nevlastni dokument uzivatelem.
        /// </summary>
        /// <param name="ixsFunAkt"></param>
        /// <param name="ixsFunUziv"></param>
        /// <returns></returns>
        bool UzivatelMuzeEditovatNevDokDleSfu(GString ixsFunAkt, GString ixsFunUziv);

        #endregion

        /// <summary>
        /// Reads one value by ixp. Returns GString.
        /// </summary>
        GString GetSpZn(GString ixp);

        /// <summary>
        /// Finds a file by its register, year and order number instead of by ixp.
        /// </summary>
        GString GetIxpSpis(GString denik, GInt16 rok, GInt32 porCislo);

        /// <summary>
        /// The name comes back through the out parameter together with the reference mark.
        /// </summary>
        GString GetAktZnacka(GString ixp, out GString nazev);

        /// <summary>
        /// Returns the current reference mark and also hands back the name, file type, file flag
        /// and document state through out parameters.
        /// </summary>
        GString GetAktZnackaPrizSpisStavSpis(GString ixp, out GString nazev, out GInt16 typSpis,
            out GInt16 prizSpis, out GInt16 stavPis);

        /// <summary>
        /// Reads one value by ixp. Returns GInt16.
        /// </summary>
        GInt16 GetSPrij(GString ixp);

        /// <summary>
        /// Reads one value by ixp. Returns GString.
        /// </summary>
        GString GetZkratkaTypuPisemnosti(GString ixp);

        /// <summary>
        /// Takes ixsZup. GetStavSulDleIxp below reaches the same kind of state from a document ixp.
        /// </summary>
        GInt16 GetStavSul(GString ixsZup);

        /// <summary>
        /// Reads one value by ixp. Returns GInt16.
        /// </summary>
        GInt16 GetTypAg(GString ixp);

        /// <summary>
        /// Document-based counterpart of GetStavSul.
        /// </summary>
        GInt16 GetStavSulDleIxp(GString ixp);

        /// <summary>
        /// Reads a date by ixp.
        /// </summary>
        GDateTime GetDatSkartaceDleIxp(GString ixp);

        /// <summary>
        /// Returns a plain bool, unlike IsSpis, which returns the file type.
        /// </summary>
        bool JeSpis(GString ixp);

        #endregion

        /// <summary>
        /// Has separate parameters for each field. OpravaDokumentuWfl takes whole DataSets instead.
        /// </summary>
        GDateTime OpravaDokumentu(GString ixp, GDateTime datZmena, GString aktZnacka, GString nazev, GString ixsTyp, GString spisPl, GString spisZnak, GDateTime? datPrijPod, GInt16 stUtajId, GString umisteni);

        /// <summary>
        /// Takes whole document and delivery DataSets instead of single fields.
        /// </summary>
        GDateTime OpravaDokumentuWfl(GString ixp, GDateTime datZmena, DetailWflDokumentuDataSet dok, DetailDoruceniDataSet doruc);

        /// <summary>
        /// Selected by typMailu, the same key PredplnitMailSubject uses.
        /// </summary>
        WfldtomDataSet Wfldtom(GInt16 typMailu);

        /// <summary>
        /// Uses the same typMailu key as Wfldtom.
        /// </summary>
        string PredplnitMailSubject(GInt16 typMailu);

        /// <summary>
        /// GetJDokumentPripravenkFyzDoevidovani
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        bool JeDokumentPripravenkFyzDoevidovani(GString ixp);

        /// <summary>
        /// GetJDokSchvalen
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        bool JeDokSchvalen(GString ixp);

        /// <summary>
        /// Sets both flags in one call against one datZmena.
        /// </summary>
        GDateTime NastavWflPriznakySFyzSEle(GString ixp, GInt16 sfyz, GInt16 sele, GDateTime datZmena);

        /// <summary>
        /// Takes only ixp and returns a GString.
        /// </summary>
        GString FormaDokumentuDoplnkoveInfo(GString ixp);

        /// <summary>
        /// Returns nothing, like OznacDokumentJakoPrecteny.
        /// </summary>
        void OznacDokumentJakoNePrecteny(GString ixp);

        /// <summary>
        /// Counterpart of OznacDokumentJakoNePrecteny.
        /// </summary>
        void OznacDokumentJakoPrecteny(GString ixp);

        /// <summary>
        /// Returns nothing, although uzo is also passed to the request methods.
        /// </summary>
        void NastavPriznakUZO(GString ixp, GString uzo);

        /// <summary>
        /// Needs the current datZmena, like the other change methods.
        /// </summary>
        GDateTime ZmenitUmisteni(GString ixp, GDateTime datZmena, GString umisteni);

        /// <summary>
        /// Sets the year and description together against one datZmena.
        /// </summary>
        GDateTime NastavitRokSpoUda(GString ixp, GDateTime datZmena, GInt16 rokSpoUda, GString popisSpoUda);

        /// <summary>
        /// Same as NastavitRokSpoUda with an extra rezim argument.
        /// </summary>
        GDateTime NastavitRokSpoUda2(GString ixp, GDateTime datZmena, GInt16 rokSpoUda, GString popisSpoUda, GInt16 rezim);

        /// <summary>
        /// prizPozSkar, duvodPozSkar and rokDo are set together in one call.
        /// </summary>
        GDateTime PozastavitSkartacniOperaci(GString ixp, GDateTime datZmena, GInt16 prizPozSkar, GString duvodPozSkar, GInt16 rokDo);

        /// <summary>
        /// Volat v transaction scope.
        /// </summary>
        /// <param name="ixpOrig"></param>
        /// <param name="ixpKopie"></param>
        /// <param name="datZmena"></param>
        /// <param name="ixbObrazu"></param>
        /// <param name="ixbPriloh"></param>
        /// <param name="kopirujVlastnosti"></param>
        /// <returns></returns>
        GDateTime DuplikatDokumentu(GString ixpOrig, ref GString ixpKopie, GDateTime datZmena, GString ixbObrazu, string[] ixbPriloh, bool kopirujVlastnosti);

        /// <summary>
        /// Adds elePredKonv, kopirujKlSlova and datPod to the short overload. ixpKopie is passed by
        /// ref, so the callee may set the identifier of the copy.
        /// </summary>
        GDateTime DuplikatDokumentu(GString ixpOrig, ref GString ixpKopie, GDateTime datZmena, GString ixbObrazu, int elePredKonv, string[] ixbPriloh, bool kopirujVlastnosti, bool kopirujKlSlova, GDateTime datPod);

        /// <summary>
        /// ixpKopie is ref here as well, so the caller reads back which document the detached
        /// attachment ended up in.
        /// </summary>
        GDateTime OdpojeniPrilohy(GString ixpOrig, ref GString ixpKopie, GDateTime datZmena, GString ixbPrilohy, GInt32 porCisloPrilohy);

        /// <summary>
        /// Unlike OdpojeniPrilohy, this returns a GString, not a new datZmena, and ixpKopie is
        /// passed by value.
        /// </summary>
        GString PresunPrilohy(GString ixpOrig, GString ixpKopie, GDateTime datZmena, GString ixbPrilohy, GInt32 porCisloPrilohy);

        /// <summary>
        /// Takes both the document and the file, with the file's datumZmenySpisu, not the
        /// document's.
        /// </summary>
        GDateTime ZmenitDatumVlozeniDoSpisu(GString ixp, GString ixpSpis, GDateTime datumZmenySpisu, GDate datOd);

        /// <summary>
        /// Needs the current datZmena, like the other change methods.
        /// </summary>
        GDateTime ZmenitDatumPodani(GString ixp, GDateTime datZmena, GDateTime datPod);

        /// <summary>
        /// Returns a GString built for one ixp.
        /// </summary>
        GString GetSeznamCjKamByloPriorovano(GString ixp);

        /// <summary>
        /// Takes a raw select string instead of an ixp. The caller supplies the whole query text.
        /// </summary>
        GString ExterniIdentifikatorDleSelectu(string select);

        /// <summary>
        /// Editace subjektu dokumentu pro byt nastaven atribut vecneSpravni.
        /// </summary>
        /// <param name="_ixp"></param>
        /// <param name="_vec"></param>
        void UpdateVecWflspid(GString _ixp, GString _vec);

        /// <summary>
        /// Updatuje poznamku z tab. WFLDPZN. Pri neexistujici poznamce, bude zalozena.
        /// </summary>
        /// <param name="_ixp"></param>
        /// <param name="_ixsSu"></param>
        /// <param name="_poznamka"></param>
        void UpdatePoznamkaWfldpzn(GString _ixp, GString _ixsSu, GString _poznamka);

        /// <summary>
        /// GetJeDokumentZNeuplnehoElPodani
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        bool JeDokumentZNeuplnehoElPodani(GString _ixp);

        /// <summary>
        /// Returns a DataTable, so more than one row can match _text.
        /// </summary>
        System.Data.DataTable HledejDleBarcode(GString _text);

        /// <summary>
        /// Pro ixp dokumentu vraci barcode(Ms2.001307).
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        GString GetBarcode(GString _ixp);

        #region Formuláře

        /// <summary>
        /// Vrati seznam formularu, ktery jsou priradeny danemu typu dokumentu.
        /// </summary>
        /// <param name="ixsTyp"></param>
        /// <returns></returns>
        IList<GSslvfrmDto> SeznamDostupnychFormularuDokumentu(GString ixsTyp);

        /// <summary>
        /// Vrati seznam formularu dokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        IList<GSslvfrpDto> SeznamFormularuKDokumentu(GString ixp);

        /// <summary>
        /// Prida vybrane formulare k dokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixs_frm_gforms"></param>
        void PridejFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms);

        /// <summary>
        /// Nastavi formulare k dokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixs_frm_gforms"></param>
        void NastavFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms);

        /// <summary>
        /// Odebere vybrane formulare z dokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixs_frm_gforms"></param>
        void OdeberFormulareZDokumentu(GString ixp, GString[] ixs_frm_gforms);
        #endregion


    }

    #endregion
}
