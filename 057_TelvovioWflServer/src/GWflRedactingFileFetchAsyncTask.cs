/*
 * Prepares an attachment or e-document for redaction on top of the generic file preview task.
 * RunAsync turns off the base conversion and Base64 options and chooses the source. ValidateInfo
 * stores two flags in options, "can anonymise" and "can convert to PDF", and LoadFile reads both.
 * LoadFile writes the loaded content to a registered temp file and may convert it to PDF. It then
 * lets LzeAnonymizovatSoubor swap in a processed file. Finally it fills the result with the final
 * file's Base64 content, name, extension, MIME type, text layer, templates and a GUID.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Extensions; // namespace declared by no part
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
//using Telvovio.Support.DataMessage.GSupport; // namespace declared by no part
using Telvovio.Ele.Server;
//using Telvovio.Ginis.DbModel.Dto; // namespace declared by no part
//using Telvovio.Ginis.DbModel.Extensions.Gwflplro; // namespace declared by no part
using Telvovio.Psr.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Report.Server.Core.Processes.Legacy; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.ToPDF.Support;
//using Telvovio.ToPDF.Support.Converting; // namespace declared by no part
//using Telvovio.ToPDF.Support.Converting.ImageData; // namespace declared by no part
//using Telvovio.ToPDF.Support.Extensions; // namespace declared by no part
//using Telvovio.ToPDF.Support.OutputSettings.Redactor; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.CommandLine; // namespace declared by no part
//using Microsoft.ML.Data; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Interface.Files; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    public class GWflRedactingFileFetchAsyncTask
        : GWflFilePreviewGenericAsyncTask<GWflRedactAsyncDataDto, GWflRedactingFileFetchAsyncResultDto>
    {
        protected override void LoadFile(
            GString ixb,
            GString typ_soub,
            GInt32 verze,
            GWflRedactAsyncDataDto options,
            ref GOperationResult<GWflRedactingFileFetchAsyncResultDto> result
        )
        {
            base.LoadFile(ixb, typ_soub, verze, options, ref result);

            // If the base load did not succeed, its result is returned untouched and no temp file
            // is created.
            if (result.Kind != GOperationResultKind.Success)
                return;

            ReportProgress(50, GResources.GetResourceText(31750025));

            // The same uid is used for the temp file name and returned in result.Data.Guid.
            var uid = Guid.NewGuid().ToString();
            // Before the new file is created, registered temp files older than 48 hours are
            // purged.
            GTempFiles.DeleteRegisteredTempFiles(new TimeSpan(48, 0, 0));
            string dir = GTempFiles.GetTempDirectory();
            string path = GTempFiles.CreateRegisteredTempFile(dir, uid, ((GWflRedactingFileFetchAsyncResultDto)result.Data).Extension);
            File.WriteAllBytes(path, ((GWflRedactingFileFetchAsyncResultDto)result.Data).GetByteContent());
            string orig_path = path;

            //Uložena původní příloha pro pozdější doplnění do templates
            if ((!options.lzePrilohuKonvertovatDoPdf.HasValue() ||
                 !(bool)options.lzeProvestAnonymizaci))
            {
                //Nejdřív konvertujeme původní přílohu do PDF
                if (options.lzePrilohuKonvertovatDoPdf.HasValue() && (bool)options.lzePrilohuKonvertovatDoPdf)
                {
                    // Together with the enclosing condition, conversion here runs only when
                    // lzePrilohuKonvertovatDoPdf is set and true and lzeProvestAnonymizaci is
                    // false. When anonymisation is possible, the conversion flag goes to
                    // LzeAnonymizovatSoubor instead.
                    GWflConversionResult conversionResult = null;
                    ReportProgress(75, GResources.GetResourceText(31750066));
                    using (FileStream stream = File.OpenRead(orig_path))
                    {
                        conversionResult = new GFileConversion().Convert(
                            stream,
                            ((GWflRedactingFileFetchAsyncResultDto)result.Data).Extension,
                            ".pdf"
                        );
                    }

                    // The original temp file is deleted right after conversion, on success or
                    // failure; orig_path keeps its name for reuse below.
                    GTempFiles.DeleteRegisteredTempFile(orig_path);

                    if (conversionResult != null && conversionResult.Result.GetValueOrDefault())
                    {
                        result.Add(
                            new GValidationResult
                            {
                                Severity = GSeverityLevelEnum.INFORMATION,
                                Message = GResources.GetResourceText(31750065)
                            }
                        );
                    }
                    else
                    {
                        result.Add(
                            new GValidationResult(
                                GPreviewValidationError.ConversionError,
                                GResources.GetResourceText(31750067)
                            )
                        );
                        result.Add(
                            new GValidationResult(
                                GPreviewValidationError.ConversionErrorLong,
                                conversionResult.ErrorText
                            )
                        );

                        // Returns with Error before the content is replaced, so Data still holds
                        // the content from the base load.
                        result.Kind = GOperationResultKind.Error;
                        return;
                    }

                    if (
                        conversionResult != null
                        && conversionResult.ResultFile?.FilePath != null
                        && File.Exists(conversionResult.ResultFile.FilePath)
                    )
                    {
                        // The converted file is moved onto the old temp name with its extension
                        // swapped for the converter's, for example ".docx" to ".pdf".
                        orig_path = Path.ChangeExtension(
                            orig_path,
                            Path.GetExtension(conversionResult.ResultFile.FilePath)
                        );
                        File.Move(conversionResult.ResultFile.FilePath, orig_path);
                        path = orig_path;
                    }
                    else
                    {
                        // Otherwise the converted bytes are written to a new registered temp file
                        // with the pdf extension.
                        path = GTempFiles.CreateRegisteredTempFile(dir, uid, "pdf");
                        File.WriteAllBytes(path, conversionResult.ResultFile.Content);
                    }
                }
            }

            // This snapshot lets the code below notice when LzeAnonymizovatSoubor replaces the
            // file through ref path.
            orig_path = path;
            //Následně provedeme anonymizaci, pro ni je ale nutné appendovat templatesPreRedact
            var anonymizationResult = new GWflCommon().LzeAnonymizovatSoubor(
                ixb,
                options.lzePrilohuKonvertovatDoPdf.HasValue() ? options.lzePrilohuKonvertovatDoPdf.BaseValue : false,
                ref path
            );

            if (orig_path != path)
            {
                // The replaced file is deleted, and the new one is moved to the previous name with
                // the new file's extension.
                GTempFiles.DeleteRegisteredTempFile(orig_path);

                // projede pro soubory, ktere jdou konvertovat do pdf
                orig_path = Path.ChangeExtension(orig_path, Path.GetExtension(path));
                File.Move(path, orig_path);
                path = orig_path;
            }

            if (anonymizationResult.Kind != GOperationResultKind.Success)
            {
                // Only the kind and the first error are copied. Processing goes on, so the result
                // still gets the current file's content.
                result.Kind = anonymizationResult.Kind;
                result.Add(anonymizationResult.Errors.First());
            }
            else
            {
                // Někdy může metoda GWflCommon.LzeAnonymizovatSoubor() vrátit jako výsledek informativní zprávu.
                // Tato informativní zpráva má proto upozornit uživatele, že jsme nemohli anonymizovat jeho soubor.
                // V datové sadě je Message, které je potřeba odeslat klientovi a oznámit uživateli, že jsme
                // nemohli anonymizovat jeho soubor.
                if (anonymizationResult.Message != null)
                {
                    result.Add(
                        new GValidationResult
                        {
                            Severity = GSeverityLevelEnum.INFORMATION,
                            Message = anonymizationResult.Message
                        }
                    );
                }
            }

            // The extension is lowercased without its dot, so ".PDF" gives "pdf". FileName gets
            // the same extension, for example "scan.docx" becomes "scan.pdf". The MIME type is
            // looked up from the dummy name "a." plus that extension.
            string extension = Path.GetExtension(path).TrimStart('.').ToLower();
            ((GWflRedactingFileFetchAsyncResultDto)result.Data).SetContent(Convert.ToBase64String(File.ReadAllBytes(path)));
            ((GWflRedactingFileFetchAsyncResultDto)result.Data).FileName = (GString)Path.ChangeExtension(
                (string)((GWflRedactingFileFetchAsyncResultDto)result.Data).FileName,
                extension
            );

            ((GWflRedactingFileFetchAsyncResultDto)result.Data).Extension = (GString)extension;
            ((GWflRedactingFileFetchAsyncResultDto)result.Data).MimeType = (GString)GtFileSupport.GetMimeType(
                    new FileInfo((string)((GString)"a." + ((GWflRedactingFileFetchAsyncResultDto)result.Data).Extension))
                );
            // The text layer is read from the final file, so it matches the content that was sent.
            result.Data.TextLayer = GRedactingUtils.GetTextLayerInfo(path);
            result.Data.Templates = GRedactingUtils.GetTemplates();
            result.Data.Guid = (GString)uid;

            // Progress goes 50, 75 (conversion only), then 100.
            ReportProgress(100, GResources.GetResourceText(31750014));
        }

        protected override void ValidateInfo(
            GPrilohaDto prilohaDto,
            GWflPristupInfo info,
            ref GOperationResult<GWflRedactingFileFetchAsyncResultDto> result,
            GWflRedactAsyncDataDto options
        )
        {
            base.ValidateInfo(prilohaDto, info, ref result, options);

            GString ixp = options.ixp;
            // The attachment's ixb is preferred, falling back to the one in the request.
            GString ixb = prilohaDto.ixb ?? options.ixb;

            //Podle WFL_PLRO ( zda je priloha anonymizovatelna ) už nezjišťujeme
            //Raději zjišťujeme na základě názvu prolohy pomocí LzeProvestAnonymizaciWk
            options.lzeProvestAnonymizaci = (GBoolean)IGWflCommon.LzeProvestAnonymizaciWK(
                (string)prilohaDto.ElektronickySoubor.soubor_pri);

            // Loads the workflow document without a permission check; it supplies the receipt
            // type, the document state and ixs_ext for the PDF decision below.
            DetailWflDokumentuDataSet.DetailWflDokumentuRow ixpData =
                new GDetWflspid().NactiDetailWflDokumentuBezKontrolyOpravneni(ixp);

            GString ixbEpod;
            try
            {
                var profilDoruceniService = new GProfilDoruceniService();
                var profilDoruceniRequest = new GServiceReadRequest<GProfilDoruceniReadRequestDto>();
                profilDoruceniRequest.Data = new GProfilDoruceniReadRequestDto() { ixp = ixp };
                // Only the WFLSPIO fragment is requested, which is enough to read ixb_epod.
                profilDoruceniRequest.Fragments = new[] { "WFLSPIO" };
                var psoResult =
                    profilDoruceniService.Read(profilDoruceniRequest, false);
                ixbEpod = psoResult?.Data?.ixb_epod;
            }
            catch (GNoDataFoundException)
            {
                // A missing delivery profile means no ixb_epod, not a failure.
                ixbEpod = null;
            }

            // The read-only flag comes from the attachment when it has one, otherwise from a
            // lookup by ixp and ixb. The helper adds database parameters before the final
            // decision.
            options.lzePrilohuKonvertovatDoPdf = (GBoolean)new GWflRedactingFileFetchAsyncTaskHelper().LzePrilohuKonvertovatDoPdf(
               GWflcsprEnum.Parse((object)ixpData.s_prij, false, true),
               GWflcstpEnum.Parse((object)ixpData.stav_pis, false, true),
               ixbEpod,
               ixpData.ixs_ext,
               info,
               (string)prilohaDto.ElektronickySoubor.soubor_pri,
              (prilohaDto.PrilohaElektronicka?.priz_ro) ??
              new GWflspri().ElektronickaPrilohaPouzeProCteni(ixp, ixb, false),
               (GInt16)(GGincaktEnum)prilohaDto.aktivita,
               prilohaDto.ElektronickySoubor.pronom_id
           );
        }

        protected override GOperationResult<GWflRedactingFileFetchAsyncResultDto> RunAsync(
            GWflRedactAsyncDataDto d,
            GAsyncProgressDto lastProgress)
        {
            // These base options are turned off because LoadFile does its own PDF conversion and
            // Base64 encoding.
            d.convertToBase64 = (GBoolean)false;
            d.conversion = (GBoolean)false;
            d.alwaysConvertToPdf = (GBoolean)false;

            if (!d.source.HasValue)
            {
                // With no source given, Attachment is chosen when porCislo or ixb is present and
                // non-null, otherwise ElDoc; a null reference counts as absent.
                d.source = (GWflFilePreviewSource?)(
                    ((!d.porCislo?.IsNull) ?? false)
                    || ((!d.ixb?.IsNull) ?? false) ? GWflFilePreviewSource.Attachment : GWflFilePreviewSource.ElDoc);
            }

            return base.RunAsync(d, lastProgress);
        }



    }
}
