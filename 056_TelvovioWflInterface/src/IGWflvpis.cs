using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract for links in WFLVPIS between documents and files; a link is
    /// keyed by type plus ixp1 and ixp2.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflvpis")]
    public interface IGWflvpis : IGAppLogic
    {
        /// <summary>
        /// Nastavuje aktivitu vazby vpis a zaroven aktivitu vazby vrsm (pokud podminky pro vrsm sedi)
        /// </summary>
        void NastavAktivituVazby(TypVazby typVpp, GString ixp1, GString ixp2, GInt16 activity);
        /// <summary>
        /// Same as the overload above, also recording duvod as the reason for the change.
        /// </summary>
        void NastavAktivituVazby(TypVazby typVpp, GString ixp1, GString ixp2, GInt16 activity, GString duvod);

        /// <summary>
        /// Vratí aktivitu vazby
        /// </summary>
        GInt16 AktivitaVazby(TypVazby typVpp, GString ixp1, GString ixp2);

        /// <summary>
        /// Vytvoří novou vazbu v tabulce WFLVPIS (vazba mezi dokumenty, dokument a spis apod.)
        /// </summary>
        void NovaVazba(TypVazby typVpp, GString ixp1, GString ixp2, GString poznamka);
        /// <summary>
        /// Vytvoří novou vazbu v tabulce WFLVPIS (vazba mezi dokumenty, dokument a spis apod.)
        /// </summary>
        void NovaVazba2(TypVazby typVpp, GString ixp1, GString ixp2, GString poznamka, GInt16 zmenitInsertNaUpdate);
        /// <summary>
        /// Zmena poznamky a priznaku danou vazbu
        /// </summary>
        void OpravVazbu(TypVazby typVpp, GString ixp1, GString ixp2, GString poznamka);
        /// <summary>
        /// Zmena poznamky a priznaku danou vazbu
        /// </summary>
        void OpravVazbu(TypVazby typVpp, GString ixp1, GString ixp2, GString poznamka, GInt16 prizKriz);
        /// <summary>
        /// Změna poznámky a a priznaku a DUVOD
        /// </summary>
        void OpravVazbu(TypVazby typVpp, GString ixp1, GString ixp2, GString poznamka, GInt16 prizKriz, GString duvod);
        /// <summary>
        /// Changes the link type itself, so the key moves from typVpp to typVppNew; typVpp is
        /// GInt16 here, not TypVazby.
        /// </summary>
        void OpravVazbuTypVpp(GInt16 typVpp, GInt16 typVppNew, GString ixp1, GString ixp2, GString poznamka, GInt16 prizKriz);

        /// <summary>
        /// Nastaví příznak, zda má dokument v evidenci pověřených kontaktních osob
        /// </summary>
        void NastavPrizEpk(GString ixp1, GString ixp2, GInt16 prizEpk);

        /// <summary>
        /// Counts links by the second side ixp2, while PocetSouvisejicichDokumentu counts by ixp.
        /// </summary>
        int PocetSouvisejicichDokumentu2(GString ixp2, params GFilter<ColWflvpis>[] filters);

        /// <summary>
        /// počet záznamů v seznamu souvisejících
        /// </summary>
        int PocetSouvisejicichDokumentu(GString ixp, params GFilter<ColWflvpis>[] filters);

        /// <summary>
        /// Seznam souvisejících dokumentů 
        /// </summary>
        SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuDataTable SeznamSouvisejicichDokumentu(GString ixp, params GFilter<ColWflvpis>[] filters);

        /// <summary>
        /// Vrací seznam souvisejících ÚOO
        /// </summary>
        DataTable SeznamSouvisejicichCJ(GString ixp);

        /// <summary>
        /// Vrací seznam souvisejících spisů
        /// </summary>
        DataTable SeznamSpisuSVazbouPevnaDleNs(GString ixp);

        /// <summary>
        /// Na základě infromací ze sxs vyplní tabulku SSLTPRD
        /// </summary>
        int NaplnSsltprdSouvisejicimiSpisy(GString ixpSpis);

        /// <summary>
        /// Vrací seznam souvisejících dokumentů
        /// </summary>
        DataTable SouvisejiciDokumenty(GString ixp);

        /// <summary>
        /// Vrací seznam souvisejících spisových značek
        /// </summary>
        DataTable SouvisejiciSpZn(GString ixp);

        /// <summary>
        /// seznam dokumentů ve vazbách určeného typu mezi dokumenty, u kterých je opoměnut typ agendy
        /// </summary>
        DataTable DokumentySeStejnymOdesilatelem(GString ixp);

        /// <summary>
        /// vrací seznam dokumentů, u kterých je odesílatelem stejný subjekt, dokument má bude opomenutou agendu
        /// </summary>
        DataTable DokumentySeStejnymDotcenymSubjektem(GString ixp, GInt16 typVazby, GInt16 typAg);

        /// <summary>
        /// vrací seznam dokumentů, které mají ve vazbě nastaven stejný dotčený subjekt,
        /// je opomenut typ dokumentu.
        /// </summary>
        DataTable DokumentySeStejnymDotcenymSubjektemTypyAgend(GString ixp);

        /// <summary>
        /// vrací seznam vygenerovaných úkolů
        /// </summary>
        DataTable VygenerovaneUkoly(GString ixp);

        /// <summary>
        /// vrací seznam spisů, mezi kterými existuje vazba přes stejnopisy
        /// </summary>
        DataTable SpisySouvisejiciPresStejnopisy(GString ixp);

        /// <summary>
        /// vrací detail vazby (podle vstupních parametrů) živě z DB
        /// </summary>
        void ReadWflvpisDetail(GInt16 typVpp, GString ixp1, GString ixp2, ref GInt16 aktivita, ref GString poznamka, ref GInt16 typAg, ref GDateTime datZmena, ref GString zmenuProv);
    }
}
