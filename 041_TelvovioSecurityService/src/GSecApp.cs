/*
 * Extracts the signed revision of a PDF from one of its signatures, builds and serialises the text
 * of a visible signature, and wraps a PDF document object with logging and temporary-file cleanup.
 * GPdfOriginalData opens a stream through GTElPDFDocument, reads the bytes covered by a chosen
 * signature, and can write them to a new file. GVisualSgnText holds either nine caption/value
 * strings filled from a certificate or a list of positioned GVisualSgnTextLine entries, and
 * flattens both into one pipe-separated string for storage. GPdfVisualSignPositionDto copies a
 * signature widget's position and its page's size and rotation into plain fields.
 */
namespace Telvovio.Security.Service
{
    using Telvovio.General;
    using SBPDF;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    public class GPdfOriginalData
    {
        /// <summary>
        /// Every instance runs the library initialisation in its constructor, so the PDF classes
        /// used by the extraction methods are set up before the first call.
        /// </summary>
        public GPdfOriginalData()
        {
            GSecServiceCommon.SbbInitialise();
        }

        /// <summary>
        /// Method to extract the original data from CMS signature (network PDF client).
        /// </summary>
        public byte[] GetOriginalData(TElPDFDocument SrcDocument, int signarureindex)
        {
            // Stays null when no signature object is returned for the index, so callers receive
            // null rather than an empty array.
            byte[] documentdata = null;
            TElPDFSignature sgn = SrcDocument.get_Signatures(signarureindex);
            if (sgn != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // GetSignedVersion writes the signed version of the document for this
                    // signature into the memory stream, and the stream's length then sizes the
                    // result array.
                    sgn.GetSignedVersion(ms);
                    documentdata = new byte[ms.Length];
                    // The stream position is rewound after GetSignedVersion, so this Read
                    // starts at the beginning of the stream.
                    ms.Position = 0;
                    ms.Read(documentdata, 0, (int)ms.Length);
                }
            }

            return documentdata;
        }

        /// <summary>
        /// Method to extract the original data from CMS signature (network PDF client).
        /// </summary>
        public byte[] GetOriginalData(TElPDFDocument SrcDocument, GPdfSign sign)
        {
            // Resolves the index from the GPdfSign object and delegates to the index overload, so
            // a missing signature yields null in the same way.
            int signarureindex = sign.SbbSignatureIndex;
            return GetOriginalData(SrcDocument, signarureindex);
        }

        /// <summary>
        /// Method to extract original PDF Data from signed PDF
        /// </summary>
        public byte[] GetOriginalData(Stream SrcDocumentStream, int signarureindex)
        {
            // The document wrapper is disposed when the using block ends, which closes the
            // document without saving and deletes its temporary files. The returned bytes were
            // already copied into a fresh array, so they stay usable. A stream that cannot be
            // opened raises GException from the GTElPDFDocument constructor.
            using (GPdfSignSupport suport = new GPdfSignSupport(null, null))
            {
                using (GTElPDFDocument doc = new GTElPDFDocument(SrcDocumentStream, null))
                {
                    TElPDFDocument SrcDocument = doc.PdfDocument;
                    return GetOriginalData(SrcDocument, signarureindex);
                }
            }
        }

        /// <summary>
        /// Method to extract original PDF Data from signed PDF
        /// </summary>
        public byte[] GetOriginalData(Stream SrcDocumentStream, GPdfSign sign)
        {
            int signarureindex = sign.SbbSignatureIndex;
            return GetOriginalData(SrcDocumentStream, signarureindex);
        }

        private void SaveDataToFile(byte[] documentdata, string DestFile)
        {
            // Writes nothing when extraction found no signature (null data) or when DestFile
            // already exists. Neither case raises an error, so callers cannot tell from this
            // method whether a file was written.
            if (documentdata != null)
            {
                if (!File.Exists(DestFile))
                {
                    // File.Create is reached only for a path that did not exist at the check, and
                    // the whole array is written in one call.
                    using (FileStream fs = File.Create(DestFile))
                    {
                        fs.Write(documentdata, 0, documentdata.Length);
                    }
                }
            }
        }

        public void SaveOriginalDataToFile(TElPDFDocument SrcDocument, int signarureindex, string DestFile)
        {
            // A missing signature yields null here, which SaveDataToFile turns into a silent
            // no-op.
            byte[] documentdata = GetOriginalData(SrcDocument, signarureindex);
            SaveDataToFile(documentdata, DestFile);
        }

        public void SaveOriginalDataToFile(TElPDFDocument SrcDocument, GPdfSign sign, string DestFile)
        {
            int signarureindex = sign.SbbSignatureIndex;
            SaveOriginalDataToFile(SrcDocument, signarureindex, DestFile);
        }

        public void SaveOriginalDataToFile(Stream SrcDocumentStream, int signarureindex, string DestFile)
        {
            // Opens the stream once and reuses the document overload, so the file is written
            // before the using blocks dispose the document.
            using (GPdfSignSupport suport = new GPdfSignSupport(null, null))
            {
                using (GTElPDFDocument doc = new GTElPDFDocument(SrcDocumentStream, null))
                {
                    var SrcDocument = doc.PdfDocument;

                    SaveOriginalDataToFile(SrcDocument, signarureindex, DestFile);
                }
            }
        }

        public void SaveOriginalDataToFile(Stream SrcDocumentStream, GPdfSign sign, string DestFile)
        {
            int signarureindex = sign.SbbSignatureIndex;
            SaveOriginalDataToFile(SrcDocumentStream, signarureindex, DestFile);
        }
    }


    /// <summary>
    /// One positioned line of visible-signature text. The defaults place an empty line at X 3, Y 10
    /// with font size 5. The four-argument constructor takes the font size as an integer, which is
    /// widened to float.
    /// </summary>
    [Serializable]
    public class GVisualSgnTextLine
    {
        private String strText = "";
        private Double nX = 3;
        private Double nY = 10;
        private float nFontSize = 5;

        public GVisualSgnTextLine()
        {
        }

        public GVisualSgnTextLine(String aText, Double aX, Double aY, Int32 aFontSize)
        {
            this.strText = aText;
            this.nX = aX;
            this.nY = aY;
            this.nFontSize = aFontSize;
        }

        public String sText
        {
            get { return (strText); }
            set { strText = value; }
        }
        public Double X
        {
            get { return (nX); }
            set { nX = value; }
        }

        public Double Y
        {
            get { return (nY); }
            set { nY = value; }
        }

        [GTypeScript(Type = "number")]
        public float FontSize
        {
            get { return (nFontSize); }
            set { nFontSize = value; }
        }

        public override String ToString()
        {
            // Example: text "Signed" with the default values gives "Signed [3;10 , 5]". Numbers
            // are formatted with the current culture.
            return String.Format("{0} [{1};{2} , {3}]", sText, X, Y, FontSize);
        }
    } // public class GVisualSgnTextLine

    /// <summary>
    /// Trida GVisualSgnText slouzi k nastaveni textu viditelneho elektronickeho podpisu v dokumentu.
    /// </summary>
    [Serializable]
    public class GVisualSgnText
    {
        /// <summary>
        /// Promenna nastavi (mbIsCustom = true) v pripade, kdyz uzivatel v aplikaci zvoli
        /// zadani vlastniho textu pro viditelny elektronicky podpis.
        /// </summary>
        private Boolean mbIsCustom = false;

        /// <summary>
        /// Positioned lines used when the text is in custom mode. The CustomLine01..05 properties
        /// and the index accessors address this list by position, and DoSerialize writes it after
        /// the nine fixed fields.
        /// </summary>
        public List<GVisualSgnTextLine> CustomTextLines = new List<GVisualSgnTextLine>();

        /// <summary>
        /// Caption/value strings for the standard layout. SetValues or DoDeserialize fill them and
        /// ClearValues resets them to empty. DoSerialize writes them in declaration order as fields
        /// 1 to 9.
        /// </summary>
        private String msElSignatureCaption = String.Empty;
        private String msElSignatureValue = String.Empty;
        private String msSignerTitle = String.Empty;
        private String msSubjectCaption = String.Empty;
        private String msSubjectValue = String.Empty;
        private String msIssuerCaption = String.Empty;
        private String msIssuerValue = String.Empty;
        private String msNotAfter = String.Empty;
        private String msNotAfterStr = String.Empty;

        public GVisualSgnText()
        {
        }

        /// <summary>
        /// Restores state from a string produced by DoSerialize. Null, blank or too-short input
        /// leaves every field empty and IsCustom false.
        /// </summary>
        public GVisualSgnText(string DeserializeStr)
        {
            DoDeserialize(DeserializeStr);
        }

        private String NVL(String s)
        {
            return (s == null ? "" : s); 
        }

        /// <summary>
        /// Konstruktor - nastavi hodnoty pro viditelny elektronicky podpis
        /// </summary>
        /// <param name="aElSignatureCaption">Caption text - Napr.: Elektronicky podepsal:</param>
        /// <param name="aElSignatureValue">Hodnota text - Napr.: Jiri Novak</param>
        /// <param name="aSignerTitle">Caption text - Napr.: Informace o certifikatu:</param>
        /// <param name="aSubjectCaption">Caption text - Napr.: Vydano pro</param>
        /// <param name="aSubjectValue">Hodnota text - Napr.: Jan Novak</param>
        /// <param name="aIssuerCaption">Caption text - Napr.: Vydavatel</param>
        /// <param name="aIssuerValue">Hodnota text - Napr.: CA 1</param>
        /// <param name="aNotAfter">Caption text - Napr.: Platnost</param>
        /// <param name="aNotAfterStr">Hodnota text - Napr.: do 17. červen 2013 03:09</param>
        public GVisualSgnText(String aElSignatureCaption, String aElSignatureValue, 
                              String aSignerTitle,
                              String aSubjectCaption, String aSubjectValue,
                              String aIssuerCaption, String aIssuerValue,
                              String aNotAfter, String aNotAfterStr)
        {
            // Fills the nine standard fields and leaves IsCustom false. CustomTextLines stays
            // empty.
            SetValues(aElSignatureCaption, aElSignatureValue,
                              aSignerTitle,
                              aSubjectCaption, aSubjectValue,
                              aIssuerCaption, aIssuerValue,
                              aNotAfter, aNotAfterStr);
        }

        /// <summary>
        /// Konstruktor - nastavi hodnoty pro viditelny elektronicky podpis pomoci konkretnich Custom textu
        /// </summary>
        /// <param name="aCustomLine01">Custom text Line 1</param>
        /// <param name="aCustomLine02">Custom text Line 2</param>
        /// <param name="aCustomLine03">Custom text Line 3</param>
        /// <param name="aCustomLine04">Custom text Line 4</param>
        /// <param name="aCustomLine05">Custom text Line 5</param>
        public GVisualSgnText(String aCustomLine01, String aCustomLine02, String aCustomLine03, String aCustomLine04, String aCustomLine05)
        {
            // Produces the fixed five-line custom layout and switches the object to custom mode.
            this.SetVisualSgnCustomText(aCustomLine01, aCustomLine02, aCustomLine03, aCustomLine04, aCustomLine05);
        }

        /// <summary>
        /// Nastavi vlastni text pro text viditelneho elektronickeho podpisu.
        /// Jedna se vzdy o 5 radku textu.
        /// </summary>
        /// <param name="aCustomLine01">Radek textu 1</param>
        /// <param name="aCustomLine02">Radek textu 2</param>
        /// <param name="aCustomLine03">Radek textu 3</param>
        /// <param name="aCustomLine04">Radek textu 4</param>
        /// <param name="aCustomLine05">Radek textu 5</param>
        public void SetVisualSgnCustomText(String aCustomLine01, String aCustomLine02, 
                                           String aCustomLine03, String aCustomLine04, 
                                           String aCustomLine05)
        {
            // Any earlier custom lines, including ones from AddCustomLine or deserialisation, are
            // discarded so the list holds exactly these five.
            CustomTextLines.Clear();

            // The first two lines use font size 7 at Y 40 and 28, and the last three use size 5 at
            // Y 19, 13 and 7. All sit at X 3, so the lines are ordered from highest Y to lowest.
            CustomTextLines.Add(new GVisualSgnTextLine(aCustomLine01, 3, 40, 7));
            CustomTextLines.Add(new GVisualSgnTextLine(aCustomLine02, 3, 28, 7));

            CustomTextLines.Add(new GVisualSgnTextLine(aCustomLine03, 3, 19, 5));
            CustomTextLines.Add(new GVisualSgnTextLine(aCustomLine04, 3, 13, 5));
            CustomTextLines.Add(new GVisualSgnTextLine(aCustomLine05, 3, 7, 5));

            mbIsCustom = true;
        }

        /// <summary>
        /// Appends after the existing lines without clearing them, so calling it after
        /// SetVisualSgnCustomText gives a sixth line. It also turns on custom mode. Integer
        /// positions are stored as Double.
        /// </summary>
        public void AddCustomLine(String sText, Int32 Xpos, Int32 Ypos, Int32 FontSize)
        {
            CustomTextLines.Add(new GVisualSgnTextLine(sText, Xpos, Ypos, FontSize));
            mbIsCustom = true;
        }

        /// <summary>
        /// Field 0 is "1" or "0" for custom mode, fields 1 to 9 are the fixed strings, and each
        /// following field is one custom line written as text;X;Y;FontSize. Example: a custom
        /// object with one line "Signed" at 3,40 size 7 and empty fixed fields gives
        /// "1||||||||||Signed;3;40;7". Custom lines are written even when IsCustom is false.
        /// </summary>
        public String DoSerialize()
        {
            String s = "", aLine;
            for (int i = 0; i < this.CustomLinesCount; i++)
            {
                GVisualSgnTextLine TextLine = GetCustomLineByIndex(i);
                if (TextLine != null)
                {
                    // Line text is written unescaped, so it must not contain ';' or '|' if
                    // DoDeserialize is to read it back as one four-part field.
                    aLine = TextLine.sText + ";" + TextLine.X.ToString() + ";" + TextLine.Y.ToString() + ";" + TextLine.FontSize.ToString();
                    // Pipes go only between lines, so an object with no lines ends its output with
                    // the separator after field 9.
                    if (s.Length > 0)
                        s += "|";
                    s += aLine;
                }
            }

            return ((mbIsCustom ? "1" : "0") + "|" +
                   NVL(msElSignatureCaption) + "|" + NVL(msElSignatureValue) + "|" + NVL(msSignerTitle) + "|" + NVL(msSubjectCaption) + "|" + NVL(msSubjectValue) + "|" +
                   NVL(msIssuerCaption) + "|" + NVL(msIssuerValue) + "|" + NVL(msNotAfter) + "|" + NVL(msNotAfterStr) + "|" + s);
        }

        public void DoDeserialize(String s)
        {
            // Null or whitespace-only input resets everything, including the custom lines.
            if ((s == null) || (s.Trim().Length == 0))
            {
                ClearValues();
                return;
            }

            string[] vals = s.Split('|');
            // At least ten fields are required for the flag and the nine fixed strings. Anything
            // shorter is treated as no data and cleared.
            if (vals.Length > 9)
            {
                // Only the text "1", with surrounding spaces ignored, means custom mode.
                mbIsCustom = (vals[0] != null && vals[0].Trim() == "1");
                msElSignatureCaption = vals[1];
                msElSignatureValue = vals[2];
                msSignerTitle = vals[3];
                msSubjectCaption = vals[4];
                msSubjectValue = vals[5];
                msIssuerCaption = vals[6];
                msIssuerValue = vals[7];
                msNotAfter = vals[8];
                msNotAfterStr = vals[9];
                // Parsed lines are appended to CustomTextLines as it stands, because the list is
                // not cleared on this path. A trailing empty field, as written when there are no
                // lines, splits into one part and is skipped.
                for (int i = 10; i < vals.Length; i++)
                {
                    string[] arr = vals[i].Split(new char[] { ';' });
                    // Only entries with exactly four ';'-separated parts become lines. Other
                    // entries are skipped without error.
                    if (arr.Length == 4)
                    {
                        // Coordinates and font size pass through StrToInt, so fractional values
                        // such as "3.5" become 0.
                        GVisualSgnTextLine gtxt = new GVisualSgnTextLine(arr[0], StrToInt(arr[1], 0), StrToInt(arr[2], 0), StrToInt(arr[3], 0));
                        this.CustomTextLines.Add(gtxt);
                    }
                }
            }
            else
                ClearValues();
        }

        /// <summary>
        /// Parses with Int16.Parse, so only whole numbers from -32768 to 32767 succeed. Empty,
        /// non-numeric or out-of-range text returns defval. Example: "40" gives 40, while "40000"
        /// gives defval.
        /// </summary>
        private Int32 StrToInt(string s, int defval)
        {
            int retval = defval;
            try
            {
                retval = Int16.Parse(s);
            }
            catch
            {
                retval = defval;
            }
            return retval;
        }

        private void SetValues(String aElSignatureCaption, String aElSignatureValue, 
                               String aSignerTitle,
                               String aSubjectCaption, String aSubjectValue,
                               String aIssuerCaption, String aIssuerValue,
                               String aNotAfter, String aNotAfterStr)
        {
            msElSignatureCaption = aElSignatureCaption;
            msElSignatureValue = aElSignatureValue;
            msSignerTitle = aSignerTitle;
            msSubjectCaption = aSubjectCaption;
            msSubjectValue = aSubjectValue;
            msIssuerCaption = aIssuerCaption;
            msIssuerValue = aIssuerValue;
            msNotAfter = aNotAfter;
            msNotAfterStr = aNotAfterStr;

            // Setting the fixed strings always switches back to standard mode, but existing custom
            // lines are left in the list.
            this.mbIsCustom = false;
        }

        private void ClearValues()
        {
            mbIsCustom = false;
            msElSignatureCaption = String.Empty;
            msElSignatureValue = String.Empty;
            msSignerTitle = String.Empty;
            msSubjectCaption = String.Empty;
            msSubjectValue = String.Empty;
            msIssuerCaption = String.Empty;
            msIssuerValue = String.Empty;
            msNotAfter = String.Empty;
            msNotAfterStr = String.Empty;
            CustomTextLines.Clear();
        }

        /// <param name="i">Index of the text line</param>
        public String GetCustomLineTextByIndex(int i)
        {
            // Only the upper bound is checked. An index at or past Count yields null, while a
            // negative index reaches the List indexer, which throws ArgumentOutOfRangeException.
            if (i < CustomTextLines.Count)
            {
                return this.CustomTextLines[i].sText;
            }

            return null;
        }

        public void SetCustomLineTextByIndex(int i, String sValue)
        {
            // Indexes at or past Count are ignored, so setting CustomLine04 on an object with
            // three lines changes nothing and adds no line.
            if (i < CustomTextLines.Count)
            {
                this.CustomTextLines[i].sText = sValue;
            }
        }

        public GVisualSgnTextLine GetCustomLineByIndex(int i)
        {
            if (i < CustomTextLines.Count)
            {
                return this.CustomTextLines[i];
            }
            return null;
        }

        /// <summary>
        /// Walks the chain from the last entry to the first, skipping null entries, and uses the
        /// first certificate found with a private key. Example: in a three-entry chain where only
        /// entry 0 has a key, entries 2 and 1 are passed over and entry 0 is used. If entries 0 and
        /// 2 both have keys, entry 2 wins. Returns null for a null chain or when no entry has a
        /// key.
        /// </summary>
        public static GVisualSgnText PrepareVisualSgnText(DateTime SignDate, GCertificate[] signingcertchain)
        {
            if (signingcertchain != null)
            {
                // find certificate with pkey
                int privateKeyCertIndex = -1;
                for (int i = signingcertchain.Length - 1; i >= 0; i--)
                {
                    if (signingcertchain[i] != null && signingcertchain[i].HasPrivateKey)
                    {
                        privateKeyCertIndex = i;
                        break;
                    }
                }
                if (privateKeyCertIndex > -1)
                {
                    return PrepareVisualSgnText(SignDate, signingcertchain[privateKeyCertIndex]);
                }
                return null;
            }
            return null;
        }

        public static GVisualSgnText PrepareVisualSgnText(DateTime SignDate, GCertificateInfoDTO signingcert)
        {
            if (signingcert == null)
                throw new GArgumentNullException(29500042, 29550100);

            // Resource texts supply the captions. The signature value is the sign date written as
            // day.month.year without leading zeros, and validity comes from the certificate's
            // ValidTo through GSecServiceCommon.DateToLocalWithOffset.
            string elSignatureCaption = GResources.GetResourceText(23420002);
            string notAfter = GResources.GetResourceText(23420006);
            string notAfterStr = GSecServiceCommon.DateToLocalWithOffset(signingcert.ValidTo, false, false);
            // When any of these seal or remote-signing flags is set, the signature caption is
            // replaced by one of two resource texts, chosen by the qualified-device flag. The
            // validity caption and value are also blanked, so ToString writes no validity line for
            // such certificates.
            if (signingcert.IsRemsigSeal == true || signingcert.IsCesypSeal == true || signingcert.IcaRemoteSeal == true || signingcert.IcaRestEsel == true || signingcert.EtsiQctEseal == true)
            {
                // special text for QUALIFIED PRIV KEY DEVICE certificates
                if (signingcert.HasQualifiedDeviceFlag)
                    elSignatureCaption = GResources.GetResourceText(29550104);
                else
                    elSignatureCaption = GResources.GetResourceText(29550154);
                notAfter = "";
                notAfterStr = "";
            }

            string signerTitle = GResources.GetResourceText(23420003);
            string subjectCaption = GResources.GetResourceText(23420004);
            string issuerCaption = GResources.GetResourceText(23420005);
            string issuerValue = signingcert.Issuer;
            return new GVisualSgnText(elSignatureCaption, SignDate.ToString("d.M.yyyy"), signerTitle, subjectCaption, signingcert.Subject, issuerCaption, issuerValue, notAfter, notAfterStr);
        }
        /// <summary>
        /// Builds the same layout as the DTO overload, but reads NotAfter and
        /// QualifiedPrivKeyDevice from the certificate and checks its own, shorter set of seal and
        /// remote flags.
        /// </summary>
        public static GVisualSgnText PrepareVisualSgnText(DateTime SignDate, GCertificate signingcert)
        {
            if (signingcert == null)
                throw new GArgumentNullException(29500043, 29550100);

            string elSignatureCaption = GResources.GetResourceText(23420002);
            string notAfter = GResources.GetResourceText(23420006);
            string notAfterStr = GSecServiceCommon.DateToLocalWithOffset(signingcert.NotAfter, false, false);
            if (signingcert.MonetPlusRemoteSign == true || signingcert.IcaRemoteSeal == true || signingcert.EtsiQctEseal == true )
            {
                // special text for QUALIFIED PRIV KEY DEVICE certificates
                if (signingcert.QualifiedPrivKeyDevice)
                    elSignatureCaption = GResources.GetResourceText(29550104);
                else
                    elSignatureCaption = GResources.GetResourceText(29550154);
                notAfter = "";
                notAfterStr = "";
            }

            string signerTitle = GResources.GetResourceText(23420003);
            string subjectCaption = GResources.GetResourceText(23420004);
            string issuerCaption = GResources.GetResourceText(23420005);
            string issuerValue = signingcert.Issuer;
            return new GVisualSgnText(elSignatureCaption, SignDate.ToString("d.M.yyyy"), signerTitle, subjectCaption, signingcert.Subject, issuerCaption, issuerValue, notAfter, notAfterStr);
        }

        #region Properties

        public String ElSignatureCaption
        {
            get { return (msElSignatureCaption); }
            set { msElSignatureCaption = value; }
        }
        public String ElSignatureValue
        {
            get { return (msElSignatureValue); }
            set { msElSignatureValue = value; }
        }
        public String SignerTitle
        {
            get { return (msSignerTitle); }
            set { msSignerTitle = value; }
        }
        public String SubjectCaption
        {
            get { return (msSubjectCaption); }
            set { msSubjectCaption = value; }
        }
        public String SubjectValue
        {
            get { return (msSubjectValue); }
            set { msSubjectValue = value; }
        }
        public String IssuerCaption
        {
            get { return (msIssuerCaption); }
            set { msIssuerCaption = value; }
        }
        public String IssuerValue
        {
            get { return (msIssuerValue); }
            set { msIssuerValue = value; }
        }
        public String NotAfter
        {
            get { return (msNotAfter); }
            set { msNotAfter = value; }
        }
        public String NotAfterStr
        {
            get { return (msNotAfterStr); }
            set { msNotAfterStr = value; }
        }

        /// <summary>
        /// Custom required texts...
        /// </summary>

        public String CustomLine01
        {
            // CustomLine01 to CustomLine05 map to positions 0 to 4 of CustomTextLines. Getters
            // return null and setters do nothing when that position does not exist.
            get { return (GetCustomLineTextByIndex(0)); }
            set { SetCustomLineTextByIndex(0, value); }
        }
        public String CustomLine02
        {
            get { return (GetCustomLineTextByIndex(1)); }
            set { SetCustomLineTextByIndex(1, value); }
        }
        public String CustomLine03
        {
            get { return (GetCustomLineTextByIndex(2)); }
            set { SetCustomLineTextByIndex(2, value); }
        }
        public String CustomLine04
        {
            get { return (GetCustomLineTextByIndex(3)); }
            set { SetCustomLineTextByIndex(3, value); }
        }
        public String CustomLine05
        {
            get { return (GetCustomLineTextByIndex(4)); }
            set { SetCustomLineTextByIndex(4, value); }
        }

        /// <summary>
        /// Setting IsCustom directly does not create or remove lines. ToString and the serialised
        /// flag follow it regardless of the list content.
        /// </summary>
        public Boolean IsCustom
        {
            get { return (this.mbIsCustom); }
            set { this.mbIsCustom = value; }
        }

        public Int32 CustomLinesCount
        {
            get { return (CustomTextLines.Count); }
        }
        #endregion

        public override String ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Custom mode prints only the text of each line, one per output line, ignoring
            // positions and font sizes.
            if (this.IsCustom)
            {
                for (int i = 0; i < this.CustomLinesCount; i++)
                {
                    GVisualSgnTextLine TextLine = this.GetCustomLineByIndex(i);
                    if (TextLine != null)
                    {
                        builder.AppendLine(TextLine.sText);
                    }
                }
            }
            else
            {
                // Standard mode always prints the caption and value joined by " - ", even when
                // both are empty. The other parts appear only when non-empty.
                builder.AppendLine(this.ElSignatureCaption + " - " + this.ElSignatureValue);
                if (!String.IsNullOrEmpty(this.SignerTitle))
                {
                    builder.AppendLine(SignerTitle + " :");
                }
                WritePair(builder, this.SubjectCaption, this.SubjectValue);
                WritePair(builder, this.IssuerCaption, this.IssuerValue);
                WritePair(builder, this.NotAfter, this.NotAfterStr);
            }
            return (builder.ToString());
        }

        /// <summary>
        /// Writes "caption : value" when both are present, just the one that is present otherwise,
        /// and nothing when both are null or empty. Example: caption "Issuer" with an empty value
        /// writes "Issuer".
        /// </summary>
        private void WritePair(StringBuilder builder, String caption, String value)
        {
            if (!String.IsNullOrEmpty(caption) && !String.IsNullOrEmpty(value))
            {
                builder.AppendLine(caption + " : " + value);
            }
            else if (!String.IsNullOrEmpty(caption))
            {
                builder.AppendLine(caption);
            }
            else if (!String.IsNullOrEmpty(value))
            {
                builder.AppendLine(value);
            }
        }
    } // public class GVisualSgnText

    /// <summary>
    /// Wraps a TElPDFDocument opened from a stream, logs through the base class, and keeps the
    /// names of temporary files the library asks for so they can be deleted later. Callers open
    /// through the stream constructor or OpenPdfDoc, then use PdfDocument, and must call Dispose to
    /// close the document and remove the temporary files. The finalizer deletes the files as well.
    /// </summary>
    public class GTElPDFDocument : GSBBObject
    {
        TElPDFDocument m_Doc;
        /// <summary>
        /// Tracks whether this wrapper opened the document and has not closed it yet. Dispose uses
        /// it to decide whether a close is still needed, while IsOpened asks the library object
        /// instead.
        /// </summary>
        bool m_IsOpened = false;
        internal TElPDFDocument PdfDocument { get { return m_Doc; } }

        public int PageCount { get { return m_Doc.PageInfoCount; } }

        List<string> m_TempFiles = new List<string>();
        /// <summary>
        /// Highest progress percentage logged so far. Starting at -1 lets a first report of 0
        /// through.
        /// </summary>
        int m_LastPercent = -1;
        public GTElPDFDocument(DocConv.Common.IGDocConvLog logger) : base(logger) { }
        public GTElPDFDocument(Stream stream, DocConv.Common.IGDocConvLog logger) : this(logger)
        {
            OpenPdfDoc(stream);
        }

        /// <summary>
        /// Logs only when the percentage rises, so repeated reports of the same value produce one
        /// log line. Cancel is never set, so progress handling never stops the operation.
        /// </summary>
        private void PdfDocument_OnProgress(object Sender, int Percent, ref bool Cancel)
        {
            if (m_LastPercent < Percent)
            {
                this.WriteLn("PDF operation progress {0}", Percent);
                m_LastPercent = Percent;
            }
        }
        /// <summary>
        /// Called by the library when it needs scratch storage. It creates a registered file with a
        /// .pdf extension in the global temp directory, records its name for later deletion, and
        /// hands back a FileStream on it.
        /// </summary>
        private void CreateTemporaryStreamEvent(object Sender, ref Stream Stream, ref bool FreeOnClose)
        {
            // use the global temp folder
            string fname = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), ".pdf");
            m_TempFiles.Add(fname);
            this.WriteLn("Creating temporary stream on file {0}", fname);
            Stream = File.Create(fname);
            this.WriteLn("Temporary stream created");
            FreeOnClose = true;
        }

        /// <summary>
        /// Deletes every recorded temporary file but does not empty the list, so a later call from
        /// the finalizer attempts the same names again.
        /// </summary>
        private void FreeTempFile()
        {
            if (m_TempFiles != null && m_TempFiles.Count > 0)
            {
                foreach (var f in m_TempFiles)
                {
                    DocConv.Common.SYSALIXCommon.TryDeleteFile(f, null);
                }
            }
        }

        public void OpenPdfDoc(Stream stream)
        {
            m_Doc = null;
            try
            {
                m_Doc = new TElPDFDocument();
                m_Doc.Adobe8Compatibility = false;
                m_Doc.DecryptionMode = 2;
                m_Doc.OwnActivatedSecurityHandlers = true;
                GSecServiceCommon.SetSBBLicenseKey(m_Doc);
                // The temporary-stream handler is attached before Open, so it is in place for any
                // temporary stream the open requests.
                m_Doc.OnCreateTemporaryStream += CreateTemporaryStreamEvent;
                // Progress logging is attached only for streams over 10,000,000 bytes, so smaller
                // documents open without progress messages. Reading Length requires a seekable
                // stream.
                if (stream.Length > 10* 1000 * 1000)
                {
                    m_Doc.OnProgress += PdfDocument_OnProgress;
                }
                this.WriteLn("Opening PDF document from stream (length: {0}). Current memory usage: {1}", stream.Length, GC.GetTotalMemory(false));
                m_Doc.Open(stream);
                this.WriteLn("PDF document opened. Current memory usage: {0}", GC.GetTotalMemory(false));
                if (m_Doc.Encrypted)
                {
                    this.WriteLn("PDF document is encrypted!");
                }
                m_IsOpened = true;
            }
            catch (Exception ex)
            {
                this.WriteLn(ex, "Failed to read PDF from stream");
                // Any failure in the steps above is logged and rethrown as GException with the
                // original as the inner exception, so callers see a single exception type.
                throw new GException(23420043, 23420043, ex);
            }
        }
        /// <summary>
        /// Reads the library's own flag, which can differ from m_IsOpened, and requires m_Doc to
        /// exist.
        /// </summary>
        public bool IsOpened { get { return m_Doc.Opened; } }
        /// <summary>
        /// Opens another stream on the same document object created by OpenPdfDoc, so OpenPdfDoc
        /// must have run first. m_IsOpened and the event handlers are left as they are.
        /// </summary>
        public void Update(Stream file)
        {
            m_Doc.Open(file);
        }

        public void Close(bool save)
        {
            this.WriteLn("Closing PDF document{0}.", save ? " with SAVE" : "");
            try
            {
                m_Doc.Close(save);
                // If Close throws, the error is logged (and rethrown when saving) and m_IsOpened
                // stays true, so Dispose will try closing again without saving.
                m_IsOpened = false;
            }
            catch (Exception ex)
            {
                this.WriteLn(ex, "Failed to close PDF document.");
                // A failed close without saving is only logged, and the caller continues.
                if (save)
                    throw;
            }
        }

        /// <summary>
        /// Adds an empty attachment slot, then fills it from the stream and sets its file name. The
        /// document must already be open.
        /// </summary>
        public void AddAttachment(Stream file, string filename)
        {
            int ind = m_Doc.AddAttachedFile();
            var fa = m_Doc.get_AttachedFiles(ind);
            fa.Init(file);
            fa.Filename = filename;
        }

        public override void Dispose()
        {
            try
            {
                // The base class is disposed first, then the document is closed without saving if
                // it is still open. The finally block deletes the temporary files even when any of
                // these steps throws.
                base.Dispose();
                if (m_Doc != null)
                {
                    if (m_IsOpened)
                    {
                        this.WriteLn("Closing PDF document");
                        try
                        {
                            m_Doc.Close(false);
                        }
                        catch (Exception ex)
                        {
                            this.WriteLn(ex, "Failed to close PDF document.");
                        }
                    }
                    // Each handler is detached in its own try block, so a failure on one does not
                    // stop the other or the library object's Dispose.
                    try { m_Doc.OnProgress -= PdfDocument_OnProgress; } catch { }
                    try { m_Doc.OnCreateTemporaryStream -= CreateTemporaryStreamEvent; } catch { }
                    m_Doc.Dispose();
                    m_Doc = null;
                }
            }
            finally
            {
                FreeTempFile();
            }
        }

        /// <summary>
        /// Deletes the recorded temporary files when the object is collected, covering callers that
        /// never reach Dispose. The library document is not touched here.
        /// </summary>
        ~GTElPDFDocument()
        {
            FreeTempFile();
        }

        public System.Drawing.Size GetPageSize(int pageIndex)
        {
            // Width and height come straight from the page info, with no adjustment for the page's
            // Rotate value.
            var info = this.PdfDocument.get_PageInfos(pageIndex);
            return (new System.Drawing.Size(info.Width, info.Height));
        }
    }

    /// <summary>
    /// Plain serialisable carrier for a signature widget's placement. It holds the widget's offsets
    /// and size, plus the page index, page size and rotation.
    /// </summary>
    [Serializable]
    public class GPdfVisualSignPositionDto
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public int PageIndex;
        public int PageHeight;
        public int PageWidth;
        public int Rotate;
        public string ID;
        public override string ToString()
        {
            // Example: page 0, X 10, Y 20, Width 100, Height 50 gives "[0]: 10;20 100X50". Page
            // size, rotation and ID are not shown.
            return (String.Format("[{0}]: {1};{2} {3}X{4}", this.PageIndex, this.X, this.Y, this.Width, this.Height));
        }

        public GPdfVisualSignPositionDto() { }
        /// <summary>
        /// Copies the widget's offsets and size and the page's height, width and rotation. ID is
        /// left unset.
        /// </summary>
        internal GPdfVisualSignPositionDto(TElPDFSignatureWidgetProps widget, TElPDFPageInfo page, int pageIndex)
        {
            this.X = widget.OffsetX;
            this.Y = widget.OffsetY;
            this.Width = widget.Width;
            this.Height = widget.Height;
            this.PageIndex = pageIndex;
            this.PageHeight = page.Height;
            this.PageWidth = page.Width;
            this.Rotate = page.Rotate;
        }
    }
}
