/*
 * Declares IGWflElObraz, bound by ActivatedObject to Telvovio.Wfl.Server.GWflElObraz. It works on
 * files tied to an ixp and identified by ixb and verze, and its operations insert content from
 * Streams, attach ElPodpis and CasoveRazitko files, and open, lock and unlock versions. It also
 * lists versions, linked documents and duplicates, and reads thumbnails and accreditation values.
 * Content goes in and comes out as Stream, except thumbnails, which return byte arrays.
 */
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflElObraz")]
    public interface IGWflElObraz : IGAppLogic
    {
        GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, Stream soubor, int prizRo, GString kovTypSoub, bool noveIxb, bool ukladatHist);
        /// <summary>
        /// This overload takes the document stream together with the ElPodpis stream and returns
        /// stavVerif and ixsCer as out values. The later overload takes no document stream and
        /// accepts those values as inputs, with prizVerif and prizSystem.
        /// </summary>
        GString VlozeniElPodpisuKObrazu(GString ixp, string elDokumentFileName, Stream elDokument, string elPodpisFileName, Stream elPodpis, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin);
        GString VlozeniCasovehoRazitkaKObrazu(GString ixp, string elDokumentFileName, Stream elDokument, string casoveRazitkoFileName, Stream casoveRazitko, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin);
        /// <summary>
        /// This overload, and the matching VlozeniCasovehoRazitkaKObrazu overload below it, receive
        /// verification state from the caller instead of reporting it back.
        /// </summary>
        GString VlozeniElPodpisuKObrazu(GString ixp, string elPodpisFileName, Stream elPodpis, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin);
        GString VlozeniCasovehoRazitkaKObrazu(GString ixp, string casoveRazitkoFileName, Stream casoveRazitko, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin);
        /// <summary>
        /// The open methods return a Stream and give the file name through an out GString.
        /// </summary>
        Stream OtevreniElektronickehoObrazu(GString ixp, GInt32 verze, out GString fileName);
        Stream OtevreniNavazanehoEDokumentu(GString ixb, out GString fileName);
        /// <summary>
        /// Takes the same ixp and verze pair as OdemceniElektronickehoObrazu, and reports zamcen
        /// through an out bool.
        /// </summary>
        Stream OtevreniAZamceniElektronickehoObrazu(GString ixp, GInt32 verze, out GString fileName, out bool zamcen);
        bool OdemceniElektronickehoObrazu(GString ixp, GInt32 verze);
        /// <summary>
        /// StavUzamceniElektronickehoObrazu exists in an ixp form and an ixb form, and both also
        /// take verze.
        /// </summary>
        StavUzamceniEnum StavUzamceniElektronickehoObrazu(GString ixp, GInt32 verze);
        StavUzamceniEnum StavUzamceniElektronickehoObrazuDleIxb(GString ixb, GInt32 verze);
        GInt16 ElektronickyObrazPouzeProCteni(GString ixp);
        GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickemObrazu(GString ixp, GInt32 verze);
        GFileIXBGorDatasetDataSet SeznamVerziElObrazu(GString ixp, GELEConst.GetIXBSetEnum ixbSetEnum);
        /// <summary>
        /// Because filters is a params array, callers may pass any number of
        /// GFilter&lt;FilSeznamNavazanychEDokumentu&gt; values. Passing none gives the
        /// implementation an empty array rather than null.
        /// </summary>
        SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixp, params GFilter<FilSeznamNavazanychEDokumentu>[] filters);
        void OznacZeNemaElObrazAElPodpis(GString ixp);
        GString GetIxbPisemnosti(GString ixp, GInt16 typElp);
        string ServDelete1VerzeElDok(GString ixb, GString ixsUlo);
        /// <summary>
        /// ServSeznamDuplicitEle and ServSeznamProblemProcesB share the return type
        /// ServSeznamDuplicitEleDataSet and the iOdstranene flag.
        /// </summary>
        ServSeznamDuplicitEleDataSet ServSeznamDuplicitEle(bool iOdstranene);
        ServSeznamDuplicitEleDataSet ServSeznamProblemProcesB(bool iOdstranene);
        GDateTime GetDatZmenaAZmenuProv(GString ixsUlo, out GString zmenuProv);
        /// <summary>
        /// A file is matched here by ixb, fileName and a GInt64 velikost, and the count comes back
        /// as a GInt16.
        /// </summary>
        GInt16 GetIdenticalFileCount(GString ixb, GString fileName, GInt64 velikost);
        bool ExistujeElektronickyObraz(GString ixp);
        void OznacZeMaPodepsanyElektronickyObraz(GString ixp, ElpCasRazitkoEnum typPodepsani);
        bool ExistujeMiniatura(GString ixb, GString ixsUlo);
        bool ExistujePripominkovanyObraz(GString ixp);
        /// <summary>
        /// Returns the thumbnail as a byte array, whereas the open methods return a Stream. It
        /// takes the same ixb and ixsUlo pair as ExistujeMiniatura.
        /// </summary>
        byte[] NactiMiniaturu(GString ixb, GString ixsUlo);
        void ObcerstviDleGrr(GString ixp, GString ixsAlv);
        GString GetKovTypSoub(GString _ixp, GString _ixb);
        /// <summary>
        /// _podpis_razitko is a plain int rather than a GInt16. GetUznAAkreditSgn adds
        /// _ixs_ulo_orig and a newTransaction flag to the same inputs.
        /// </summary>
        GInt32 GetAkreditSgn(GString _ixb_orig, GString _ixs_ulo_elp, int _podpis_razitko);
        GInt32 GetUznAAkreditSgn(GString _ixb_orig, GString _ixs_ulo_orig, GString _ixs_ulo_elp, int _podpis_razitko, bool newTransaction);
    }
}
