namespace Telvovio.Gin.Server
{
    using Telvovio.Ele.Server;
    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;
    using Telvovio.Ginis.DbModel;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Report.Interface;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    public class GAiRecognizerQRCodeService : GAppLogicService<GIslEntityDescriptionDto, GAiRecognizerFilter>, IGAiRecognizerQRCode, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            GAiRecognizerRecognizeRequestDto request_ = request?.Data ?? throw new GArgumentNullException(nameof(request));

            GDtoValidator.Validate(request_);

            GString ixs_ulo = request_.ixs_ulo;

            GAiRecognizerQRCodeRecognizeSpecificResponseDto GAiRecognizerQRCodeRecognizeSpecificResponseDto = RecognizeSpecific(new GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto>(new GAiRecognizerQRCodeRecogniseSpecificRequestDto(CreateServer<GEle>().DownloadIxsUloToFile(this.Database, this.ServerContext, ixs_ulo, false))))?.Data;

            List<GAIRecognizedItemDto> recognizedList = QRCodesToAIRecognizedItems(ixs_ulo, GAiRecognizerQRCodeRecognizeSpecificResponseDto?.Items);

            return GOperationResult.Success(new GAiRecognizerRecognizeResponseDto(ixs_ulo, recognizedList, null));
        }


        public GServiceActionResponse<GAiRecognizerQRCodeRecognizeSpecificResponseDto> Trans_RecognizeSpecific(GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto> request)
        {
            GAiRecognizerQRCodeRecogniseSpecificRequestDto request_ = request?.Data ?? throw new GArgumentNullException(32125035, nameof(request));

            GDtoValidator.Validate(request_);

            return GOperationResult.Success(ApiRecognise(request_));
        }

        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_RecognizeString(GServiceActionRequest<GAiRecognizerQRCodeRecogniseStringRequestDto> request)
        {
            try
            {
                string code = request.Data.QRCode;
                IEnumerable<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem> recognizedItems = RecognizeQRItemsFromString(code);

                List<GAIRecognizedItemDto> recognizedItemsFinal = QRCodesToAIRecognizedItems(GString.Null, recognizedItems);
                return GOperationResult.Success(new GAiRecognizerRecognizeResponseDto(GString.Null, recognizedItemsFinal.ToArray(), null));
            }
            catch (GValidationException ex)
            {
                return GOperationResult.Error<GAiRecognizerRecognizeResponseDto>(new GValidationResult("QRCode", ex.Message));
            }
        }

        private IEnumerable<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem> RecognizeQRItemsFromString(string QRString)
        {
            List<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem> resultValues = new List<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem>();

            string code = QRString;
            if (!code.StartsWith("SPD") && !code.StartsWith("SID"))
            {
                throw new GValidationException(31700050, nameof(QRString), "31750008");
            }

            string[] qr_items = code.Split('*');
            foreach (string i in qr_items)
            {
                string[] itemParts = i.Split(':');

                if (itemParts.Length > 1)
                {
                    string itemKey = itemParts[0];
                    string itemValue = itemParts[1];

                    if (string.IsNullOrWhiteSpace(itemKey) || string.IsNullOrWhiteSpace(itemValue) || (itemKey == "DT" && itemValue == "IP"))
                        continue;

                    resultValues.Add(new GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem(itemKey, itemValue));
                }
            }

            return resultValues;
        }

        private List<GAIRecognizedItemDto> QRCodesToAIRecognizedItems(GString ixs_ulo, IEnumerable<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem> items)
        {
            List<GAIRecognizedItemDto> resulting = new List<GAIRecognizedItemDto>();

            if (items != null)
            {
                int i = 1;
                foreach (GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem item in items)
                {
                    GString keyString = item?.Key;

                    // neni predpis
                    if (keyString == null || keyString.IsNullOrWhiteSpace)
                        continue;

                    // neni polozka gin column code
                    GGinctpoEnum.Enum ctpoDb = FieldCodeToRecognisedItem(keyString);
                    if (ctpoDb == GGinctpoEnum.Enum.None)
                        continue;

                    string valueString = item.Value;

                    if (ctpoDb == GGinctpoEnum.Enum.BankovniUcetIBAN)
                    {
                        string[] accParts = valueString.Split('+').Where(part => !string.IsNullOrWhiteSpace(part)).ToArray();
                        if (accParts.Length == 2)
                        {
                            // ucet poskytovatele
                            resulting.Add(new GAIRecognizedItemDto(
                                ixs_ulo,
                                i,
                                CreateStringValue,
                                accParts[0],
                                ctpoDb,
                                1
                            ));
                            i++;

                            // ucet prijemce
                            resulting.Add(new GAIRecognizedItemDto(
                                ixs_ulo,
                                i,
                                CreateStringValue,
                                accParts[1],
                                GGinctpoEnum.BankovniUcetBIC,
                                1
                            ));
                            i++;
                            continue;
                        }
                    }

                    resulting.Add(new GAIRecognizedItemDto(
                        ixs_ulo,
                        i,
                        CreateStringValue,
                        valueString,
                        ctpoDb,
                        1
                    ));
                    i++;
                }
            }
            return resulting;
        }

        /// <summary>
        /// Vyhledá QR kódy v obrázcích PDF a rozloží je na položky
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Response</returns>
        private GAiRecognizerQRCodeRecognizeSpecificResponseDto ApiRecognise(GAiRecognizerQRCodeRecogniseSpecificRequestDto request)
        {
            if (request == null) throw new GArgumentNullException(32125034, nameof(request));

            GDtoValidator.Validate(request);

            List<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem> resultValues = new List<GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem>();
            using (GPdfEngine pdfGenerator = new GPdfEngine())
            {
                pdfGenerator.NewPdf();
                pdfGenerator.MergeIn(request.FilePathPdf, true);
                bool testgdzInstlalled = ServerContext.TestGdzScriptInstalled("524GIN312");
                foreach (var image in pdfGenerator.ExtractImages())
                {
                    string[] codes = GBarCode.DecodeQRCode(image);
                    if (codes != null && codes.Length != 0)
                    {
                        foreach (string code in codes)
                        {
                            if (!string.IsNullOrWhiteSpace(code))
                            {
                                if (testgdzInstlalled)
                                {
                                    resultValues.Add(new GAiRecognizerQRCodeRecognizeSpecificResponseDto.GQRValueItem("QRCode", code));
                                }

                                if (code.StartsWith("SPD") || code.StartsWith("SID"))
                                    resultValues.AddRange(RecognizeQRItemsFromString(code));
                            }
                        }
                    }
                }
            }

            return new GAiRecognizerQRCodeRecognizeSpecificResponseDto(resultValues.ToArray());
        }

        public static GGinctpoEnum.Enum FieldCodeToRecognisedItem(string fieldCode)
        {
            switch (fieldCode)
            {
                case "QRCode":
                    return GGinctpoEnum.Enum.QRCode;
                case "ACC":
                    return GGinctpoEnum.Enum.BankovniUcetIBAN;
                case "CC":
                    return GGinctpoEnum.Enum.Mena;
                case "AM":
                    return GGinctpoEnum.Enum.CastkaVMene;
                case "MSG":
                    return GGinctpoEnum.Enum.Popis;
                case "DT":
                    return GGinctpoEnum.Enum.DatumSplatnosti;
                case "VS":
                case "X-VS":
                    return GGinctpoEnum.Enum.VariabilniSymbol;
                case "X-KS":
                    return GGinctpoEnum.Enum.KonstatniSymbol;
                case "X-SS":
                    return GGinctpoEnum.Enum.SpecifickySymbol;
                case "ID":
                    return GGinctpoEnum.Enum.CisloDokladu;
                case "VII":
                case "VIR":
                    return GGinctpoEnum.Enum.ExterniSubjektDIC;
                case "INI":
                case "INR":
                    return GGinctpoEnum.Enum.ExterniSubjektIC;
                case "DUZP":
                    return GGinctpoEnum.Enum.DatumZdanitelnehoPlneni;
                case "DPPD":
                case "X-URL":
                default:
                    return GGinctpoEnum.Enum.None;
            }
        }

        public static GString CreateStringValue(GGinctpoEnum item, GString valueString)
        {
            switch (item.Value)
            {
                case GGinctpoEnum.Enum.Mena:
                    GEkocmenEnum ekocmen = GGinInterfaceUtils.FindEkocmenByISO(valueString);
                    if (ekocmen != null)
                    {
                        return new GString(((int)ekocmen.Value).ToString());
                    }

                    break;
                case GGinctpoEnum.Enum.DatumZdanitelnehoPlneni:
                case GGinctpoEnum.Enum.DatumSplatnosti:
                    if (!valueString.Contains("-"))
                    {
                        if (DateTime.TryParseExact(valueString.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result))
                        {
                            return new GDate(result).ToString();
                        }
                    }

                    break;
            }
            return valueString;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGAiRecognizerQRCode.Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            return Recognize(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Recognize(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GAiRecognizerQRCodeRecognizeSpecificResponseDto> IGAiRecognizerQRCode.RecognizeSpecific(GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto> request)
        {
            return RecognizeSpecific(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GAiRecognizerQRCodeRecognizeSpecificResponseDto> RecognizeSpecific(GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_RecognizeSpecific(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGAiRecognizerQRCode.RecognizeString(GServiceActionRequest<GAiRecognizerQRCodeRecogniseStringRequestDto> request)
        {
            return RecognizeString(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> RecognizeString(GServiceActionRequest<GAiRecognizerQRCodeRecogniseStringRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_RecognizeString(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
