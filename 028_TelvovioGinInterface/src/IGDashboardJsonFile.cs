/*
 * Reads dashboard JSON file records and accepts uploads, either as a single file or as a zip. Both
 * upload methods take and return the same dto inside action envelopes.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardJsonFileService")]
    [GInternalService]
    public interface IGDashboardJsonFile : IGAppLogic
    {
        GServiceReadResponse<GDashboardJsonFileDto> Read(GServiceReadRequest<GDashboardJsonFileDto> rq);

        GServiceActionResponse<GDashboardJsonFileDto> UploadFile(GServiceActionRequest<GDashboardJsonFileDto> rq);

        /// <summary>
        /// Uses the same dto type as UploadFile, so only the method chosen marks the content as a
        /// zip.
        /// </summary>
        GServiceActionResponse<GDashboardJsonFileDto> UploadZipFile(GServiceActionRequest<GDashboardJsonFileDto> rq);
    }
}
