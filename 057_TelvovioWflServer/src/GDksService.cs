/*
 * Exposes the document conversion service: it validates stored files as PDF/A and passes upload,
 * status and download calls through to GDocConvProcessor. The three conversion calls work on one
 * job. An upload returns an identifier, and the status and download calls take it back as
 * Input.ID.
 */
using Telvovio.DocConv.Common;
using System;
using Telvovio.General;
using Telvovio.Wfl.Interface;
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.IO;
using System.Collections.Generic;
using Telvovio.General.GeneratedBy;
using Telvovio.ToPDF.Support;

namespace Telvovio.Wfl.Server
{
    public partial class GDksService : GAppLogicService<GDksValidatePdfAInputDto, GDksFilter>, IGDks
    {
        public GServiceReadResponse<GDksValidatePdfAOutputDto> Trans_IsValidPdfA(GServiceReadRequest<GDksValidatePdfAInputDto> rq)
        {
            GDksValidatePdfAOutputDto dto = new GDksValidatePdfAOutputDto();
            // A file identifier is required before any file is opened. Without one, a GException
            // is thrown and nothing is read.
            if (rq.Data.Guid.IsNullOrEmpty)
            {
                throw new GException(32000056, 32000094);
            }

            //Note: Zde je to udelane tak, ze se klient nepripojuje k dms ale k enginu (proto je to v services)
            using (Stream ms = GFileService.GetFile(rq.Data.Guid))
            {
                GString pripony = new GString("");
                List<PdfValidationResult> poleVysledku;
                // The file stream goes to GWflEle's PDF type check with true as its first
                // argument. Its per-file validation results become the response, and the using
                // block closes the stream afterwards.
                new GWflEle().KontrolaTypuPdf(true, ms, ref pripony, out poleVysledku);
                dto.Results = poleVysledku;
            }

            return dto;
        }

        public string Trans_WSUploadDoc(GDksConvertInputDto Input)
        {
            string GUID, ErrText;
            // The upload is tagged with the revision number recorded for GWSDKS01. Any failure
            // throws with the processor's error text, so a returned GUID always comes from a
            // successful upload.
            if (!GDocConvProcessor.WSUploadDoc(Input.Data, Input.CommandParamsOutStr, new GNonDatabaseAppInfo().GetRevisionNumberFromTst("GWSDKS01"), out GUID, out ErrText))
            {
                throw new Exception("Chyba při nahrání dokumentu ke konverzi ["+ErrText+"]");
            }
            return GUID;
        }

        public GDksConvertDto Trans_WSConvertedStatus(GDksConvertInputDto Input)
        {
            GDksConvertDto result = new GDksConvertDto();
            bool ErrorDetected;
            string CommandParamsOutStr, ErrText;
            int DestFileSize = Input.DestFileSize;
            // Reports whether the conversion job identified by Input.ID has finished. Errors are
            // returned in ErrorDetected and ErrText rather than thrown.
            bool WSConvertedStatus = GDocConvProcessor.WSConvertedStatus(Input.ID, out DestFileSize, out CommandParamsOutStr, out ErrorDetected, out ErrText);
            result.CommandParamsOutStr = CommandParamsOutStr;
            result.ErrText = ErrText;
            result.ErrorDetected = ErrorDetected;
            result.Result = WSConvertedStatus;
            return result;                        
        }

        public GDksConvertDto Trans_WSDownloadDoc(GDksConvertInputDto Input)
        {
            GDksConvertDto result = new GDksConvertDto();
            bool ErrorDetected;
            string ErrText;
            byte[] OutData = Input.Data;
            string CommandParamsOutStr = Input.CommandParamsOutStr;
            // Fetches the converted bytes and output parameters for the job. OutData and
            // CommandParamsOutStr come entirely from the processor's out values.
            bool WSDownloadDoc = GDocConvProcessor.WSDownloadDoc(Input.ID, out OutData, out CommandParamsOutStr, out ErrorDetected, out ErrText);
            result.Result = WSDownloadDoc;
            result.ErrorDetected = ErrorDetected;
            result.ErrText = ErrText;
            result.CommandParamsOutStr = CommandParamsOutStr;
            result.OutData = OutData;
            return result;
        }
    }
}
