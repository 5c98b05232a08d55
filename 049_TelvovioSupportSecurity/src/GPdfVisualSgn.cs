/*
 * Turns a PDF signature into a visible, printable widget with fixed position, size, font sizes and
 * text. It registers an Arial font with WinAnsi encoding and a converter, so that widget strings
 * are encoded as code page 1252.
 */
using System.Text;
using SBPDF;

namespace Telvovio.Support.Security
{
	public class GPdfVisualSgn
	{
		public static void AddVisualSgn(TElPDFSignature Sgn, GSBBCert cert){
        Sgn.Invisible = false;
        // Automatic placement, sizing and text are switched off here, and the offset, size and
        // captions are then set by hand.
        Sgn.WidgetProps.AutoPos = false;
        Sgn.WidgetProps.OffsetX = 10;
        Sgn.WidgetProps.OffsetY = 10;
        Sgn.WidgetProps.AutoSize = false;
        Sgn.WidgetProps.Width = 150;
        Sgn.WidgetProps.Height = 50;
        Sgn.WidgetProps.NoView = false;
        Sgn.WidgetProps.Print = true;
        Sgn.WidgetProps.AutoText = false;
        Sgn.WidgetProps.Header = "Dokument obsahuje elektronický podpis";
        Sgn.WidgetProps.SignerCaption = "Informace o certifikátu.";
        Sgn.WidgetProps.SignerInfo = "Vlastník : Jan Novák" + "\r\n" + "Vydavatel : První certifikační autorita" + "\r\n" + "[ pro více informací o podpisu klikněte zde ]";
        Sgn.WidgetProps.AlgorithmCaption = "";
        Sgn.WidgetProps.AutoFontSize = false;
        Sgn.WidgetProps.TitleFontSize = 7;
        Sgn.WidgetProps.SectionTitleFontSize = 6;
        Sgn.WidgetProps.SectionTextFontSize = 5;
        Sgn.WidgetProps.NoZoom = false;
        Sgn.WidgetProps.AutoStretchBackground = false;
        Sgn.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.pbsNoBackground;

        //Display properly only underscores in last signers filed. Choose font - not only time new roman!!!
        TElPDFSimpleFont Font = new TElPDFSimpleFont();
        Font.BaseFont = "Arial";
        Font.FontName = "Arial";
        Font.EncodingObject = new TElPDFEncoding();
        Font.EncodingObject.BaseEncoding = "WinAnsiEncoding";

        // The handler encodes widget strings with Windows-1252 to match the WinAnsiEncoding
        // declared for the font. Characters outside that code page become the encoder's
        // replacement character.
        Sgn.WidgetProps.OnConvertStringToAnsi += new TSBPDFConvertStringToAnsiEvent(UTFToWin1252);
        Sgn.WidgetProps.AddFontObject(Font.EncodingObject);
        Sgn.WidgetProps.AddFont(Font);
		
		}

        private static byte[] UTFToWin1252(object sender, string str)
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1252);
            return encoding.GetBytes(str);
        }
	}
}
