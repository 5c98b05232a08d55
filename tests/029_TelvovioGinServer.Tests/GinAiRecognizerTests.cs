/*
 * Runs the QR recognizer end to end. Two tests draw a QR image into a temporary PNG, wrap it in a
 * one-page PDF and pass the PDF path to RecognizeSpecific. One test feeds raw QR text to
 * RecognizeString, and the last checks which recognizer provider rows List returns. Each test
 * opens its own ModuleSession over freshly built SQLite scripts, so rows inserted in one test
 * never reach another. The PNG and PDF must be written before the recognizer is called, because
 * the request carries only the PDF path.
 */
using System;
using System.IO;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.ModuleTests;
using Telvovio.Report.Interface;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// The QR recognizer (IGAiRecognizerQRCode → GAiRecognizerQRCodeService) on a PDF whose page is a QR payment code.
	/// </summary>
	[Collection("NLog")]
	public class GinAiRecognizerTests
	{
		[Fact]
		public void QrPaymentCodeInAPdfImageBecomesRecognizedItems()
		{
			string png = Path.GetTempFileName() + ".png", pdf = Path.GetTempFileName() + ".pdf";
			// The payload is a header followed by star-separated KEY:VALUE fields. The recognizer
			// must turn it into items keyed by field name, with the whole text as the first item.
			GBarCode.CreateQRCode("SPD*1.0*ACC:CZ5855000000001265098001+RZBCCZPP*AM:480.50*CC:CZK*X-VS:1234567890*DT:20261231*MSG:Faktura 42", png);
			// The using block ends before the session opens, so the saved PDF is closed when the
			// recognizer reads it.
			using (GPdfEngine engine = new GPdfEngine())
			{
				engine.NewPdf(pdf);
				engine.InsertImage(png);
				engine.Save();
			}
			using (ModuleSession session = new ModuleSession("core.sql"))
			{
				// with script 524GIN312 the whole code comes first as an item of its own
				session.Sql("INSERT INTO vas.ginlser (id_akce, typ_ser, dat_stop) VALUES ('524GIN312', 1, '2026-01-01')");
				// Server<T> creates the server class inside this session, so it sees the script
				// row inserted just above.
				IGAiRecognizerQRCode qr = session.Server<IGAiRecognizerQRCode>();

				// Items come back in order. The first must be the whole code under the key QRCode.
				// The field items such as AM and X-VS are matched with Contains, so their order
				// does not matter.
				var items = qr.RecognizeSpecific(new GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto>(
					new GAiRecognizerQRCodeRecogniseSpecificRequestDto((GString)pdf))).Data.Items;

				Assert.Equal("QRCode", (string)items[0].Key);
				Assert.StartsWith("SPD*1.0*ACC:", (string)items[0].Value);
				Assert.Contains(items, i => (string)i.Key == "AM" && (string)i.Value == "480.50");
				Assert.Contains(items, i => (string)i.Key == "X-VS" && (string)i.Value == "1234567890");
			}
			File.Delete(png);
			File.Delete(pdf);
		}

		[Fact]
		public void QrCodeThatIsNoPaymentInAPdfIsLeftOutOfTheItems()
		{
			string png = Path.GetTempFileName() + ".png", pdf = Path.GetTempFileName() + ".pdf";
			// A QR code holding only a link has no payment header, so the recognizer drops it and
			// the item list is empty.
			GBarCode.CreateQRCode("https://example.org/faktura/42", png);
			using (GPdfEngine engine = new GPdfEngine())
			{
				engine.NewPdf(pdf);
				engine.InsertImage(png);
				engine.Save();
			}
			using (ModuleSession session = new ModuleSession("core.sql"))
			{
				IGAiRecognizerQRCode qr = session.Server<IGAiRecognizerQRCode>();

				var items = qr.RecognizeSpecific(new GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto>(
					new GAiRecognizerQRCodeRecogniseSpecificRequestDto((GString)pdf))).Data.Items;

				Assert.Empty(items);
			}
			File.Delete(png);
			File.Delete(pdf);
		}

		[Fact]
		public void QrStringSplitsTheAccountAndRefusesACodeThatIsNoPayment()
		{
			using (ModuleSession session = new ModuleSession("core.sql"))
			{
				IGAiRecognizerQRCode qr = session.Server<IGAiRecognizerQRCode>();

				// RecognizeString maps each field to a typed item. The ACC value splits at '+'
				// into an IBAN item and a BIC item, then DT and CC follow in the order they appear
				// in the text.
				GAIRecognizedItemDto[] items = qr.RecognizeString(new GServiceActionRequest<GAiRecognizerQRCodeRecogniseStringRequestDto>(
					new GAiRecognizerQRCodeRecogniseStringRequestDto((GString)"SPD*1.0*ACC:CZ5855000000001265098001+RZBCCZPP*DT:20261231*CC:CZK"))).Data.RecognizedItems;

				Assert.Equal(new[] { GGinctpoEnum.Enum.BankovniUcetIBAN, GGinctpoEnum.Enum.BankovniUcetBIC, GGinctpoEnum.Enum.DatumSplatnosti, GGinctpoEnum.Enum.Mena },
					items.Select(i => i.typ_vytez_pol.Value).ToArray());
				// hodnota_orig keeps the raw BIC text that stood after the '+'.
				Assert.Equal("RZBCCZPP", (string)items[1].hodnota_orig);
				// hodnota_upr holds the due date in GDate's string form, not the compact digits of
				// the code.
				Assert.Equal(new GDate(new DateTime(2026, 12, 31)).ToString(), (string)items[2].hodnota_upr);

				// Text without the payment header is refused through the result kind, not by an
				// exception, and the result carries no data.
				var refused = qr.RecognizeString(new GServiceActionRequest<GAiRecognizerQRCodeRecogniseStringRequestDto>(
					new GAiRecognizerQRCodeRecogniseStringRequestDto((GString)"https://example.org/not-a-payment")));

				Assert.Equal(GOperationResultKind.Error, refused.Result.Kind);
				Assert.Null(refused.Data);
			}
		}

		[Fact]
		public void RecognizerIsTheActiveProviderSharedOrOfTheOrganisation()
		{
			using (ModuleSession session = new ModuleSession("core.sql", "gin.sql"))
			{
				// Of these three provider rows, only the third is expected in the list: it is
				// active with ico '000000'. The first row has aktivita 0, and the second belongs
				// to another ico.
				session.Sql("INSERT INTO vas.ginsaiv (ixs_aiv, ico, aiv_poskyt, aktivita) VALUES ('0000AI000001', '00000000', 20, 0)");
				session.Sql("INSERT INTO vas.ginsaiv (ixs_aiv, ico, aiv_poskyt, aktivita) VALUES ('0000AI000002', '12345678', 10, 100)");
				session.Sql("INSERT INTO vas.ginsaiv (ixs_aiv, ico, aiv_poskyt, aktivita) VALUES ('0000AI000003', '000000', 30, 100)");
				IGAiRecognizer recognizer = session.Server<IGAiRecognizer>();

				var rows = recognizer.List(new GServiceListRequest<GGinsaivFilter>()).Data;

				Assert.Equal(new[] { "0000AI000003" }, rows.Select(r => (string)r.ixs_aiv).ToArray());
				// GetRecognizer is reached through a cast to the server class, so this line
				// depends on Server<T> returning a GAiRecognizerService. For
				// GRecognizedDocumentType.LkPrijata it must resolve to QRCode.
				Assert.Equal(GGincaivEnum.Enum.QRCode, ((GAiRecognizerService)recognizer).GetRecognizer(GRecognizedDocumentType.LkPrijata));
			}
		}
	}
}
