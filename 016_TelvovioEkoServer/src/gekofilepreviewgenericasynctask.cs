/*
 * Runs an asynchronous preview of a file attached to an accounting document. RunAsync dispatches
 * on the requested source. For the one source it handles, LoadDokladOZauctovaniFile checks access
 * to the document and confirms that the requested attachment is the one linked to it. It then
 * validates the read and the file size, fills in the file name and extension, and hands off to the
 * inherited LoadFile. Failures inside the load are caught and turned into an Error result instead
 * of being rethrown, and the attachment load is recorded on success and on every caught error.
 */
namespace Telvovio.Eko.Server
{
    using Telvovio.General.ApplicationServer;
    using Telvovio.General;
    using Telvovio.Wfl.Interface;
    using System;
    using System.Collections.Generic;
    using Telvovio.Eko.Interface;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationInterface;
    using System.Threading;
    using Telvovio.Wfl.Server;
    using System.Linq;

    public class GEkoFilePreviewGenericAsyncTask<TCustomDto, TResult> : GFilePreviewBaseAsyncTask<TCustomDto, TResult> where TCustomDto : GEkoFilePreviewDto where TResult : GWflFileFetchAsyncResultDto, new()
    {
        /// <summary>
        /// Only DokladOZauctovani is served. Any other source is logged and thrown as
        /// GArgumentException, so it reaches the caller as an exception rather than as an error
        /// result.
        /// </summary>
        protected override GOperationResult<TResult> RunAsync(TCustomDto d, GAsyncProgressDto lastProgress)
        {
            if (d.source == GEkoFilePreviewEnum.DokladOZauctovani)
            {
                return LoadDokladOZauctovaniFile(d.ixp, d.ixb, d.drd, d);
            }
            GArgumentException ex = new GArgumentException(31700005, 31750010);
            logger.Error(ex, ex.ShortMessage);
            throw ex;
        }

        protected virtual GOperationResult<TResult> LoadDokladOZauctovaniFile(GString ixp, GString ixb, GInt16 drd, TCustomDto options)
        {
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success);
            // The result starts as Success with an empty TResult, which the new() constraint
            // allows. Each catch below only switches Kind to Error and adds one validation entry,
            // so Data is never left null.
            result.Data = new TResult();
            try
            {
                ReportProgress(0, GResources.GetResourceText(31750009));
                // Access to the document is checked before any link or file lookup. The code
                // 31700002 thrown here does not match the 31700013 filter below, so this failure
                // ends in the NoAccess handler.
                if (!new GEkoDoklad().CanAccess(ixp))
                {
                    throw new Telvovio.Wfl.Interface.GWflSecurityException(31700002, 31750003);
                }
                bool anyDocumentWithRow;
                // Only the first link row for this document is compared. The preview goes ahead
                // when its ixb_dzu equals the requested ixb; otherwise the request is reported as
                // not found.
                if (new GVazebniDoklady().GetRadkyVazeb(new List<GString> { ixp }, new List<GString>(), false, drd, GKumulaceEnum.bezKumulace, out anyDocumentWithRow, false).Rows.FirstOrDefault().ixb_dzu == ixb)
                {
                    GWflFilePreviewHelpers.ValidateAttachmentRead(ixp, options?.reason);
                    var info = new GWflEle().DetailEDokumentu3(ixb, GInt32.Null);
                    GWflFilePreviewHelpers.ValidateFileSize(info.VELIKOST);
                    result.Data.FileName = info.SOUBOR;
                    // Leading dots are stripped, so a stored suffix of ".pdf" becomes "pdf".
                    result.Data.Extension = info.SOUBOR_PRI.Value.TrimStart(new char[] { '.' });
                    logger.Debug("DokladOZauctovaniLoading");
                    LoadFile(ixb, info.SOUBOR_PRI, null, options, ref result);
                }
                else
                {
                    throw new GNoDataFoundException(31700004, 31750004);
                }
            }
            catch (GWflSecurityException ex) when (ex.Code == 31700013)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.ReasonNeeded, GResources.GetResourceText(31750008)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GWflSecurityException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750007)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GNoDataFoundException ex) when (ex.Data.Contains("notElectronic"))
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750006)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GNoDataFoundException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750001)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GAppDataException ex) when (ex.Code == 31700015)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.TooBig, GResources.GetResourceText(31750002)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
                result.Kind = GOperationResultKind.Error;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.Message));
                result.Kind = GOperationResultKind.Error;
            }
            // Runs after a success and after every caught error, passing the caller's reason and
            // the task's cancellation token.
            GWflFilePreviewHelpers.MarkAttachmentLoad(ixp, result, options.reason, CancellationToken);
            return result;
        }
    }
}
