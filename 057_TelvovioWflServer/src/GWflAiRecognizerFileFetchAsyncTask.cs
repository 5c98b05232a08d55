/*
 * Extends the generic file-preview fetch. After a successful fetch of a PDF that has an ixs_ulo,
 * it lists the AI-recognized items stored for that ixs_ulo and attaches them to the result.
 * Failures in this lookup are logged and swallowed, so the fetched file is still returned.
 * Progress is reported at 80 before the lookup and at 100 after it.
 */
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public class GWflAiRecognizerFileFetchAsyncTask : GWflFilePreviewGenericAsyncTask<GWflSignPlacingFileFetchAsyncDataDto, GWflSignPlacingFileFetchAsyncResultDto>
    {
        protected override GOperationResult<GWflSignPlacingFileFetchAsyncResultDto> RunAsync(GWflSignPlacingFileFetchAsyncDataDto d, GAsyncProgressDto lastProgress)
        {
            var result = base.RunAsync(d, lastProgress);

            // A result that is not successful is returned unchanged, with no further progress
            // reports.
            if (result.Kind == GOperationResultKind.Success) // fetched ok
            {
                try
                {
                    GAIRecognizedItemService aiService = new GAIRecognizedItemService();
                    // The extension is lower-cased before comparing, so "PDF" and "pdf" both
                    // match.
                    if (!result.Data.IxsUlo.IsNullOrEmptyValue() && result.Data.Extension.Lower() == "pdf")
                    {
                        ReportProgress(80, GResources.GetResourceText(31750068));

                        var resp = aiService.List(new GServiceListRequest<GAIRecognizedItemFilter>
                        {
                            Filters = new[] { GAIRecognizedItemFilter.IxsUlo.FilterEqual(result.Data.IxsUlo) }
                        }, false);
                        var aiItems = resp.Data;
                        // An empty list leaves aiRecognizer untouched on the result.
                        if (aiItems.Count > 0)
                        {
                            result.Data.OtherDataFormats.aiRecognizer = new GAiRecognizerRecognizeResponseDto
                            {
                                RecognizedItems = aiItems.ToArray(),
                                ixs_ulo = result.Data.IxsUlo
                            };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and not rethrown, so the 100 progress report and the
                    // return still happen.
                    logger.Error(ex, "Chyba testování AIResolveru");
                }

                ReportProgress(100, GResources.GetResourceText(31750014));
            }

            return result;
        }
    }
}
