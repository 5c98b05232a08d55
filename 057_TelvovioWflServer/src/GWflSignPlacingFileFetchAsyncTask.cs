/*
 * Prepares a document for interactive signature placement. The generic preview task fetches the
 * file and is forced to return PDF bytes without base64 encoding. On success, the default visual
 * signature's size, image and candidate positions are attached, and only then is the content
 * base64-encoded. If no visual signature configuration is found, the result is switched to Error.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.IO;

namespace Telvovio.Wfl.Server
{
    public class GWflSignPlacingFileFetchAsyncTask : GWflFilePreviewGenericAsyncTask<GWflSignPlacingFileFetchAsyncDataDto, GWflSignPlacingFileFetchAsyncResultDto>
    {
        protected override GOperationResult<GWflSignPlacingFileFetchAsyncResultDto> RunAsync(GWflSignPlacingFileFetchAsyncDataDto d, GAsyncProgressDto lastProgress)
        {
            // Encoding is held back so the raw PDF bytes can still be read for computing
            // positions; the content is encoded only after that.
            d.convertToBase64 = false;
            d.conversion = false;
            d.alwaysConvertToPdf = true;

            // Defaults to ElDoc only when both porCislo and ixb are null or IsNull; for example, a
            // null porCislo with an ixb set gives Attachment.
            if (d.source == null)
                d.source = (d.porCislo?.IsNull ?? true) && (d.ixb?.IsNull ?? true) ? GWflFilePreviewSource.ElDoc : GWflFilePreviewSource.Attachment;
            
            GOperationResult<GWflSignPlacingFileFetchAsyncResultDto> result = base.RunAsync(d, lastProgress);
            // Any result other than Success is returned unchanged, with no progress reported.
            switch (result.Kind)
            {
                case GOperationResultKind.Success:
                    ReportProgress(50, GResources.GetResourceText(31750028));
                    var signCreateConfig = d.signCreateConfig;
                    // The config is passed by ref, so the VisualSignConfig read next is whatever
                    // this check leaves in it.
                    new GWflSecurity().CheckForBindedVisualSignPosition(ref signCreateConfig);
                    var visualSignConfig = signCreateConfig.VisualSignConfig;
                    if (visualSignConfig == null)
                    {
                        result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750029)));
                        result.Kind = GOperationResultKind.Error;
                    }
                    else
                    {
                        result.Data.DefaultSignature = new GWflSignPlacingDefaultSignatureDto
                        {
                            height = visualSignConfig.ImageHeight,
                            width = visualSignConfig.ImageWidth,
                            imageHeight = visualSignConfig.LoadedImageHeight,
                            imageWidth = visualSignConfig.LoadedImageWidth,
                            imageContent = visualSignConfig.EmptyBackground ? null : Convert.ToBase64String(visualSignConfig.PictureContent),
                        };
                        // Positions already present in the config take precedence; only an empty
                        // or null list triggers computing the next positions from the PDF bytes.
                        result.Data.Positions = (visualSignConfig.SignaturePositions != null && visualSignConfig.SignaturePositions.Count > 0)
                            ? visualSignConfig.SignaturePositions : new GPdfVisualSign(null).GetNextSignaturePositions(new MemoryStream(result.Data.GetByteContent()), visualSignConfig);
                        result.Data.SetContent(Convert.ToBase64String(result.Data.GetByteContent()));
                    }
                    ReportProgress(100, GResources.GetResourceText(31750014));
                    break;
            }
            return result;
        }
    }
}
