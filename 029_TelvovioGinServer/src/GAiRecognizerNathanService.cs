/*
 * Sends a stored document to the NATHAN connector for mining and turns the returned fields into
 * recognized items. Trans_Recognize downloads the document to a local file and starts mining with
 * the file as Base64. It then polls once a second until a result arrives or the attempt limit is
 * hit. Each field code is mapped by FieldCodeToRecognisedItem, and a matching OCR box gives the
 * item its page position. Recognize wraps this and, when a new transaction is asked for,
 * reinitialises the server context and disconnects afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.ExtData;
using Telvovio.Support.IExtData;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Vytěžování dokumentu službou NATHAN (poskytovatel 10): soubor se pošle konektoru IGKonektorNATHAN (048, adresa
    /// z parametru gin_nath_url), výsledek se čeká a jeho pole se převedou na rozpoznané položky.
    /// </summary>
    public class GAiRecognizerNathanService : GAppLogicService<GIslEntityDescriptionDto, GAiRecognizerFilter>, IGAiRecognizerNathan
    {
        /// <summary>How many times the result is asked for, one second apart, before the call fails.</summary>
        private const int DOWNLOAD_ATTEMPTS = 120;

        /// <summary>
        /// Mediate is called again on every read of this property, so each use performs a fresh
        /// catalog lookup.
        /// </summary>
        private IGKonektorNATHAN Konektor => GServiceCatalog.Mediate<IGKonektorNATHAN>(this);

        public bool IsConfigured() => Konektor.IsConfigured(new GIsConfiguredRequestDto()).IsConfigured;

        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            // A null request and a request with null Data both throw before any work is done; the
            // data then goes through GDtoValidator.
            GAiRecognizerRecognizeRequestDto data = request?.Data ?? throw new GArgumentNullException(nameof(request));
            GDtoValidator.Validate(data);

            GString ixs_ulo = data.ixs_ulo;
            string file = CreateServer<GEle>().DownloadIxsUloToFile(Database, ServerContext, ixs_ulo, false);

            // The connector is fetched once into a local, so starting the mining and every polling
            // call go through the same object.
            IGKonektorNATHAN konektor = Konektor;
            // The whole file is read into memory and sent as Base64, with its bare file name and a
            // MIME type derived from that name.
            GMiningStartResponseDto start = konektor.MiningStart(new GMiningStartRequestDto(
                Convert.ToBase64String(File.ReadAllBytes(file)), Path.GetFileName(file), System.Web.MimeMapping.GetMimeMapping(file)));

            GMiningDownloadResponseResponseDto result = null;
            // The loop ends as soon as the connector returns a non-null result, so null means not
            // ready yet. Trace: attempt 0 calls at once, and attempts 1 to 119 each sleep 1000 ms
            // first. When attempt reaches 120, the exception is thrown before a 121st call, so the
            // connector is asked at most 120 times over about 119 seconds of sleeping.
            for (int attempt = 0; result == null; attempt++)
            {
                if (attempt == DOWNLOAD_ATTEMPTS) throw new GNonFatalException((int)EGErrNoe.MiningError, (int)EGErrNoe.MiningError, typeof(IGKonektorNATHAN).Assembly);
                if (attempt > 0) Thread.Sleep(1000);
                result = konektor.MiningDownloadResponse(new GMiningDownloadResponseRequestDto(start.DocumentId));
            }

            List<GAIRecognizedItemDto> items = new List<GAIRecognizedItemDto>();
            // A missing fieldList is treated as empty, so the result has no items.
            foreach (GMiningDownloadResponseResponseDto.GFieldDto field in result.fieldList ?? new GMiningDownloadResponseResponseDto.GFieldDto[0])
            {
                // A null field yields a null code, which falls to the default case and gives None;
                // the || then short-circuits, so field.value is never read on a null field.
                GGinctpoEnum.Enum item = FieldCodeToRecognisedItem(field?.code);
                if (item == GGinctpoEnum.Enum.None || string.IsNullOrWhiteSpace(field.value)) continue;

                // Numbers come from items.Count + 1, so kept items are numbered 1, 2, 3 with no
                // gaps for skipped fields: if the second of three fields is skipped, the third
                // gets 2.
                GAIRecognizedItemDto dto = new GAIRecognizedItemDto(ixs_ulo, items.Count + 1, field.value, field.value, item, 1);
                // Only the first OCR entry whose fieldCode equals this field's code is used; with
                // no ocrList or no match, the item has no image position.
                GMiningDownloadResponseResponseDto.GOcrDto ocr = result.ocrList?.FirstOrDefault(i => i?.fieldCode == field.code);
                if (ocr != null) dto.SetImagePosition(ocr.page, ocr.left, ocr.top, ocr.width, ocr.height);
                items.Add(dto);
            }

            return GOperationResult.Success(new GAiRecognizerRecognizeResponseDto(ixs_ulo, items, null));
        }

        /// <summary>
        /// Field codes of the NATHAN result (GFieldDto.code) as item types; the sender is the document's outside party.
        /// Codes with no item type give None.
        /// </summary>
        public static GGinctpoEnum.Enum FieldCodeToRecognisedItem(string fieldCode)
        {
            // Matching is exact and case-sensitive, so "documentnumber" gives None, and a null
            // code also falls to the default.
            switch (fieldCode)
            {
                case "DocumentNumber": return GGinctpoEnum.Enum.CisloDokladu;
                case "DocumentDate": return GGinctpoEnum.Enum.DatumVystaveni;
                case "DocumentDueDate": return GGinctpoEnum.Enum.DatumSplatnosti;
                case "SupplyDate": return GGinctpoEnum.Enum.DatumZdanitelnehoPlneni;
                case "DocumentVariableSymbol": return GGinctpoEnum.Enum.VariabilniSymbol;
                case "DocumentConstantSymbol": return GGinctpoEnum.Enum.KonstatniSymbol;
                case "DocumentSpecificSymbol": return GGinctpoEnum.Enum.SpecifickySymbol;
                case "DocumentDescription": return GGinctpoEnum.Enum.Popis;
                case "CurrencyCode": return GGinctpoEnum.Enum.Mena;
                case "TotalPriceVatFree": return GGinctpoEnum.Enum.CelkovaCastkaCelkemZakladDane;
                case "TotalPriceTaxOnly": return GGinctpoEnum.Enum.CelkovaCastkaCelkemDan;
                case "TotalPriceWithVat": return GGinctpoEnum.Enum.CelkovaCastkaCelkem;
                case "SenderIc": return GGinctpoEnum.Enum.ExterniSubjektIC;
                case "SenderName": return GGinctpoEnum.Enum.ExterniSubjektNazev;
                case "SenderDic": return GGinctpoEnum.Enum.ExterniSubjektDIC;
                case "SenderBankAccount": return GGinctpoEnum.Enum.BankovniUcetCisloUctu;
                case "SenderBankCode": return GGinctpoEnum.Enum.BankovniUcetKodBanky;
                case "SenderIban": return GGinctpoEnum.Enum.BankovniUcetIBAN;
                case "SenderBicSwift": return GGinctpoEnum.Enum.BankovniUcetBIC;
                default: return GGinctpoEnum.Enum.None;
            }
        }

        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGAiRecognizerNathan.Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            return Recognize(request, true);
        }

        /// <summary>
        /// With newTransaction true, the server context is reinitialised first and CondDbDisconnect
        /// runs in finally, even after a failure; with false, the caller's context is used as it
        /// is.
        /// </summary>
        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_Recognize(request);
            }
            catch (GException)
            {
                // Errors already of type GException pass through unchanged; anything else is
                // wrapped by GetUnexpectedException.
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
