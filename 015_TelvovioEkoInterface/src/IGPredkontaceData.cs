/*
 * Declares the server-side contract for predkontace data, activated through the server type name
 * given in the attribute. Callers read lists and rows as DataTables, save a header row together
 * with its line table through UlozeniPredkontace, which returns a GString, and remove a record by
 * its ixsKon key.
 */
using Telvovio.General;
using System;
using System.Data;

namespace Telvovio.Eko.Interface
{
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GPredkontaceData")]
    public interface IGPredkontaceData : IGObject
    {
        DataTable GetSeznamPredkontaci(GEVyberPredkontaci filtrDat);

        DataTable GetSeznamPredkontaci(GEkoIAVolbaAlgoritmuPre algoritmus, GEVyberPredkontaci filtrDat);

        GUctRozdkonDataSet.SeznamDataTable GetRadkyPredkontace(GString ixs_kon);

        void ResetCetnosti(Int16 typCasovehoRozliseni);

        void UlozitVyber(GString ixs_kon, GString ixs_typ, GInt16 drd);

        void LandaNiablibenou(GString ixs_kon);

        void OdebratOblibenou(GString ixs_kon);

        void MesicniPosunStavu();

        void ObnoveniHistorie(Int16 typCasovehoRozliseni);

        GUctRozskonDataSet.SeznamDataTable NactiHlavickaPredkontace(GString idPredkotace);

        GString UlozeniPredkontace(GUctRozskonDataSet.SeznamRow hlavicka, GUctRozdkonDataSet.SeznamDataTable radky);

        void VymazaniPredkontace(GString ixsKon);

        GInt32 GetPocetUzivPredkontaci();

        /// <summary>
        /// errMsg is passed by ref, so an implementation can hand back a message together with the
        /// bool result.
        /// </summary>
        bool IsPovolenPrevod(GString ixs_fun, bool isEditace, bool isDataChanged, ref GString errMsg);

        DataTable GetVarianty();

        bool IsUseVariant();
    }
}
