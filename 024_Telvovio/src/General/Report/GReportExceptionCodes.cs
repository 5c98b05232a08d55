/*
 * Two enums give each error of the Wfl report lists a fixed number: ServerException for where the
 * error is raised and ClientException for its text. Every value is written out, so reordering or
 * inserting members never renumbers the others.
 */
namespace Telvovio.General.Report
{
    /// <summary>
    /// Location codes of the errors the report lists of the Wfl server raise (057 GWflLists.Report.*), in
    /// GWflLists' group 239009xx.
    /// </summary>
    public enum ServerException
    {
        /// <summary>
        /// Values run in steps of one from 23900900 to 23900919 with no gaps. A new member takes
        /// 23900920, which stays in the 239009xx group and clear of the codes here.
        /// </summary>
        WflListsProvedenaVypraveniZasilekVDobeException = 23900900,
        WflListsProvedenaVypraveniZasilekVDobeIxsSu = 23900901,
        WflListsProvedenaVypraveniZasilekVDobeDatumOd = 23900902,
        WflListsProvedenaVypraveniZasilekVDobeDatumDo = 23900903,
        WflListsZasilkyVypraveneVZadanemObdobiIxsSu = 23900904,
        WflListsZasilkyVypraveneVZadanemObdobiDatumOd = 23900905,
        WflListsZasilkyVypraveneVZadanemObdobiDatumDo = 23900906,
        WflListsZasilkyVypraveneVZadanemObdobi = 23900907,
        WflListsVlastniDokumentyUzluIxsSu = 23900908,
        WflListsVlastniDokumentyUzluDatumZmenyOd = 23900909,
        WflListsVlastniDokumentyUzluDatumZmenyDo = 23900910,
        WflListsVlastniDokumentyUzluFill = 23900911,
        WflListsNovaPostaNeaktivniIxsSuPod = 23900912,
        WflListsNovaPostaNeaktivniDatumZmenyOd = 23900913,
        WflListsNovaPostaNeaktivniDatumZmenyDo = 23900914,
        WflListsNovaPostaNeaktivniFill = 23900915,
        WflListsRedistribuceKPrevzetiVsechnyIxsSu = 23900916,
        WflListsRedistribuceKPrevzetiVsechnyFill = 23900917,
        WflListsRedistribuceKPredaniVsechnyIxsSu = 23900918,
        WflListsRedistribuceKPredaniVsechnyFill = 23900919,
    }

    /// <summary>
    /// Resource codes of those errors' texts (group 239209xx).
    /// </summary>
    public enum ClientException
    {
        /// <summary>
        /// Numbered 23920900 to 23920904, a range apart from ServerException, so a number alone
        /// shows which of the two enums it belongs to.
        /// </summary>
        Wfl = 23920900,
        WflZasilky = 23920901,
        WflZasilkyIxsSu = 23920902,
        WflZasilkyDatumOd = 23920903,
        WflZasilkyDatumDo = 23920904,
    }
}
