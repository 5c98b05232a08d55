using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Extensions; // namespace declared by no part
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
//using Telvovio.Support.DataMessage.GSupport; // namespace declared by no part
using Telvovio.Ele.Server;
using Telvovio.Psr.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Report.Server.Core.Processes.Legacy; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.ToPDF.Support;
//using Telvovio.ToPDF.Support.Converting; // namespace declared by no part
//using Telvovio.ToPDF.Support.Converting.ImageData; // namespace declared by no part
//using Telvovio.ToPDF.Support.Extensions; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.CommandLine; // namespace declared by no part


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Loads a file preview by ixs, mapping the ixs to the record of its electronic file first.
    /// </summary>
    public class GIxsFilePreviewAsyncTask : GWflFilePreviewGenericAsyncTask<GWflFileFetchAsyncDataDto, GWflFileFetchAsyncResultDto>
    {
        protected override GAttachmentInfo
            LoadElDocInfo(GString ixp, GInt32 verze, ref GOperationResult<GWflFileFetchAsyncResultDto> result, GWflFileFetchAsyncDataDto options)
        {
           

            GWflEle elLogic = new GWflEle();
            var ixb = elLogic.GetIxbElObrazuProIxs(ixp);

            // A null version is passed as a null GInt16 value. The version is then taken from the
            // loaded row's SER_CISLO.
            var detailRow = elLogic.DetailEDokumentu2(ixb, verze ?? (GInt32)GInt16.Null);
            return new GAttachmentInfo
            {
                ixb = ixb,
                verze = verze ?? detailRow.SER_CISLO,
                filename = (string)detailRow.SOUBOR,
                extension = (string)detailRow.SOUBOR_PRI
            };
        }

        /// <summary>
        /// Reads attachment details by ixb directly. porCislo and ixp are not used here.
        /// </summary>
        protected override GAttachmentInfo LoadAttachmentInfo(
            GString ixp,
            GInt32 porCislo,
            GString ixb,
            GInt32 verze,
            ref GOperationResult<GWflFileFetchAsyncResultDto> result,
            GWflFileFetchAsyncDataDto options)
        {
            var detailRow = new GWflEle().DetailEDokumentu2(ixb, verze ?? (GInt32)GInt16.Null);
            return new GAttachmentInfo
            {
                ixb = ixb,
                verze = verze ?? detailRow.SER_CISLO,
                filename = (string)detailRow.SOUBOR,
                extension = (string)detailRow.SOUBOR_PRI
            };
        }
    }
}
