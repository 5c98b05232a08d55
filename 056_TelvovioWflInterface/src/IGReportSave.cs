using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Report.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Rozhraní pro ukládání sestav.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GReportSave")]
    public interface IGReportSave
    {
        /// <summary>
        /// Saves through a ref parameter, so the caller's report object may be replaced or updated
        /// by the call.
        /// </summary>
        void Save(int zp, string Ixp, ref GReportSaveDto report);

        /// <summary>
        /// Content, signature and time stamp arrive as separate byte arrays and are stored together
        /// with the report.
        /// </summary>
        GReportSaveDto SaveReport(int zp, string IXP, IGReport report, string fname, byte[] content, byte[] signature, byte[] timestamp);

        /// <summary>
        /// otisk and ixsDpo default to null, so callers may omit both.
        /// </summary>
        byte[] CreateSignature(IGMemoryFile file, string fileName, GString otisk = null, GString ixsDpo = null);

        byte[] CreateTimeStamp(IGMemoryFile file, string fileName, GString ixsDpo = null);

        byte[] CreateSignedPdf(IGMemoryFile file, string fileName, bool addTimeStamp, GString otisk = null, GString ixsDpo = null);


        /// <summary>
        /// Otevri dokument na zaklade ixb
        /// </summary>
        GMemoryFile OtevriEDokument(GString ixb);

        /// <summary>
        /// Načte informace o reportu v el. obrazu.
        /// </summary>
        GReportSaveInfoObrazuDto NactiInfoOElektronickemObrazu(GString ixp);

        /// <summary>
        /// Uloží soubor do elektronického obrazu dokumentu.
        /// </summary>
        GString SaveToObraz(GString ixp, GString title, GString popis, string fileName, GMemoryFile f);
    }
}
