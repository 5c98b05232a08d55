using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Signature book object; unlike the services above it derives from IGObject.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GPodpisovaKniha")]
    public interface IGPodpisovaKniha : IGObject
    {
        #region Filters

        /// <summary>
        /// Filters are combined across the params array; an empty array applies none.
        /// </summary>
        SeznamPodpisovaKnihaDataSet PrehledZadosti(params GFilter<ColPodpisovaKniha>[] filters);
        /// <summary>
        /// Same filter form as PrehledZadosti but for requests already handled.
        /// </summary>
        SeznamPodpisovaKnihaDataSet PrehledVyrizenychZadosti(params GFilter<ColPodpisovaKniha>[] filters);
        /// <summary>
        /// Kept for existing callers; new code calls ExistsNevyrizenyEpkRequest, which only counts
        /// requests not yet handled.
        /// </summary>
        [Obsolete("Použijte novější metodu ExistsNevyrizenyEpkRequest")]
        bool ExistsEpkRequest(GString ixp);
        /// <summary>
        /// True when the entry has a request that is not yet handled.
        /// </summary>
        bool ExistsNevyrizenyEpkRequest(GString ixp);
        /// <summary>
        /// Functions that a bulk handover may target for the given entry.
        /// </summary>
        SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable SeznamFunkciProHromadnePredani(GString ixp);
        /// <summary>
        /// Persons allowed to act on the given entry.
        /// </summary>
        SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable SeznamOpravnenychOsob(GString ixp);
        /// <summary>
        /// Function groups used for signing, the groups that JeFunkceVeSkupineFunkci tests against.
        /// </summary>
        SeznamSkupinFunkciProPodpisDataSet.SeznamDataTable SeznamSkupinFunkciProPodpis();
        /// <summary>
        /// Tests membership of one function in one function group.
        /// </summary>
        bool JeFunkceVeSkupineFunkci(GString ixs_fun, GString ixs_sfu);
        /// <summary>
        /// Checks for an approval step of the given process on the entry.
        /// </summary>
        bool ExistujeUkonSchvaleni(GString ixp, GString ixsSpd);
        /// <summary>
        /// Overload keyed by the target function.
        /// </summary>
        bool ExistujeZadost(GString ixp, GString ixsFunKomu);
        /// <summary>
        /// Value derived from the file type category ktgTyp.
        /// </summary>
        GInt16 GetPrizAutVyriz(GInt16 ktgTyp);
        /// <summary>
        /// prizSys selects which state is read for the entry.
        /// </summary>
        GInt16 GetStavVyriz(GString ixp, GInt16 prizSys);
        /// <summary>
        /// prizSys also selects which ixsSpd is returned.
        /// </summary>
        GString GetIxsSpd(GString ixp, GInt16 prizSys);
        /// <summary>
        /// Value read for the given role ixsSro.
        /// </summary>
        GInt16 GetSchRoleChar(GString ixsSro);
        /// <summary>
        /// Overload keyed by the source function and the handling mode.
        /// </summary>
        bool ExistujeZadost(GString ixp, GString ixsFunOd, GInt16 zpusVyriz);
        /// <summary>
        /// Počet šablon, které existují u dané kategorie typů spisu (spis, dokument, zadost)
        /// </summary>
        /// <param name="ktgTyp">Identifikátor kategorie typů spisu (spis, dokument, zadost)</param>        
        int GetPocetSablon(GInt32 ktgTyp);
        /// <summary>
        /// Count for the given entry, returned as GInt16.
        /// </summary>
        GInt16 PocetPredpisu(GString ixp);
        /// <summary>
        /// History of the approval process for the entry.
        /// </summary>
        SchvalovaciProcesDataSet SchvalovaciProcesHistorieSchvalovani(GString ixp);
        /// <summary>
        /// Approval process rows after applying the given filters.
        /// </summary>
        SchvalovaciProcesDataSet SchvalovaciProces(GString ixp, params GFilter<ColWflhzps>[] filters);
        /// <summary>
        /// jenEpk limits the rows to the EPK part.
        /// </summary>
        SchvalovaciProcesDataSet SchvalovaciProces(GString ixp, bool jenEpk, params GFilter<ColWflhzps>[] filters);
        /// <summary>
        /// Steps of the template ixsSsa.
        /// </summary>
        SchvalovaciProcesUkonySablonyDataSet SchvalovaciProcesUkonySablony(GString ixsSsa);
        /// <summary>
        /// Counts are returned split into not yet done, positive and negative.
        /// </summary>
        void EpkPocetPosouzeni(GString ixp, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych);
        /// <summary>
        /// Same split of counts, narrowed to one process ixsSpd.
        /// </summary>
        void EpkPocetPosouzeni(GString ixp, GString ixsSpd, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych);
        /// <summary>
        /// Signature counts with the same three-way split as the review counts.
        /// </summary>
        void EpkPocetPodpisu(GString ixp, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych);
        /// <summary>
        /// aktivni chooses between active and other requests.
        /// </summary>
        int PocetZadosti(GFilter<ColPodpisovaKniha>[] filters, bool aktivni);

        /// <summary>
        /// Nacita prehled zadosti epk rozdelenych podle funkci. 
        /// Funkce na které se v přehledu nehledí testuje na to jestli není ve skupině funkcí a samotné funkce se pak zjišťují z aktivních rolí pro hromadné předání.
        /// Pokud dojde ke shodě, zobrazí se v přehledu.
        /// </summary>
        /// <param name="filters">Zadané filtry</param>
        /// <param name="supervizor">Pokud je true, nehledí se k tomu jestli je funkce ve skupině funkcí.</param>
        SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkDataTable PrehledPoctuZadosti(List<GFilter<ColPodpisovaKniha>> filters, GString ixsFun, bool supervizor = false);
        /// <summary>
        /// True when the function is tied to a role that holds a signing step.
        /// </summary>
        bool JeFunkceNapojenaNaRoliSUkonemPodpisu(GString ixsFun);

        /// <summary>
        /// Testuje convtypid systémového úkonu
        /// </summary>
        bool JeSystemovyUkon(GInt32 serCislo);
        /// <summary>
        /// jenAktivni limits the count to active functions.
        /// </summary>
        int PocetFunkciVRoli(GString ixsSro, bool jenAktivni);

        /// <summary>
        /// Returns a value for the link between the function and the role.
        /// </summary>
        GInt32 JeAktivniZaznamWflvsfu(GString ixsFun, GString ixsSro);
        /// <summary>
        /// Returns a value for the link between the role and the template.
        /// </summary>
        GInt32 JeAktivniZaznamWflvsrf(GString ixsSro, GString ixsSsa);
        #endregion
    }
}
