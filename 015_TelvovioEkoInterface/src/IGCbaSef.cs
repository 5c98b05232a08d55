/*
 * Declares a server-bound contract whose calls mostly take a bank code skCi, sometimes with a
 * batch number or request number. The calls send and fetch documents and activations, process
 * activation batches and return typed data tables for display.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GCbaSef")]
    public interface IGCbaSef : IGAppLogic
    {
        void PozadavekNaStatusPoplatnika(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 zpPuv, GInt16 zp);
        /// <summary>
        /// The GInt16 result and the textZWs out value both carry the outcome, so callers should
        /// read both.
        /// </summary>
        GInt16 OverStatusPoplatnika(GString idEb, GString skCi, GString buCi, GString ixp, out GString textZWs);
        void ZavolejUploadDokumentu(GInt32 cisDav, GString skCi, GString idVystavce);
        void ZavolejDownloadNotification(GString skCi);
        GInt16 ZavolejDownloadAktivace(GString skCi);
        /// <summary>
        /// Unlike the download calls, this one takes a file path beside skCi.
        /// </summary>
        GInt16 ReadAktivaceFromFile(GString skCi, GString path);
        /// <summary>
        /// Takes a datOd to datDo pair of GDateTime bounds and returns a GInt32.
        /// </summary>
        GInt32 ZavolejDownloadOznaceniKOpetovnemuStazeni(GString skCi, GDateTime datOd, GDateTime datDo);
        void ZpracujDavkuAktivaci(GInt32 cisZad, GString skCi, GInt16 prizUvo);
        void ZavolejUploadAktivaci(GInt32 cisZad, GString skCi, GString idVystavce);
        /// <summary>
        /// Because of params, callers may pass zero or more filters, or a prebuilt array.
        /// </summary>
        GEkospebDataSet.EkospebDataTable NactiDavkaHlavicky(params GFilter<FiltrCBADavkaHlavicka>[] filtry);
        GEkodpebDataSet.EkodpebVystDataTable NactiEkodpebVystup(GInt32 cisDav, GString ixp);
        GEkoszsbDataSet.EkoszsbDataTable SeznamAktivaciZBanky(bool zobrazPouzeNenulove, GInt32 cisZad, GString skCi);
        GEkodzsbDataSet.EkodzsbDataTable PolozkyAktivaceZBanky(GInt32 cisZad, GString skCi);
        void ZpracujEkodzsbJakoKlientNeexistuje(GString vs, GString buCi, GString skCi, GInt32 cisZad);
        void RucníParovaniPozadavku(GString ixp, GString vs, GString buCi, GString skCi, GInt16 pozAkti, GInt16 sAkti, GInt32 cisZad);
    }
}
