/*
 * Sets up a PDF signature object to show a visible stamp. AddVisualSgn first sets a top-right
 * default position. It then reads an XML settings string whose root-level children can hide the
 * signature, move it to page pocetStranPdf, or pick one of four corners. Finally it fixes the box
 * size, caption texts and font sizes, and registers a single-byte font whose widget text is
 * converted by UTFToWin1252. The method only sets properties on Sgn and returns nothing.
 */
using System.Text;
using SBPDF;
using System.Xml;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Server
{
    public class GRakPdfVisualSgn
    {
        public static void AddVisualSgn(TElPDFSignature Sgn, GCertificate cert, string nastaveniPodpisu, int pocetStranPdf)
        {
            Sgn.Invisible = false;

            Sgn.WidgetProps.AutoPos = false;

            //pokud by se prazdne nebo nevalidni nastaveni podpisu, bude obecne umisteni vlevo nahore 
            //musim to definovat, jinak si knihovna pdf zvoli default vlozeni mimo pdf

            Sgn.WidgetProps.OffsetX = 425;
            // The default 425/775 matches the PodpisVpravoNahore case below, so an absent
            // UmisteniElPodpisu element behaves like top-right.
            Sgn.WidgetProps.OffsetY = 775;

            //nacteni nastaveni viditelneho podpisu

            string xmlVysledek1 = nastaveniPodpisu;

            XmlDocument doc = new XmlDocument();
            // LoadXml throws on an empty or malformed string, so the defaults above take effect
            // only for XML that parses. Only the children of doc.FirstChild are read. If the
            // string starts with an XML declaration, FirstChild is that declaration and none of
            // the settings apply.
            doc.LoadXml(xmlVysledek1);
            
            foreach (XmlNode node in doc.FirstChild.ChildNodes)
            {
                //viditelnost vizualniho podpisu
                if (node.Name == "ViditelnostElPodpisu")
                {
                    // Values are compared exactly and case-sensitively. Nodes are handled in
                    // document order, so a later UmisteniElPodpisu overrides an earlier one.
                    if (node.InnerText == "PodpisNeviditelny")
                    {
                        Sgn.Invisible = true;
                    }
                    if (node.InnerText == "PodpisNaDolozce")
                    {
                        Sgn.Page = pocetStranPdf;
                    }
                }
                //umisteni vizualniho podpisu
                if (node.Name == "UmisteniElPodpisu")
                {
                    if (node.InnerText == "PodpisVlevoNahore")
                    {
                        Sgn.WidgetProps.OffsetX = 10;
                        Sgn.WidgetProps.OffsetY = 775;
                    }
                    else if (node.InnerText == "PodpisVpravoNahore")
                    {
                        Sgn.WidgetProps.OffsetX = 425;
                        Sgn.WidgetProps.OffsetY = 775;
                    }
                    else if (node.InnerText == "PodpisVlevoDole")
                    {
                        Sgn.WidgetProps.OffsetX = 10;
                        Sgn.WidgetProps.OffsetY = 10;
                    }
                    else if (node.InnerText == "PodpisVpravoDole")
                    {
                        Sgn.WidgetProps.OffsetX = 425;
                        Sgn.WidgetProps.OffsetY = 10;
                    }
                    else
                    {
                        // Any unrecognised placement text falls back to the top-right default.
                        Sgn.WidgetProps.OffsetX = 425;
                        Sgn.WidgetProps.OffsetY = 775;
                    }
                }
            }

            //nastavení vizualniho podpisu
            Sgn.WidgetProps.AutoSize = false;
            // With AutoSize off, the box is a fixed 150 by 50. At the top-right offset it spans x
            // 425 to 575 and y 775 to 825.
            Sgn.WidgetProps.Width = 150;
            Sgn.WidgetProps.Height = 50;

            Sgn.WidgetProps.NoView = false;
            Sgn.WidgetProps.Print = true;
            Sgn.WidgetProps.ShowTimestamp = false;
            Sgn.WidgetProps.HideDefaultText = true;
            Sgn.WidgetProps.Header = "Dokument obsahuje elektronický podpis";
            Sgn.WidgetProps.SignerCaption = "Informace o certifikátu.";
            // The owner line comes from the signature's AuthorName and the issuer line from
            // cert.IssuerDnsName, separated by CR LF.
            Sgn.WidgetProps.SignerInfo = "Vlastník : " + Sgn.AuthorName + "\r\nVydavatel : " + cert.IssuerDnsName + "\r\n[ pro více informací o podpisu klikněte zde ]";
            Sgn.WidgetProps.AlgorithmCaption = "";
            Sgn.WidgetProps.AutoFontSize = false;
            Sgn.WidgetProps.TitleFontSize = 7;
            Sgn.WidgetProps.SectionTitleFontSize = 6;
            Sgn.WidgetProps.SectionTextFontSize = 5;
            Sgn.WidgetProps.NoZoom = false;
            Sgn.WidgetProps.AutoStretchBackground = false;
            Sgn.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.pbsNoBackground;
            // The font uses WinAnsiEncoding, so widget strings must reach the PDF as code page
            // 1252 bytes. The OnConvertStringToAnsi handler below provides that conversion.
            TElPDFSimpleFont font_1 = new TElPDFSimpleFont();

            font_1.BaseFont = "Arial"; //carka na konci zpusobovala naprosty problem
            font_1.FontName = "Arial";
            font_1.EncodingObject = new TElPDFEncoding();
            font_1.EncodingObject.BaseEncoding = "WinAnsiEncoding";

            Sgn.WidgetProps.OnConvertStringToAnsi += new TSBPDFConvertStringToAnsiEvent(UTFToWin1252);

            // The encoding object is added on its own before the font that refers to it.
            Sgn.WidgetProps.AddFontObject(font_1.EncodingObject);
            Sgn.WidgetProps.AddFont(font_1);
        }

        /// <summary>
        /// Překódování UTF8 na Win1252
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        static private byte[] UTFToWin1252(object sender, string str)
        {
            // Characters outside code page 1252 are replaced by the encoder's default fallback
            // character and are not kept.
            return Encoding.GetEncoding(1252).GetBytes(str);
        }
    }
}
