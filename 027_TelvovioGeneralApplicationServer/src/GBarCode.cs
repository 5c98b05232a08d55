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
	}
}
