using System.Drawing.Imaging;
using ZXing;
using ZXing.QrCode;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Čárové kódy (ZXing.Net): QR kód textu uložený jako obrázek PNG.
	/// </summary>
	public static class GBarCode
	{
		public static void CreateQRCode(string text, string filePath)
		{
			var writer = new BarcodeWriter
			{
				Format = BarcodeFormat.QR_CODE,
				Options = new QrCodeEncodingOptions { Width = 256, Height = 256, Margin = 1 }
			};
			using (var bitmap = writer.Write(text))
			{
				bitmap.Save(filePath, ImageFormat.Png);
			}
		}

		/// <summary>Texty všech QR kódů nalezených v obrázku; žádný kód dává prázdné pole.</summary>
		public static string[] DecodeQRCode(System.Drawing.Bitmap image)
		{
			var reader = new BarcodeReader
			{
				AutoRotate = true,
				Options = new ZXing.Common.DecodingOptions { PossibleFormats = new[] { BarcodeFormat.QR_CODE }, TryHarder = true }
			};
			Result[] results = reader.DecodeMultiple(image);
			return results == null ? new string[0] : System.Array.ConvertAll(results, r => r.Text);
		}
	}
}
