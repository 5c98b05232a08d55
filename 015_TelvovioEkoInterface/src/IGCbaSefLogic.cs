/*
 * Declares the server-bound logic contract for CBA, grouped by its own section comments into three
 * parts. The first is shared reads of activations and their history. The second is basic settings
 * keyed by skCi, plus an issuer id for the ekosvys table. The third is batch generation and
 * reading. Reads return typed DataSet tables or rows. The ekosvys settings pair an existence check
 * with a count, a create-or-update, a read and a delete.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GCbaSefLogic")]
    public interface IGCbaSefLogic : IGAppLogic
    {
        //SPOLEČNÉ
        GEkosaebDataSet.EkosaebRow NactiDetailAktivace(GString idEb, GString skCi, GString buCi, GString ixp);
        GEkosaebDataSet.EkosaebDataTable NactiSeznamAktivaci(params GFilter<FiltrEkosaeb>[] filtry);
        GEkohaebDataSet.EkohaebDataTable NactiSeznamHistoriiAktivaci(GString idEb, GString skCi, GString buCi, GString ixp);
        //ZÁKLADNÍ NASTAVENÍ
        GCbaInitDataSet.EkosbebDataTable NactiInitEkosbeb(GString skCi);
        /// <summary>
        /// Connection data comes as three numbered groups of url, user, password and certificate
        /// id, followed by a record cap and a log directory.
        /// </summary>
        void ZalozUpravInitEkosbeb(GString skCi, GInt16 aktivita, GString url1, GString url2, GString url3, GString usr1, GString usr2, GString usr3, GString psw1, GString psw2, GString psw3, GString certId1, GString certId2, GString certId3, GInt16 maxZaznamu, GString logDir);
        GInt16 PocetInitEkosvys(GString skCi);
        bool ExistujeInitEkosvys(GString skCi, GString idVystavce);
        void SmazatInitEkosvys(GString skCi, GString idVystavce);
        void ZalozUpravInitEkosvys(GString skCi, GString idVystavce, GString verDav, GString verIsdoc);
        GCbaInitDataSet.EkosvysDataTable NactiInitEkosvys(GString skCi, GString idVystavce);
        bool ExistujeBanka(GString skCi);
        List<GString> PovoleneBanky();
        void NastavEkoszsbZpr(GInt32 cisZad, GString skCi, GInt16 sZpr);
        //DÁVKY PŘÍKAZŮ
        GInt32 GenerujDavku(GString skCi, GString idVystavce, bool vsechynPredpisy, bool kumulovat, GDate datumOd, GDate datumDo, bool vkladatRC, bool vkladatDatNar, bool vkladatPocet, bool vkladatJmPrij, GString popis);
        GEkospebDataSet.EkospebRow NactiDetailHlavickyDavky(GInt32 cisDav);
        /// <summary>
        /// Has the same signature as the method on IGCbaSef, so both contracts accept the same
        /// filter arrays.
        /// </summary>
        GEkospebDataSet.EkospebDataTable NactiDavkaHlavicky(params GFilter<FiltrCBADavkaHlavicka>[] filtry);
        /// <summary>
        /// logovatGdpr is supplied on every call, so each caller decides this flag itself rather
        /// than relying on a shared setting.
        /// </summary>
        GCbaPripady.PripadyDataTable Pripady(GString vs, GString skCi, GString buCi, GString ixp, bool logovatGdpr);
        GEkodpebDataSet.EkodpebDataTable NactiEkodpeb(GInt32 cisDav, GString ixp);
        void OdstranEkospeb(GInt32 cisDav);
    }
}
