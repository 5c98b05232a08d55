using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml.Schema;
using Azure;
using Azure.AI.FormRecognizer.DocumentAnalysis;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.WcfInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Sign;

namespace Telvovio.Gin.Server
{
    public class GAiRecognizerFormRecognizerService : GAppLogicService<GIslEntityDescriptionDto, GAiRecognizerFilter>, IGAiRecognizerFormRecognizer, General.GeneratedBy.ELDENIAServerGenerator482
    {
        public const string API_URL = "https://westeurope.api.cognitive.microsoft.com/";

        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            if (request?.Data == null) throw new GArgumentNullException(nameof(request));

            var data = request.Data;
            GDtoValidator.Validate(data);

            var file = data.ixs_ulo;
            var result = RecognizeSpecific(new GServiceActionRequest<GAiRecognizerFormRecognizerRecogniseSpecificRequestDto>(new GAiRecognizerFormRecognizerRecogniseSpecificRequestDto(CreateServer<Ele.Server.GEle>().DownloadIxsUlo(file))))?.Data;

            List<GAIRecognizedItemDto> items = new List<GAIRecognizedItemDto>();

            if (result?.KeyValuePairs != null)
                for (int i = 0; i < result.KeyValuePairs.Length; i++)
                {
                    GAiRecognizerFormRecognizerRecognizeSpecificResponseDto.GKeyValuePairDto pair = result.KeyValuePairs[i];
                    GString key = pair?.Key;

                    if (key == null || key.IsNullOrWhiteSpace) continue;

                    GGinctpoEnum.Enum item = FieldCodeToRecognisedItem(key);

                    if (item == 0) continue;

                    result.TryParseImagePosition(pair.Value, out GVector2Dto pos1, out GVector2Dto pos2, out GInt32 page);

                    items.Add(new GAIRecognizedItemDto(file, (i + 1), CreateStringValue, pair.Value, (GGinctpoEnum)item, pair.Confidence, page, pos1, pos2));
                }

            return GOperationResult.Success<GAiRecognizerRecognizeResponseDto>(new GAiRecognizerRecognizeResponseDto(file, items, null));
        }

        public GServiceActionResponse<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto> Trans_RecognizeSpecific(GServiceActionRequest<GAiRecognizerFormRecognizerRecogniseSpecificRequestDto> request)
        {
            GAiRecognizerFormRecognizerRecogniseSpecificRequestDto dto = request?.Data;

            if (dto == null) throw new GArgumentNullException(32125036, nameof(request));

            GAiRecognizerFormRecognizerRecogniseSpecificRequestDto data = dto;
            GDtoValidator.Validate(data);

            GAiRecognizerFormRecognizerRecognizeSpecificResponseDto result = ApiRecognise(data);

            return GOperationResult.Success<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto>(result);
        }

        private GAiRecognizerFormRecognizerRecognizeSpecificResponseDto ApiRecognise(GAiRecognizerFormRecognizerRecogniseSpecificRequestDto request)
        {
            if (request == null)
                throw new GArgumentNullException(32125014, nameof(request));

            GDtoValidator.Validate(request);

            #region API Instantiate

            DocumentAnalysisClient client = new DocumentAnalysisClient(new Uri(API_URL), new AzureKeyCredential("<form-recognizer-api-key>"));
            AnalyzeDocumentOptions options = new AnalyzeDocumentOptions();

            options.Features.Add(DocumentAnalysisFeature.KeyValuePairs);

            Operation<AnalyzeResult> operation = client.AnalyzeDocument(WaitUntil.Completed, "prebuilt-invoice", request.File, options);
            AnalyzeResult result = operation?.Value;

            List<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto.GLineDto> lines = new List<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto.GLineDto>();

            if (result?.Pages != null)
                foreach (DocumentPage page in result.Pages)
                {
                    lines.AddRange(page.Lines.Select(i => new GAiRecognizerFormRecognizerRecognizeSpecificResponseDto.GLineDto(i.Content, page.PageNumber, i.BoundingPolygon.Select(j => new GVector2Dto(j.X, j.Y)).ToArray())));
                }

            return new GAiRecognizerFormRecognizerRecognizeSpecificResponseDto(result?.KeyValuePairs?.Where(i => !string.IsNullOrWhiteSpace(i?.Value?.Content)).Select(i => new GAiRecognizerFormRecognizerRecognizeSpecificResponseDto.GKeyValuePairDto(i.Key.Content, i.Value.Content, i.Confidence)).ToArray() ?? Array.Empty<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto.GKeyValuePairDto>(), lines.ToArray());

            #endregion
        }

        public static GGinctpoEnum.Enum FieldCodeToRecognisedItem(string fieldCode)
        {
            switch (fieldCode)
            {
                case "Faktura číslo":
                    return GGinctpoEnum.Enum.CisloDokladu;
                case "IČO":
                    return GGinctpoEnum.Enum.ExterniSubjektIC;
                case "DIČ":
                    return GGinctpoEnum.Enum.ExterniSubjektDIC;
                case "Číslo účtu:":
                    return GGinctpoEnum.Enum.BankovniUcetCisloUctu;
                case "Konstantní":
                    return GGinctpoEnum.Enum.KonstatniSymbol;
                case "Datum uskutečnění zdanitelného plnění:":
                    return GGinctpoEnum.Enum.DatumZdanitelnehoPlneni;
                case "Datum splatnosti faktury:":
                    return GGinctpoEnum.Enum.DatumSplatnosti;
                default:
                    return 0;
            }
        }

        public static GString CreateStringValue(GGinctpoEnum item, GString valueString)
        {
            switch (item.Value)
            {
                case GGinctpoEnum.Enum.Mena:
                    {
                        GEkocmenEnum isoCountry = GGinInterfaceUtils.FindEkocmenByISO(valueString);

                        return isoCountry == null ? valueString : new GString(((int)isoCountry.Value).ToString());
                    }
                case GGinctpoEnum.Enum.DatumZdanitelnehoPlneni:
                case GGinctpoEnum.Enum.DatumSplatnosti:
                    {
                        GString date = valueString;

                        if (!date.Contains("-") && DateTime.TryParseExact(date.Value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
                        {
                            return new GString(new GDate(dt).ToString());
                        }

                        return valueString;
                    }
            }

            return valueString;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGAiRecognizerFormRecognizer.Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            return Recognize(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();

                return Trans_Recognize(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto> IGAiRecognizerFormRecognizer.RecognizeSpecific(GServiceActionRequest<GAiRecognizerFormRecognizerRecogniseSpecificRequestDto> request)
        {
            return RecognizeSpecific(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto> RecognizeSpecific(GServiceActionRequest<GAiRecognizerFormRecognizerRecogniseSpecificRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();

                return Trans_RecognizeSpecific(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
