/*
 * Converts a source file to PDF, or an .eml message to HTML, by sending it to one of many
 * conversion engines and then post-processing the output. ConvertFile is the public entry and
 * hands most requests to Conv2Pdf. Conv2Pdf first tries routes keyed by input extension (images,
 * text, XML, e-mail, signed .p7m, PDF, data-box/ISDOC and the .srz/.rtg/.gfrm reports), then a
 * switch on the chosen engine, then an optional normalization through ConvertPdfToPdf and the
 * embedding of attachments. The normalization chain tries NormalizePdf, an XFA converter, a
 * GGhostScript resave with text repair, PDFCreator printing and an image-and-text resave, in that
 * order. Results hold either bytes or a temporary file path, and the Normalize, Timeout and log
 * fields are shared by every conversion on the instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

using Telvovio.Support.Mail;
using Telvovio.General;
using static Telvovio.ToPDF.Support.GConParams;
using Telvovio.DocConv.Common;
using Telvovio.Report.Interface;
using Telvovio.Report.Implementation;
using static Telvovio.Report.Interface.GReportCommon;
using Telvovio.Security.Service;
using static Telvovio.DocConv.Common.GProcessCommon;
using static Telvovio.General.GIOSupport;

using static Telvovio.ToPDF.Support.GSupportCommon;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Převede soubor na PDF
    /// </summary>
    public class GConvertor
    {
        #region Constructor

        public GConvertor()
        {
        }

        #endregion

        /// <summary>
        /// Defaults to true. While true, a successful PDF result from most engines goes through
        /// ConvertPdfToPdf a second time, and the PDF and data-box routes in Conv2Pdf return early
        /// only when it is false.
        /// </summary>
        private bool m_bNormalize = true;
        public bool Normalize
        {
            get { return m_bNormalize; }
            set { m_bNormalize = value; }
        }

        /// <summary>
        /// Stored in seconds. Zero makes Conv2Pdf run external plugins without CallWithTimeout and
        /// skip the remaining-time calculation for normalization. PDF24 receives Timeout * 1000
        /// milliseconds, so zero is passed on as 0 ms. The private ConvertPdfToPdf treats zero as a
        /// 30-second budget.
        /// </summary>
        int m_nTimeout = 0;
        /// <summary>
        /// Timeout pro převody v sekundách. 
        /// </summary>
        public int Timeout
        {
            get { return m_nTimeout; }
            set { m_nTimeout = value; }
        }

        /// <summary>
        /// One log per instance, shared by every conversion it runs. The static helpers get it as a
        /// parameter instead, because they cannot reach this field.
        /// </summary>
        private readonly Telvovio.DocConv.Common.GDocConvLog m_oLog = new GDocConvLog("GConvertor");
        public GDocConvLog Log { get { return m_oLog; } }

        #region AvailablePlugins
        /// <summary>
        /// The numeric values travel as the convPlugin parameter and are cast back in
        /// GetAvailablePlugins, so existing numbers must not change. Values from 113 upward (100 +
        /// 13 and on) stay clear of Gembox = 13 and of Nevybrano = 100, so no two members share a
        /// number.
        /// </summary>
        public enum ConverEngineTypeEnum
        {
            /// <summary>
            /// Adobe Livecycle ESButil
            /// </summary>
            AdobeLCServer = 0,
            /// <summary>
            /// 602 PDF SmartConvertor
            /// </summary>
            S602Server = 1,
            /// <summary>
            /// 602 PDF SmartConvertor
            /// </summary>
            S602Client = 2,
            /// <summary>
            /// Telvovio2Pdf
            /// </summary>
            Telvovio2PdfServer = 3,
            /// <summary>
            /// Telvovio2Pdf
            /// </summary>
            Telvovio2PdfClient = 4,
            /// <summary>
            /// Telvovio2Pdf
            /// </summary>
            Telvovio2PdfCreatorClient = 5,
            /// <summary>
            /// Telvovio2Pdf
            /// </summary>
            Telvovio2PdfOpenOfficeClient = 6,
            /// <summary>
            /// No case in the engine switch of Conv2Pdf handles Nevybrano. A request with it
            /// succeeds only through an extension route such as .srz, .xml, .eml, .pdf or .zfo; any
            /// other input ends in the GException that Conv2Pdf throws when nothing was converted.
            /// </summary>
            Nevybrano = 100,
            /// <summary>
            /// externí převodník spouštěný z lokální cesty
            /// </summary>
            ExternalPlugin = 7,
            /// <summary>
            /// .NET controls
            /// </summary>
            Internal = 8,
            /// <summary>
            /// DynaPdf
            /// </summary>
            DynaPdf = 9,
            /// <summary>
            /// ABBYY FineReader
            /// </summary>
            ABBYY_FineReader = 10,
            /// <summary>
            /// LTD web service
            /// </summary>
            LtdServer = 11,
            /// <summary>
            /// Libreoffice via soffice.exe
            /// </summary>
            LibreOfficeCmd = 12,
            /// <summary>
            /// GemBox
            /// </summary>
            Gembox = 13,
            #region Internal
            /// <summary>
            /// Ghostscript
            /// </summary>
            Ghostscript = 100+13,
            /// <summary>
            /// Adobe Reader
            /// </summary>
            AdobeReader = 100+14,
            /// <summary>
            /// Foxit Reader
            /// </summary>
            FoxitReader = 100+15,
            /// <summary>
            /// DynaPdf pokud format vstupního souboru je Image (tiff, jpg a další)
            /// </summary>
            DynaPdfImagePdf = 100 + 16,
            #endregion

            /// <summary>
            /// GetAvailablePlugins adds PDF24 whenever GPdf24.IsInstalled reports it, whatever the
            /// parameter sets say.
            /// </summary>
            PDF24 = 100 +17,

            /// <summary>
            /// DynaPdf pokud format vstupního souboru je Image. Vygeneruje se čistě nové PDF, bez povodní kontroly existujících stránek
            /// </summary>
            DynaPdfImagePdfCompletelyNew = 100 + 18,

            /// <summary>
            /// Engines of 057 GFileConversion (gin_pdf_typ) no file gives a code for (codes chosen: after the last)
            /// </summary>
            dms = 100 + 19,
            wofio = 100 + 20,
            gws = 100 + 21,
            openoffice = 100 + 22,
            libreoffice = 100 + 23,
            engine = 100 + 24,
            word = 100 + 25,
            template = 100 + 26,
            migration = 100 + 27
        }
        /// <summary>
        /// Vrátí pole instalovaných plugins
        /// </summary>
        /// <returns></returns>
        public List<ConverEngineTypeEnum> GetAvailablePlugins(params GConParams[] conParams)
        {
            // Internal, DynaPdf and Gembox are listed on every call without any installation
            // check. Every other entry must pass a check below.
            List<ConverEngineTypeEnum> lst = new List<ConverEngineTypeEnum>() { ConverEngineTypeEnum.Internal, ConverEngineTypeEnum.DynaPdf, ConverEngineTypeEnum.Gembox };

            // A params call with no arguments yields an empty array, not null. The null check
            // matters only when a caller passes null explicitly, and then the server checks are
            // skipped.
            if (conParams != null)
            {
                foreach (GConParams cp in conParams)
                {

                    // Each parameter set names a single engine through convPlugin. A number with
                    // no enum member casts without error and matches no case, so that set adds
                    // nothing. If GetParam yields null, Convert.ToInt32 returns 0, which is
                    // AdobeLCServer.
                    ConverEngineTypeEnum conv = (ConverEngineTypeEnum)Convert.ToInt32(cp.GetParam(ParametersEnum.convPlugin));

                    string sErr = "";

                    switch (conv)
                    {
                        // S602Client is never added here, even when a parameter set names it.
                        case ConverEngineTypeEnum.S602Client:
                            break;

                        case ConverEngineTypeEnum.AdobeLCServer:
                            if (!GAdobeLCGenerator.IsConfiguredCorrectly(cp, false))
                            {
                                // continue only skips to the next parameter set. Nothing follows
                                // the switch inside the loop, so it has the same effect as break.
                                continue;
                            }
                            m_oLog.WriteLn("AdobeLCServer available", LogSeverity.Debug);
                            // Nothing removes duplicates. Two parameter sets that both pass for
                            // the same engine put that engine in the list twice.
                            lst.Add(conv);
                            break;

                        case ConverEngineTypeEnum.Telvovio2PdfServer:
                            if (GTelvovio2PdfServer.IsConfiguredCorrectly(cp, out sErr))
                            {
                                m_oLog.WriteLn("Telvovio2PdfServer available", LogSeverity.Debug);
                                lst.Add(conv);
                            }
                            break;

                        case ConverEngineTypeEnum.S602Server:
                            if (GPdf602WsClient.IsConfiguredCorrectly(cp))
                            {
                                m_oLog.WriteLn("S602Server available", LogSeverity.Debug);
                                lst.Add(conv);
                            }
                            break;

                        case ConverEngineTypeEnum.LtdServer:
                            if (GLtdWebServiceClient.IsConfiguredCorrectly(cp, out sErr))
                            {
                                m_oLog.WriteLn("LTD available", LogSeverity.Debug);
                                lst.Add(conv);
                            }
                            break;
                    }
                }
            }

            // PDF24 is detected from the local installation and does not depend on conParams.
            if (GPdf24.IsInstalled())
            {
                m_oLog.WriteLn("PDF24 available", LogSeverity.Debug);
                lst.Add(ConverEngineTypeEnum.PDF24);
            }

            string sErrMsg;
            // Each probe loads every matching converter interface from the named assembly and
            // class. If at least one loads, the engine is added. The interfaces are released at
            // once, so probing leaves nothing loaded. sErrMsg is reused by all three probes and is
            // only logged.
            Dictionary<int, IGExternalConverter> converters = GExternalInterfaceSupport.GetAllInstalledInterfaces(
                "Telvovio.MSOffice.Interop",
                "Telvovio.MSOffice.Interop",
                "GMSOFile2Pdf",
                m_oLog,
                out sErrMsg);
            if (converters.Count > 0)
            {
                m_oLog.WriteLn("Telvovio2PdfClient available", LogSeverity.Debug);
                lst.Add(ConverEngineTypeEnum.Telvovio2PdfClient);
            }
            else
            {
                m_oLog.WriteLn("Telvovio2PdfClient NOT available. Reason: " + sErrMsg, LogSeverity.Debug);
            }
            GExternalInterfaceSupport.ReleaseIntSet(converters);

            // Same probe as above, against the PDFCreator printer class. Success adds
            // Telvovio2PdfCreatorClient.
            Dictionary<int, IGExternalConverter> convertersPrinter = GExternalInterfaceSupport.GetAllInstalledInterfaces(
                "Telvovio.Support.PDFCreator",
                "Telvovio.Support.PDFCreator",
                "GPdfCreatorPrinter",
                m_oLog,
                out sErrMsg);
            if (convertersPrinter.Count > 0)
            {
                m_oLog.WriteLn("PDFCreatorPrinter available", LogSeverity.Debug);
                lst.Add(ConverEngineTypeEnum.Telvovio2PdfCreatorClient);
            }
            else
            {
                m_oLog.WriteLn("PDFCreatorPrinter NOT available. Reason: " + sErrMsg, LogSeverity.Debug);
            }
            GExternalInterfaceSupport.ReleaseIntSet(convertersPrinter);

            // Uses the same assembly as the printer probe, but the GOpenOffice class decides
            // whether Telvovio2PdfOpenOfficeClient is added.
            Dictionary<int, IGExternalConverter> convertersOpenOffice = GExternalInterfaceSupport.GetAllInstalledInterfaces(
                "Telvovio.Support.PDFCreator",
                "Telvovio.Support.PDFCreator",
                "GOpenOffice",
                m_oLog,
                out sErrMsg);
            if (convertersOpenOffice.Count > 0)
            {
                m_oLog.WriteLn("Telvovio2PdfOpenOfficeClient available", LogSeverity.Debug);
                lst.Add(ConverEngineTypeEnum.Telvovio2PdfOpenOfficeClient);
            }
            else
            {
                m_oLog.WriteLn("Telvovio2PdfOpenOfficeClient NOT available. Reason: " + sErrMsg, LogSeverity.Debug);
            }
            GExternalInterfaceSupport.ReleaseIntSet(convertersOpenOffice);

            // The list order is the three fixed engines, then server engines in parameter order,
            // then PDF24, then the client engines that passed a probe.
            return lst;
        }
        /// <summary>
        /// Drops any directory and the old extension, and accepts the target extension with or
        /// without a dot. For example ("C:\in\scan.tiff", ".pdf") gives "scan" + "." + "pdf" =
        /// "scan.pdf", and passing "pdf" gives the same result.
        /// </summary>
        static string GetConvertedFileName(string origFilename, string destExt)
        {
            return Path.GetFileNameWithoutExtension(origFilename) + "." + destExt.TrimStart('.');
        }
        #endregion
        #region ConvertFile

        /// <summary>
        /// Převodní fce
        /// </summary>
        /// <param name="sourceFile">Zdrojový soubor</param>
        /// <param name="engineType">Metoda převodu</param>
        /// <param name="conParams">Parametry převodu</param>
        /// <returns></returns>
        public GConversionResultItem ConvertFile(string sourceFile, GConvertor.ConverEngineTypeEnum engineType, GConParams conParams)
        {
            // Any exception from the HTML branch or from Conv2Pdf is turned into a failed result
            // that keeps only the message. That includes the argument checks and the GException
            // for an engine that produced nothing. Such a result carries no ConversionPlugins
            // entry.
            try
            {
                // Normalizes the requested format so that ".html", "html" and "Html" all compare
                // as "HTML".
                string outputExt = conParams.GetParam(ParametersEnum.desired_format).TrimStart('.').ToUpper();
                if (outputExt.ToUpper() == "HTML")
                {
                    // Path.GetExtension keeps the dot, and upper-casing makes "Mail.eml" match
                    // ".EML".
                    string inputExt = Path.GetExtension(sourceFile).ToUpper();
                    if (inputExt == ".EML")
                    {
                        // The HTML is written to a temporary file that the result refers to
                        // through FilePath. The caller must delete it later. The result name is
                        // built from the source name, so "msg.eml" becomes "msg.html".
                        string tmpOutFile = CreateTempFilePath(".html", Log);
                        List<GEmlAttachment> emlAttachments;
                        EmlToHtmlConverter.EmlToHtml(sourceFile, tmpOutFile, false, out emlAttachments, Log);
                        return new GConversionResultItem()
                        {
                            ErrMsg = "",
                            KonvDate = (GDateTime)DateTime.UtcNow,
                            Result = true,
                            ResultFile = new GConvertedFile(null, GetConvertedFileName(Path.GetFileName(sourceFile), "html")) { FilePath = tmpOutFile }
                        };
                    }
                    else
                    {
                        // HTML output exists only for .eml input. Any other extension throws here,
                        // and the catch below turns that into a failed result.
                        throw new GNotImplementedException(29500027, 29550040, Path.GetExtension(sourceFile), outputExt);
                    }
                }

                // Everything else, including non-PDF targets, goes to Conv2Pdf without
                // attachments. Only the EML route passes attachments into that method.
                return Conv2Pdf(sourceFile, null, engineType, conParams);
            }
            catch (Exception ex)
            {
                return new GConversionResultItem() { ErrMsg = ex.Message, KonvDate = (GDateTime)DateTime.UtcNow, Result = false };
            }
        }
        #endregion
        /// <summary>
        /// Resolves the output extension, then tries the extension routes, then the engine switch,
        /// then normalization and attachment embedding. Every route that returns early skips the
        /// later steps. The method calls itself again for attachments and for .p7m payloads, with
        /// the same engine and the same conParams object.
        /// </summary>
        private GConversionResultItem Conv2Pdf(string sourceFilePath, List<GRelatedFile> attachments, GConvertor.ConverEngineTypeEnum engineType, GConParams conParams)
        {
            // Both checks throw instead of returning a failed result. ConvertFile, or the
            // recursive caller, catches them.
            if (String.IsNullOrEmpty(sourceFilePath)) throw new GArgumentNullException("sourceFilePath");
            if (!File.Exists(sourceFilePath)) throw new GArgumentException(29500066, 29550073);

            m_oLog.WriteLn("Conv2Pdf ----------------------------------------");
            m_oLog.WriteLn("Assembly version:   " + GSystemInformation.GetAssemblyVersion(Assembly.GetExecutingAssembly()));
            m_oLog.WriteLn("OS:                 " + GSystemInformation.GetWindowsProductName() + " " + (GSystemInformation.Is64bitOS ? "64bit" : "32bit"));
            m_oLog.WriteLn("Is 64 bit process:  " + GSystemInformation.Is64BitProcess);
            m_oLog.WriteLn("Machine name:       " + Environment.MachineName);
            m_oLog.WriteLn("UserName:           " + Environment.UserName);
            m_oLog.WriteLn("Source file path: " + sourceFilePath);
            m_oLog.WriteLn("Source file length:   " + new FileInfo(sourceFilePath).Length.ToString());
            m_oLog.WriteLn("Engine type:        " + engineType.ToString());
            m_oLog.WriteLn("Advanced params:    " + (conParams?.ToString()));
            m_oLog.WriteLn("Conv2Pdf ----------------------------------------");

            // Lower-casing lets the case labels match regardless of spelling. "Scan.JPG" becomes
            // ".jpg".
            string sInputExtension = Path.GetExtension(sourceFilePath).ToLower();

            // Start time of the whole conversion. The normalization step below subtracts the
            // elapsed time from Timeout to get its own budget.
            DateTime dTime = DateTime.Now;
            // The PDF/A type requested in conParams. The report routes, AdobeLCServer, Ghostscript
            // and the DynaPdfImagePdf engines use it directly.
            PdfType type = GetOutputPdfType(conParams);

            string outputPuid = conParams.GetParam(ParametersEnum.outputPuid);
            string outputExt = conParams.GetParam(ParametersEnum.desired_format);

            m_oLog.WriteLn("Output format (extension): {0}", outputExt.IsNullOrEmpty() ? "NOT specified" : outputExt);
            m_oLog.WriteLn("Output format (PUID): {0}", outputPuid.IsNullOrEmpty() ? "NOT specified" : outputPuid);

            // desired_format wins when set. Otherwise the first extension of the entry for
            // outputPuid is used, and "pdf" is the fallback. Example: no desired_format and a PUID
            // entry whose Extensions array is empty or null resolves to "pdf".
            if (outputExt.IsNullOrEmpty())
            {
                if (!outputPuid.IsNullOrEmpty())
                {
                    var entry = GPronomManager.GetEntry(outputPuid);
                    if (entry.Extensions != null && entry.Extensions.Length > 0)
                    {
                        outputExt = entry.Extensions[0];
                    }
                    else
                    {
                        outputExt = "pdf";
                    }
                }
                else
                {
                    outputExt = "pdf";
                }
            }
            // A non-null pConvRes, even a failed one, means an extension route already ran, so the
            // engine switch below is skipped. A null value lets the switch pick the engine.
            GConversionResultItem pConvRes = null;

            // Input-specific routes apply only for PDF output and never for Telvovio2PdfServer. Any
            // case that breaks out falls through to the generic engine switch below.
            if (engineType != ConverEngineTypeEnum.Telvovio2PdfServer && outputExt.TrimStart('.').ToLower() == "pdf")
            {
                // A route that breaks leaves pConvRes as it is. It is null unless the image or PDF
                // route stored a result.
                switch (sInputExtension)
                {
                    case @".jpg":
                    case @".jpe":
                    case ".jpeg":
                    case @".tif":
                    case @".tiff":
                    case @".bmp":
                    case @".gif":
                    case @".png":
                        // Only DynaPdf and Internal use the image converter. If that fails, the
                        // failed result stays in pConvRes and skips the engine switch, because
                        // both engines do nothing there. The failure is then logged and returned
                        // at the end.
                        if (engineType == ConverEngineTypeEnum.DynaPdf || engineType == ConverEngineTypeEnum.Internal)
                        {
                            pConvRes = GImageToPdfConverter.ConvertImageToPdf(sourceFilePath, conParams, m_oLog);
                            if (pConvRes.Result)
                            {
                                return pConvRes;
                            }
                        }
                        break;
                    // ExternalPlugin receives the raw .srz file through the engine switch. Every
                    // other engine uses ConvertSrzToPdf, which ignores engineType and returns at
                    // once, so no normalization or attachment step follows.
                    case ".srz":
                        if (engineType == ConverEngineTypeEnum.ExternalPlugin)
                        {
                            break;
                        }
                        return ConvertSrzToPdf(sourceFilePath, type);
                    // .rtg and .gfrm files are rendered by the report bridges for every engine
                    // that reaches this switch. The result is labelled Internal.
                    case ".rtg":
                        return ConvertRtgToPdf(sourceFilePath, type);
                    case ".gfrm":
                        return ConvertGfrmToPdf(sourceFilePath, type);
                    // Only Internal renders plain text here. Any other engine gets the .txt file
                    // through the engine switch.
                    case ".txt":
                        if (engineType == ConverEngineTypeEnum.Internal)
                        {
                            return ConvertTxtToPdf(sourceFilePath, conParams, m_oLog);
                        }
                        break;
                    // XML is rendered as wrapped plain text for every engine except PDF24, which
                    // receives the file itself.
                    case ".xml":
                        if (engineType == ConverEngineTypeEnum.PDF24)
                        {
                            break;
                        }
                        return ConvertTxtToPdf(sourceFilePath, conParams, m_oLog);
                    // EML goes to the engine directly for ALC when emlThroughAlc is on (the
                    // default true), for LTD and PDF24, for Telvovio2PdfClient, and for external
                    // plugins other than wkhtmltopdf. Everything else goes through the HTML
                    // conversion in ConvertEmlToPdf.
                    case ".eml":
                        // Used only in the ExternalPlugin test below. That test is a
                        // case-insensitive substring check, so any URI containing "wkhtmltopdf" in
                        // its path counts.
                        string uri = conParams.GetParam(ParametersEnum.uri);
                        if (engineType == ConverEngineTypeEnum.AdobeLCServer && conParams.GetParam(ParametersEnum.emlThroughAlc, true))
                        {
                            //converting EML with ALC aleways retruns error
                            break;
                        }
                        else if (engineType == ConverEngineTypeEnum.LtdServer)
                        {
                            break;
                        }
                        else if (engineType == ConverEngineTypeEnum.PDF24)
                        {
                            break;
                        }
                        else if (engineType == GConvertor.ConverEngineTypeEnum.Telvovio2PdfClient ||
                            (engineType == GConvertor.ConverEngineTypeEnum.ExternalPlugin && !uri.ToUpper().Contains("WKHTMLTOPDF")))
                        {
                            break;
                        }
                        else
                        {
                            return ConvertEmlToPdf(sourceFilePath, engineType, conParams);
                        }
                    // Only Internal unpacks signed .p7m containers. Any other engine gets the
                    // container file through the engine switch.
                    case ".p7m":
                        if (engineType == ConverEngineTypeEnum.Internal)
                        {
                            return ConvertP7mToPdf(sourceFilePath, engineType, conParams);
                        }
                        break;
                    // Every engine enters this route except AdobeLCServer, S602Server, LtdServer,
                    // ExternalPlugin, Ghostscript, DynaPdfImagePdf and PDF24. DynaPdf and Internal
                    // are not in that list, so the second clause adds no engine.
                    case ".pdf":
                        if ((engineType != ConverEngineTypeEnum.AdobeLCServer &&
                            engineType != ConverEngineTypeEnum.S602Server &&
                            engineType != ConverEngineTypeEnum.LtdServer &&
                            engineType != ConverEngineTypeEnum.ExternalPlugin && engineType != ConverEngineTypeEnum.Ghostscript &&
                            engineType != ConverEngineTypeEnum.DynaPdfImagePdf && engineType != ConverEngineTypeEnum.PDF24)
                            ||
                            (engineType == ConverEngineTypeEnum.DynaPdf || engineType == ConverEngineTypeEnum.Internal)
                            )
                        {
                            // AdobeReader, FoxitReader and Internal go through the public
                            // ConvertPdfToPdf with XFA flattening. While Normalize is true, the
                            // result, failed or not, stays in pConvRes and is normalized or
                            // reported at the end.
                            if (engineType == ConverEngineTypeEnum.AdobeReader || engineType == ConverEngineTypeEnum.FoxitReader || engineType == ConverEngineTypeEnum.Internal)
                            {
                                pConvRes = ConvertPdfToPdf(engineType, "", sourceFilePath, null, GetOutputPdfType(conParams), m_oLog, Timeout, 
                                    tryFlattenXfaForm: true
                                    );
                                if (pConvRes.Result && Normalize == false)
                                {
                                    return pConvRes;
                                }
                                
                            }
                            else
                            {
                                // The remaining engines, such as DynaPdf, Telvovio2PdfClient,
                                // Telvovio2PdfCreatorClient and Nevybrano, reprint the PDF through
                                // PDFCreator first.
                                pConvRes = ConvertByPdfCreator(sourceFilePath, engineType, m_oLog, Timeout);
                                if (pConvRes.Result)
                                {//pokud konverze selže, tak se pokračuje dál existujícími prostředky
                                    if (Normalize == false)
                                    {//pokud nemáme normalizaovat, věříme plugins
                                        return pConvRes;
                                    }
                                }
                                else
                                {
                                    // If PDFCreator fails, the full normalization chain runs on
                                    // the source. The last argument allows the chain to try
                                    // PDFCreator again if its own steps do not validate.
                                    pConvRes = ConvertPdfToPdf(sourceFilePath, null, conParams, m_oLog, Timeout, "", true);
                                    if (pConvRes.Result && Normalize == false)
                                    {
                                        return pConvRes;
                                    }
                                }

                            }
                        }
                        break;
                    // Data-box and ISDOC formats. The four engines named below take the raw file
                    // through the engine switch, and every other engine renders it here through
                    // PDFCreator.
                    case ".zfo":
                    case ".fo":
                    case ".isdoc":
                    case ".isdocx":
                    case ".isds":
                        if (engineType == ConverEngineTypeEnum.AdobeLCServer || engineType == ConverEngineTypeEnum.LtdServer || engineType == ConverEngineTypeEnum.PDF24 || engineType == ConverEngineTypeEnum.ExternalPlugin)
                        {
                            break;
                        }
                        else
                        {
                            PdfType pdfType = GetOutputPdfType(conParams);
                            GConversionResultItem result = GZfoToPdfConverter.ConvertZfoToPdfPdfCreator(sourceFilePath,
                                pdfType,
                                conParams.GetParam(ParametersEnum.insertAttachments, false),
                                Timeout, m_oLog);
                            // The rendered PDF may come back as a path or as bytes. Bytes are
                            // written to a temporary file first so that GGhostScript has a file to
                            // read.
                            if (result.Result)
                            {
                                string tmpSource;
                                if (!result.ResultFile.FilePath.IsNullOrEmpty())
                                {
                                    tmpSource = result.ResultFile.FilePath;
                                }
                                else
                                {
                                    tmpSource = CreateTempFile(result.ResultFile.Content, ".pdf", m_oLog);
                                }
                                string outputPdf = CreateTempFilePath(".pdf", m_oLog);
                                string gsErr;
                                // On success the GGhostScript copy replaces the first PDF and the
                                // first PDF is deleted. On failure the unprocessed PDF goes on to
                                // the next step.
                                if (GGhostScript.PdfToPdf(tmpSource, null, outputPdf, pdfType, Timeout, m_oLog, out gsErr))
                                {
                                    result.ResultFile.FilePath = outputPdf;
                                    TryDeleteFile(tmpSource, m_oLog);
                                }
                                else
                                {
                                    outputPdf = tmpSource;
                                }
                                // An empty list, so normalization adds no extra attachments. Any
                                // attachments were already placed by ConvertZfoToPdfPdfCreator
                                // when insertAttachments is set.
                                List<GRelatedFile> n = new List<GRelatedFile>();
                                if (Normalize)
                                {

                                    return ConvertPdfToPdf(outputPdf, n, conParams, m_oLog, Timeout, "", true);
                                }
                                else
                                {
                                    // Without normalization the PDF is returned as it is, labelled
                                    // with the caller's engine rather than the engine that
                                    // rendered it.
                                    return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), outputPdf, engineType);
                                }
                            }
                            else
                            {
                                return result;
                            }
                        }


                }
            }


            // Runs only when no extension route stored a result. A route that returned already
            // never gets here.
            if (pConvRes == null)
            {
                switch (engineType)
                {
                    // These engines have no generic conversion. pConvRes stays null, and the check
                    // after the switch throws a GException naming the extension and the engine.
                    case ConverEngineTypeEnum.S602Client:
                    case ConverEngineTypeEnum.Internal:
                    case ConverEngineTypeEnum.DynaPdf:
                    case ConverEngineTypeEnum.ABBYY_FineReader:
                    case ConverEngineTypeEnum.LibreOfficeCmd:
                    case ConverEngineTypeEnum.AdobeReader:
                    case ConverEngineTypeEnum.FoxitReader:
                        break;
                    case ConverEngineTypeEnum.AdobeLCServer:
                        GAdobeLCGenerator alg = new GAdobeLCGenerator(conParams, m_oLog);

                        m_oLog.WriteLn("AlcGen.ConvertToPdf");

                        // For PDF/A-2b output from PDF input, UseGeneratePDFService is true when
                        // gin_conv_aemgen is 1. The second argument makes 1 the default when the
                        // parameter is missing.
                        if (type == PdfType.PDFA_2b)
                        {
                            if (sInputExtension.ToLower() == ".pdf")
                            {
                                alg.UseGeneratePDFService = conParams.GetParamNum(GConParams.ParametersEnum.gin_conv_aemgen, 1) == 1;
                            }
                        }
                        // The whole file is read into memory and sent with its bare file name.
                        byte[] bFileData = GIOSupport.FileToBytes(sourceFilePath);
                        byte[] pdfData;
                        if (!alg.ConvertToPdf(bFileData, Path.GetFileName(sourceFilePath), out pdfData))
                        {
                            // When ALC fails on data-box or ISDOC input, the PDFCreator route with
                            // normalization is used instead. Other inputs end with ALC's error.
                            if (sInputExtension == ".zfo" ||
                                sInputExtension == ".fo" ||
                                sInputExtension == ".isdoc" ||
                                sInputExtension == ".isdocx")
                            {
                                GConversionResultItem result = GZfoToPdfConverter.ConvertZfoToPdfPdfCreator(sourceFilePath,
                                    type, conParams.GetParam(ParametersEnum.insertAttachments, false), Timeout, m_oLog);
                                if (result.Result)
                                {
                                    // The log argument is null here, so creating this temporary
                                    // file is not logged.
                                    string zfoPdf = !result.ResultFile.FilePath.IsNullOrEmpty() ? result.ResultFile.FilePath : CreateTempFile(result.ResultFile.Content, ".pdf", null);
                                    result = ConvertPdfToPdf(zfoPdf, null, conParams, m_oLog, Timeout, "", true);
                                    if (result.Result)
                                    {
                                        return result;
                                    }
                                    else
                                    {
                                        // The normalizer's own error text is dropped and replaced
                                        // by this fixed message.
                                        return GetFailedConversionResult("Failed to normalize", engineType);
                                    }
                                }
                                return result;
                            }
                            // Any other input ends with the error text from the generator.
                            return GetFailedConversionResult(alg.StringResult, engineType);
                        }
                        // Returns the bytes with a ".pdf" name whatever outputExt says. It leaves
                        // before the normalization step, which excludes AdobeLCServer anyway.
                        return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), pdfData, ".pdf", engineType);
                    case ConverEngineTypeEnum.Telvovio2PdfClient:

                        Dictionary<int, IGExternalConverter> converters;
                        IGExternalConverter extConv;
                        string sErrMsg;
                        // Looks for a converter that handles the source extension. On success,
                        // converters holds every loaded interface and extConv is the one picked.
                        // Both must be released in the finally below.
                        bool bRef = GExternalInterfaceSupport.CreateIAndSearchForExt(
                            "Telvovio.MSOffice.Interop",
                            "Telvovio.MSOffice.Interop",
                            "GMSOFile2Pdf",
                            Path.GetExtension(sourceFilePath), m_oLog, out converters, out extConv, out sErrMsg);
                        if (bRef)
                        {
                            m_oLog.WriteLn("ExCon.ToPdf", LogSeverity.Debug);
                            // The plugin gets this temporary path by ref and may change it. The
                            // value that comes back is the one checked and used.
                            string outputFileName = CreateTempFilePath(outputExt, m_oLog);
                            bool bConversionResult = false;
                            string sError;
                            try
                            {
                                extConv.Timeout = Timeout;
                                extConv.SetParam(38, conParams.GetParam(ParametersEnum.outputPuid));
                                bConversionResult = extConv.ToPdf(sourceFilePath, ref outputFileName, out sError);
                            }
                            catch (Exception ex)
                            {
                                m_oLog.WriteLn("Telvovio2PdfClient - Conversion failed: ");
                                m_oLog.WriteLn(ex);
                                return GetFailedConversionResult(ex, engineType);
                            }
                            finally
                            {
                                // finally runs before both returns above and below, so release
                                // happens on every path. Done receives true exactly when the
                                // conversion did not succeed.
                                extConv.Done(!bConversionResult);
                                m_oLog.WriteLn("GExternalInterfaceSupport.ReleaseIntSet", LogSeverity.Debug);
                                GExternalInterfaceSupport.ReleaseIntSet(converters);
                            }
                            // All three conditions must hold for success. break then leads on to
                            // normalization and attachment embedding.
                            if (bConversionResult && outputFileName != "" && File.Exists(outputFileName))
                            {

                                pConvRes = GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), outputFileName, engineType);
                                break;
                            }
                            else
                            {
                                return GetFailedConversionResult(sError, engineType);
                            }
                        }
                        else
                        {
                            return GetFailedConversionResult(sErrMsg, engineType);
                        }
                    // The server result is returned directly. The normalization and attachment
                    // steps also exclude this engine.
                    case ConverEngineTypeEnum.Telvovio2PdfServer:
                        m_oLog.WriteLn("GTelvovio2PdfServer (DKS)");
                        GTelvovio2PdfServer g2p = new GTelvovio2PdfServer(conParams, m_oLog);

                        string l_sDestinationFile = CreateTempFilePath(outputExt, m_oLog);
                        return g2p.ConvertToPDF(sourceFilePath, l_sDestinationFile, GCommandParameters.TemplateType.NOT_DEFINED);

                    case ConverEngineTypeEnum.S602Server:
                        try
                        {
                            GPdf602WsClient sws = new GPdf602WsClient(conParams, m_oLog);
                            m_oLog.WriteLn("s602ws.ConvertToPdf");
                            byte[] pDocument;
                            // The file is sent as bytes. The result name takes outputExt, so
                            // "a.docx" with "pdf" becomes "a.pdf".
                            if (sws.ConvertToPdf(GIOSupport.FileToBytes(sourceFilePath), Path.GetFileName(sourceFilePath), out pDocument))
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), pDocument, outputExt, engineType);
                            }
                            else
                            {
                                return GetFailedConversionResult(sws.StringResult, engineType);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_oLog.WriteLn(ex);
                            return GetFailedConversionResult(ex, engineType);
                        }
                    case ConverEngineTypeEnum.LtdServer:
                        try
                        {
                            // Same pattern as S602Server. Exceptions, including those from the
                            // constructor, become a failed result carrying the exception message.
                            GLtdWebServiceClient ltd = new GLtdWebServiceClient(conParams, m_oLog);
                            m_oLog.WriteLn("l_Ltd.ConvertToPdf");
                            byte[] lDocument;
                            if (ltd.ConvertToPdf(GIOSupport.FileToBytes(sourceFilePath), Path.GetFileName(sourceFilePath), out lDocument))
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), lDocument, outputExt, engineType);
                            }
                            else
                            {
                                return GetFailedConversionResult(ltd.StringResult, engineType);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_oLog.WriteLn(ex);
                            return GetFailedConversionResult(ex, engineType);
                        }
                    case ConverEngineTypeEnum.Telvovio2PdfCreatorClient:
                        // The result, failed or not, is non-null, so it avoids the GException and
                        // is reported or normalized at the end.
                        pConvRes = ConvertByPdfCreator(sourceFilePath, engineType, m_oLog, Timeout);
                        break;
                    case ConverEngineTypeEnum.Telvovio2PdfOpenOfficeClient:
                        // Searches by the lower-cased input extension. converters and extConv
                        // reuse the variables declared in the Telvovio2PdfClient case.
                        bool bRefOO = GExternalInterfaceSupport.CreateIAndSearchForExt(
                            "Telvovio.Support.PDFCreator",
                            "Telvovio.Support.PDFCreator",
                            "GOpenOffice", sInputExtension, m_oLog, out converters, out extConv, out sErrMsg);
                        if (bRefOO)
                        {
                            m_oLog.WriteLn("ExCon.ToPdf", LogSeverity.Debug);
                            // A bare relative name is passed by ref. The success result uses
                            // whatever path the plugin writes back into outputFileName.
                            string outputFileName = "output." + outputExt.TrimStart('.');
                            extConv.Timeout = Timeout;
                            try
                            {
                                if (extConv.ToPdf(sourceFilePath, ref outputFileName, out sErrMsg))
                                {
                                    pConvRes = GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), outputFileName, engineType);
                                    break;
                                }
                                else
                                {
                                    return GetFailedConversionResult(sErrMsg, engineType);
                                }
                            }
                            finally
                            {
                                // The release runs after the return on failure and after the break
                                // on success, because finally always executes.
                                extConv.Done(true);
                                m_oLog.WriteLn("GExternalInterfaceSupport.ReleaseIntSet", LogSeverity.Debug);
                                GExternalInterfaceSupport.ReleaseIntSet(converters);
                            }
                        }
                        else
                        {
                            return GetFailedConversionResult(sErrMsg, engineType);
                        }
                    case ConverEngineTypeEnum.Ghostscript:
                        // The temporary output uses outputExt. GGhostScript writes to it with the
                        // requested PDF/A type, and a success goes on to normalization.
                        string tmpDest = CreateTempFilePath(outputExt, m_oLog);
                        string err = null;
                        if (GGhostScript.PdfToPdf(sourceFilePath, null, tmpDest, type, Timeout, m_oLog, out err))
                        {
                            pConvRes = GetSuccessfulConversionResult(Path.GetExtension(sourceFilePath), tmpDest, engineType);
                            break;
                        }
                        else
                        {
                            return GetFailedConversionResult(err, engineType);
                        }
                    case ConverEngineTypeEnum.PDF24:
                        {
                            GPdf24 pdf24 = new GPdf24();

                            string tempFile;
                            string err24;
                            // The timeout is converted to milliseconds. A failed run leaves
                            // pConvRes null, so the method ends in the GException below, and err24
                            // is not shown to the caller.
                            bool success = pdf24.ConvertToPdf(sourceFilePath, out tempFile, Timeout * 1000, out err24, m_oLog);
                            if (!success)
                            {
                                break;
                            }
                            pConvRes = GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), tempFile, engineType);
                            break;
                        }

                    case ConverEngineTypeEnum.ExternalPlugin:
                        string l_Uri = conParams.GetParamX(ParametersEnum.uri, "Uri not defined");
                        string l_CmdErr = "";
                        if (l_Uri.ToLower().StartsWith("http"))
                        {
                            throw new GNotImplementedException(29500014, 29550027);
                        }
                        if (l_Uri.ToLower().StartsWith("file:///"))
                        {
                            l_Uri = l_Uri.Replace("file:///", "");
                        }
                        else if (l_Uri.ToLower().StartsWith("file://"))
                        {
                            throw new GNotImplementedException(29500013, 29550026);
                        }
                        string l_OutputFilePath1 = CreateTempFilePath(outputExt, m_oLog);
                        // With a timeout, the run is wrapped in CallWithTimeout with the limit in
                        // milliseconds, and RunConverter also gets the limit in seconds.
                        if (Timeout > 0)
                        {
                            CallWithTimeout(() =>
                            {
                                RunConverter(l_Uri, "\"" + sourceFilePath + "\" \"" + l_OutputFilePath1 + "\"", Timeout, out l_CmdErr);
                            }, Timeout * 1000, m_oLog);
                        }
                        else
                        {
                            RunConverter(l_Uri, "\"" + sourceFilePath + "\" \"" + l_OutputFilePath1 + "\"", Timeout, out l_CmdErr);
                        }

                        // Success depends only on whether the output file exists, not on the exit
                        // code. l_CmdErr holds the program's standard output, which becomes the
                        // error text.
                        if (File.Exists(l_OutputFilePath1))
                        {
                            pConvRes = GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), l_OutputFilePath1, engineType);
                            break;
                        }
                        else
                        {
                            return GetFailedConversionResult(l_CmdErr, engineType);
                        }
                    case ConverEngineTypeEnum.DynaPdfImagePdf:
                        // Both DynaPdfImagePdf variants go through the public ConvertPdfToPdf. Its
                        // default tryFlattenXfaForm is true, so XFA forms are flattened before any
                        // resave.
                        pConvRes = ConvertPdfToPdf(ConverEngineTypeEnum.DynaPdfImagePdf, "", sourceFilePath, null, type, m_oLog, Timeout);
                        break;
                    case ConverEngineTypeEnum.DynaPdfImagePdfCompletelyNew:
                        pConvRes = ConvertPdfToPdf(ConverEngineTypeEnum.DynaPdfImagePdfCompletelyNew, "", sourceFilePath, null, type, m_oLog, Timeout);
                        break;
                    case ConverEngineTypeEnum.Gembox:
                        GGemBoxPdf gem = new GGemBoxPdf(Log);
                        string err1;
                        string pdfPath;
                        // A failure leaves pConvRes null, so it ends in the GException below. err1
                        // is not reported.
                        if (gem.ToPdf(sourceFilePath, out pdfPath, out err1))
                        {
                            pConvRes = GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), pdfPath, engineType);
                        }
                        break;
                }
            }


            // At this point no route or engine produced anything. ConvertFile turns the exception
            // into a failed result. During a recursive attachment conversion it propagates to the
            // enclosing caller's catch.
            if (pConvRes == null)
            {
                m_oLog.WriteLn($"Subresult is null - converter {engineType} was NOT used", LogSeverity.Debug);
                throw new GException(29500067, 29550078, Path.GetExtension(sourceFilePath), engineType);
            }

            // A failed result is logged and returned as it is, and the attachment step below is
            // skipped because it checks Result.
            if (!pConvRes.Result)
            {
                m_oLog.WriteLn("Conversion error : " + pConvRes.ErrMsg);
            }
            else if (outputExt.ToUpper().TrimStart('.') != "PDF")
            {
                m_oLog.WriteLn("Output file is " + outputExt);
            }
            else
            {
                m_oLog.WriteLn("Normalize : " + m_bNormalize);
                // The server engines are left out because their output is taken as delivered.
                if (m_bNormalize && engineType != ConverEngineTypeEnum.S602Server && engineType != ConverEngineTypeEnum.LtdServer && engineType != ConverEngineTypeEnum.AdobeLCServer && engineType != ConverEngineTypeEnum.Telvovio2PdfServer)
                {
                    try
                    {
                        string srcPdf;
                        // Byte results are written to a temporary file with the extension of the
                        // result name, so the normalizer has a file to read. Path results are used
                        // in place.
                        if (pConvRes.ResultFile.Content != null)
                        {
                            m_oLog.WriteLn("File size before normalization: " + pConvRes.ResultFile.Content.Length);
                            srcPdf = CreateTempFile(pConvRes.ResultFile.Content, Path.GetExtension(pConvRes.ResultFile.FileName), null);
                        }
                        else
                        {
                            m_oLog.WriteLn("File size before normalization: " + new FileInfo(pConvRes.ResultFile.FilePath).Length);
                            srcPdf = pConvRes.ResultFile.FilePath;
                        }
                        // Budget left for normalization. Example: Timeout 120 and 45.7 s elapsed
                        // gives 120 - (int)45.7 = 75 seconds. Once more time has passed than
                        // Timeout allows, the value is negative. With Timeout 0 it stays 0.
                        TimeSpan t = DateTime.Now.Subtract(dTime);
                        int nTimeout = 0;
                        if (this.Timeout != 0)
                        {
                            nTimeout = this.Timeout - (int)t.TotalSeconds;
                            m_oLog.WriteLn("Remaining timeout: {0}", nTimeout);
                        }


                        // Runs the full normalization chain, with a PDFCreator reprint as the last
                        // resort.
                        GConversionResultItem nres = ConvertPdfToPdf(srcPdf, null, conParams, m_oLog, nTimeout, "", true);
                        if (nres.Result)
                        {
                            // The unnormalized file is deleted only after the normalized result is
                            // there to replace it.
                            if (!pConvRes.ResultFile.FilePath.IsNullOrEmpty())
                            {
                                TryDeleteFile(pConvRes.ResultFile.FilePath, m_oLog);
                            }
                            pConvRes.ResultFile = nres.ResultFile;
                            if (pConvRes.ResultFile.Content != null)
                            {
                                m_oLog.WriteLn("Normalization OK [data length: {0}]", pConvRes.ResultFile.Content == null ? "null" : pConvRes.ResultFile.Content.Length.ToString());
                            }
                            else
                            {
                                m_oLog.WriteLn("Normalization OK [data length: {0}]", new FileInfo(pConvRes.ResultFile.FilePath).Length);
                            }
                        }
                        else
                        {
                            // When normalization fails the engine's own PDF is kept, and the
                            // conversion still counts as successful.
                            m_oLog.WriteLn("Normalization failed: " + nres.ErrMsg);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are only logged, and the unnormalized result is returned.
                        m_oLog.WriteLn("Při normalizaci došlo k chybě : " + ex.Message);
                    }
                }
            }

            if (pConvRes.Result && engineType != ConverEngineTypeEnum.S602Server && engineType != ConverEngineTypeEnum.LtdServer && engineType != ConverEngineTypeEnum.AdobeLCServer && engineType != ConverEngineTypeEnum.Telvovio2PdfServer)
            {
                List<GRelatedFile> nPdfAttach = new List<GRelatedFile>();

                // Only ConvertEmlToPdf passes attachments into this method. insertAttachments must
                // also be on, and the target PDF type must allow embedded files.
                if (attachments != null && attachments.Count > 0 && conParams.GetParam(ParametersEnum.insertAttachments, false))
                {
                    if (CanInsertAttachments(GSupportCommon.GetOutputPdfType(conParams)))
                    {
                        string psrcPdf;

                        // With convertAttachments on, each attachment goes through this method
                        // again with the same engine. The first failure throws, which leaves this
                        // method and reaches the caller's catch.
                        if (conParams.GetParam(ParametersEnum.convertAttachments, false))
                        {
                            foreach (GRelatedFile file in attachments)
                            {
                                string tempAttach = CreateTempFile(file.Data, Path.GetExtension(file.FileName), null);

                                GConversionResultItem convresultAttach = Conv2Pdf(tempAttach, null, engineType, conParams);
                                if (convresultAttach.Result == false)
                                {
                                    throw new Exception(String.Format("Failed to convert attachment '{0}': {1}", file.FileName, convresultAttach.ErrMsg));
                                }
                                else
                                {
                                    if (convresultAttach.ResultFile.Content != null && convresultAttach.ResultFile.Content.Length > 0)
                                    {
                                        nPdfAttach.Add(new GRelatedFile(convresultAttach.ResultFile.Content, Path.GetFileNameWithoutExtension(file.FileName) + "." + Path.GetExtension(convresultAttach.ResultFile.FileName)));
                                    }
                                    else
                                    {
                                        nPdfAttach.Add(new GRelatedFile(
                                        FileToBytes(convresultAttach.ResultFile.FilePath),
                                        Path.GetFileNameWithoutExtension(file.FileName) + "." + Path.GetExtension(convresultAttach.ResultFile.FilePath)));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Otherwise the attachments are embedded as they were received.
                            nPdfAttach = attachments;
                        }

                        // A result held as a path gets the attachments written into that file in
                        // place.
                        if (!pConvRes.ResultFile.FilePath.IsNullOrEmpty())
                        {
                            psrcPdf = pConvRes.ResultFile.FilePath;
                            GPdfValidator.InsertAttachments(psrcPdf, m_oLog, nPdfAttach);
                        }
                        else
                        {
                            psrcPdf = CreateTempFile(pConvRes.ResultFile.Content, ".pdf", null);
                            try
                            {
                                GPdfValidator.InsertAttachments(psrcPdf, m_oLog, nPdfAttach);
                            }
                            finally
                            {
                                TryDeleteFile(psrcPdf, m_oLog);
                            }

                        }

                    }
                }
            }

            return pConvRes;
        }




        #region ConvertByPdfCreator
        /// <summary>
        /// Prints a file through the PDFCreator printer interface. The lock on the GConvertor type
        /// lets only one such conversion run at a time in the process, across all instances and
        /// threads. On success it returns a path result; a missing or empty output file is reported
        /// as a failure.
        /// </summary>
        static GConversionResultItem ConvertByPdfCreator(string sourceFile, ConverEngineTypeEnum convEngine, GDocConvLog log, int timeout)
        {
            log.WriteLn("Converting by PDFCreator");
            lock (typeof(GConvertor))
            {
                Dictionary<int, IGExternalConverter> converters;
                IGExternalConverter extConv;
                string sErrMsg;
                // Looks for a printer interface that handles the source extension. On success,
                // converters and extConv must be released in the finally below.
                bool bRef = GExternalInterfaceSupport.CreateIAndSearchForExt("Telvovio.Support.PDFCreator", "Telvovio.Support.PDFCreator", "GPdfCreatorPrinter", Path.GetExtension(sourceFile), log, out converters, out extConv, out sErrMsg);
                if (bRef)
                {
                    // A bare name passed by ref. The plugin writes back the real path, which is
                    // then checked for existence and a non-zero length.
                    string outputFile = "output.pdf";
                    // The engine's enum name, such as "AdobeReader" or
                    // "Telvovio2PdfCreatorClient", is passed to the plugin as parameter 0.
                    extConv.SetParam(0, convEngine.ToString());
                    extConv.Timeout = timeout;
                    try
                    {
                        if (extConv.ToPdf(sourceFile, ref outputFile, out sErrMsg))
                        {
                            if (File.Exists(outputFile) && new FileInfo(outputFile).Length > 0)
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFile), outputFile, convEngine);
                            }
                            else
                            {
                                log.WriteLn("File does NOT exist");
                                return GetFailedConversionResult("File does NOT exist", convEngine);
                            }
                        }
                        else
                        {
                            return GetFailedConversionResult(sErrMsg, convEngine);
                        }
                    }
                    finally
                    {
                        //clear resources - when we don`t  do that an error end after 30 thousands c_convert request because PDFCreator cause all ActiveX controls loaded
                        log.WriteLn("GExternalInterfaceSupport.ReleaseIntSet");
                        extConv.Done(true);
                        log.WriteLn("GExternalInterfaceSupport.ReleaseIntSet");
                        GExternalInterfaceSupport.ReleaseIntSet(converters);
                    }
                }
                else
                {
                    // The error text comes from a resource string with the lookup error filled in.
                    return GetFailedConversionResult(GResources.GetResourceText(29550077, sErrMsg), convEngine);
                }
            }
        }
        #endregion

        #region RunConverter
        /// <summary>
        /// Starts a program with the given arguments and no window, and captures its standard
        /// output into output. It returns the exit code. Any exception, including a failed start,
        /// is rethrown as a GException wrapping the original.
        /// </summary>
        private int RunConverter(string cmd, string cmdParams, int timeoutSec, out string output)
        {
            try
            {
                m_oLog.WriteLn("Running process with parameters:: " + cmd + " " + cmdParams);
                int nRes = 0;
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = cmd;
                    process.StartInfo.Arguments = cmdParams;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();

                    process.EnableRaisingEvents = true;
                    process.ErrorDataReceived += Process_ErrorDataReceived;
                    process.Exited += Process_Exited;

                    m_oLog.WriteLn("StandardOutput.ReadToEnd:");
                    // Reading all of standard output before waiting keeps the child from blocking
                    // on a full pipe. The call returns only when the program closes its output, so
                    // the timeout below starts counting after that.
                    output = process.StandardOutput.ReadToEnd();
                    m_oLog.WriteLn("output: " + output);

                    // The wait is in milliseconds, so timeoutSec 30 waits up to 30000 ms. With 0
                    // it returns at once.
                    process.WaitForExit(timeoutSec * 1000);
                    // Kills the process until it reports that it has exited. Errors from Kill,
                    // such as the process ending on its own meanwhile, are ignored and the check
                    // repeats.
                    while (!process.HasExited)
                    {
                        try
                        {
                            m_oLog.WriteLn("process.Kill:");
                            process.Kill();
                        }
                        catch
                        {
                        }
                    }
                    nRes = process.ExitCode;
                }

                return nRes;


            }
            catch (Exception ex)
            {
                throw new GException(29500012, 29550025, ex, ex.Message);
            }
        }


        private void Process_Exited(object sender, EventArgs e)
        {

        }

        void Process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            throw new GException(e.Data);
        }
        #endregion

        /// <summary>
        /// Maps the four PDF/A types to the bridge format strings. Any other type throws by
        /// default. With throwOnNonSupported false it returns null, and ConvertSrzToPdf uses that
        /// null to pick its merge path.
        /// </summary>
        internal string PdfTypeToBridge(PdfType type, bool throwOnNonSupported = true)
        {
            switch (type)
            {
                case PdfType.PDFA_1b:
                    return @"PDF$A1";
                case PdfType.PDFA_2b:
                    return @"PDF$A2";
                case PdfType.PDFA_3b:
                    return @"PDF$A3";
                case PdfType.PDFA_4:
                    return @"PDF$A4";
                default:
                    if (throwOnNonSupported)
                        throw new GNotImplementedException($"PdfType {type} not supported");
                    return null;
            }
        }
        #region ConvertRtgToPdf
        /// <summary>
        /// Renders an .rtg file straight to PDF through the text bridge. An unsupported PdfType
        /// makes PdfTypeToBridge throw, and the catch turns that into a failed result labelled
        /// Internal.
        /// </summary>
        private GConversionResultItem ConvertRtgToPdf(string sourceFilePath, PdfType type)
        {
            try
            {
                string outfilePath = CreateTempFilePath(".pdf", null);
                GReportCommon.RunTextBridgeN(sourceFilePath, PdfTypeToBridge(type), outfilePath, null, null);
                // The bridge call gives no status, so success is judged by a non-empty output
                // file.
                if (File.Exists(outfilePath) && new FileInfo(outfilePath).Length > 0)
                {
                    return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), outfilePath, ConverEngineTypeEnum.Internal);
                }
                else
                {
                    return GetFailedConversionResult("File not created", ConverEngineTypeEnum.Internal);
                }

            }
            catch (Exception exc)
            {
                m_oLog.WriteLn(exc);
                return GetFailedConversionResult(exc, ConverEngineTypeEnum.Internal);
            }

        }
        #endregion

        #region ConvertSrzToPdf
        /// <summary>
        /// Renders every report in an .srz file to PDF, and the result is labelled Internal.
        /// </summary>
        private GConversionResultItem ConvertSrzToPdf(string sourceFilePath, PdfType type)
        {
            m_oLog.WriteLn("ConvertSrzToPdf");
            try
            {
                string outfilePath = CreateTempFilePath(".pdf", m_oLog);
                using (GSrz srz = new GSrz(sourceFilePath))
                {
                    m_oLog.WriteLn("Reports count: {0}", srz.Reports.Count);
                    string bridge = PdfTypeToBridge(type, false);
                    // One report with a supported PDF/A type is rendered straight to the target
                    // file. Several reports, or a type with no bridge name, go to the merge
                    // branch.
                    if (bridge != null && (srz.Reports.Count == 1))
                    {
                        srz.Reports[0].RunBridge(null, bridge, outfilePath);
                    }
                    else
                    {
                        using (GPdfEngine engine = new GPdfEngine())
                        {
                            // The target PDF is created with the requested type. Each report is
                            // rendered as plain PDF to its own temporary file and merged in, in
                            // report order, and the target is saved once at the end.
                            GPdfCommon.NewPdf(engine, outfilePath, type);
                            for (int i = 0; i < srz.Reports.Count; i++)
                            {

                                string tempFile = CreateTempFilePath(".pdf", m_oLog);
                                m_oLog.WriteLn("RunBridge [{0}]. Converted temp file: {1}", srz.Reports[i].Title, tempFile);

                                srz.Reports[i].RunBridge(null, "PDF", tempFile);
                                engine.MergeIn(tempFile, true);
                            }

                            engine.Save();
                        }
                    }

                    m_oLog.WriteLn("File to bytes");
                }

                // Success is judged by a non-empty output file, as in ConvertRtgToPdf.
                if (File.Exists(outfilePath) && new FileInfo(outfilePath).Length > 0)
                {
                    return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), outfilePath, ConverEngineTypeEnum.Internal);
                }
                else
                {
                    return GetFailedConversionResult("File not created", ConverEngineTypeEnum.Internal);
                }

            }
            catch (Exception exc)
            {
                m_oLog.WriteLn(exc);
                return GetFailedConversionResult(exc, ConverEngineTypeEnum.Internal);
            }

        }
        #endregion

        #region SuccessfulConversionResult

        /*  buďto vracíme naplněný ResultFile.Content nebo ResultFile.FilePath, které se nastaví na dočasný soubor a bude nutné na konci smazat
         */

        internal static GConversionResultItem GetSuccessfulConversionResult(string origFilename, byte[] outputData, string outputExt, ConverEngineTypeEnum plugin)
        {
            // The byte overload: the result holds Content and no FilePath. The name is the source
            // base name plus outputExt, so ("doc.odt", "pdf") becomes "doc.pdf".
            GConversionResultItem pConvRes;            
            pConvRes = new GConversionResultItem()
            {
                Result = true,
                KonvDate = (GDateTime)DateTime.UtcNow,
                ResultFile = new GConvertedFile(outputData, GetConvertedFileName(origFilename, outputExt)),
                ConversionPlugins = { { (short)plugin, plugin.ToString() } }
            };

            return pConvRes;
        }

        /// <summary>
        /// The path overload: the result points to the file through FilePath and has no Content.
        /// The extension comes from the output path, so ("report.docx", a temporary "x1.pdf") gives
        /// the name "report.pdf".
        /// </summary>
        internal static GConversionResultItem GetSuccessfulConversionResult(string origFilename, string outputFilePath, ConverEngineTypeEnum plugin)
        {
            GConversionResultItem pConvRes;
            pConvRes = new GConversionResultItem()
            {
                Result = true,
                KonvDate = (GDateTime)DateTime.UtcNow,
                ResultFile = new GConvertedFile(null, GetConvertedFileName(origFilename, Path.GetExtension(outputFilePath))) { FilePath = outputFilePath },
                ConversionPlugins = { { (short)plugin, plugin.ToString() } }
            };

            return pConvRes;
        }
        #endregion
        #region FailedConversionResult
        internal static GConversionResultItem GetFailedConversionResult(Exception ex, ConverEngineTypeEnum plugin)
        {
            // Keeps only the exception message; the stack trace and inner exceptions are not kept.
            return GetFailedConversionResult(ex.Message, plugin);
        }

        /// <summary>
        /// Failed results carry no ResultFile, only the message, the time and the plugin entry.
        /// </summary>
        internal static GConversionResultItem GetFailedConversionResult(string errorText, ConverEngineTypeEnum plugin)
        {
            return new GConversionResultItem()
            {
                Result = false,
                KonvDate = (GDateTime)DateTime.UtcNow,
                ErrMsg = errorText,
                ConversionPlugins = { { (short)plugin, plugin.ToString() } }
            };

        }
        #endregion

        #region ConvertP7mToPdf
        /// <summary>
        /// Unpacks the signed payloads from a CAdES .p7m container. A single payload is converted
        /// on its own. Zero or several payloads are packed as attachments into a new PDF. Any
        /// exception becomes a failed result labelled with engineType.
        /// </summary>
        private GConversionResultItem ConvertP7mToPdf(string sourceFilePath, GConvertor.ConverEngineTypeEnum engineType, GConParams conParams)
        {
            m_oLog.WriteLn("ConvertP7mToPdf");

            try
            {
                new GCAdES(null, null);
                GSecServiceLog log = new GSecServiceLog("");
                // Forwards each entry from the security service's log into this converter's log,
                // so the extraction is logged alongside the conversion.
                log.LogCallback += delegate (object sender, GLogCallbackEventArgs args)
                {
                    m_oLog.WriteLn(args.LogEntry);
                };
                List<OriginalSignedData> signedDatas = GSecServiceCommon.GetSignedData(GIOSupport.FileToBytes(sourceFilePath), SignatureType.CAdES, log, null);
                if (signedDatas.Count == 1)
                {
                    // The payload is written to a temporary file that keeps the payload's
                    // extension. That extension decides the route the recursive Conv2Pdf call
                    // takes.
                    string tmpSource = CreateTempFile(signedDatas[0].Data, Path.GetExtension(signedDatas[0].Filename), m_oLog);
                    try
                    {
                        var result = Conv2Pdf(tmpSource, null, engineType, conParams);
                        return result;
                    }
                    finally
                    {
                        // The extracted payload is deleted after its conversion, whether the
                        // conversion succeeded or threw.
                        TryDeleteFile(tmpSource, m_oLog);
                    }
                }
                else
                {
                    //extrahovat do PDF a připojit přílohy
                    List<GRelatedFile> attachments = new List<GRelatedFile>();
                    // Runs for zero payloads as well, which gives a new PDF with no attachments.
                    for (int i = 0; i < signedDatas.Count; i++)
                    {
                        attachments.Add(new GRelatedFile(signedDatas[i].Data, signedDatas[i].Filename));
                    }

                    string pdfTemp = CreateTempFilePath(".pdf", m_oLog);
                    // The attached payloads are not converted. The result names the engine from
                    // the request rather than the code that built the PDF.
                    GPdfCommon.CreateNewPdfWithAttachments(pdfTemp, attachments);
                    GConversionResultItem convresult = GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), pdfTemp, engineType);
                    return convresult;
                }
            }
            catch (Exception exc)
            {
                m_oLog.WriteLn(exc);

                return GetFailedConversionResult(exc, engineType);
            }
        }
        #endregion

        #region ConvertEmlToPdf

        /// <summary>
        /// Renders an e-mail as HTML and then converts that HTML to PDF through Conv2Pdf,
        /// optionally with the mail attachments embedded. Attachments are converted to PDF first
        /// when convertAttachments is set. The temporary HTML file is deleted at the end, whatever
        /// the outcome.
        /// </summary>
        private GConversionResultItem ConvertEmlToPdf(string sourceFilePath, GConvertor.ConverEngineTypeEnum engineType, GConParams conParams)
        {
            m_oLog.WriteLn("ConvertEmlToPdf");
            string htmlFile = null;
            // These three engines convert the HTML themselves, and all others use the PDFCreator
            // client instead. PDF24 never arrives here from Conv2Pdf, whose .eml case breaks for
            // it.
            bool usePdfOnly = (engineType == ConverEngineTypeEnum.ExternalPlugin || engineType == ConverEngineTypeEnum.PDF24 || engineType == ConverEngineTypeEnum.AdobeLCServer);
            try
            {
                bool insertMetadataIntoHtml = conParams.GetParam(ParametersEnum.addEmlMetadata, false);
                PdfType type = GSupportCommon.GetOutputPdfType(conParams);

                // Attachments are embedded only when the parameter is on and the output PDF type
                // permits embedded files.
                bool insertAttachments = conParams.GetParam(ParametersEnum.insertAttachments, false) && GSupportCommon.CanInsertAttachments(type);

                htmlFile = CreateTempFilePath(".html", m_oLog);
                m_oLog.WriteLn("Converting to HTML");
                List<GEmlAttachment> attachments;
                // htmlFile is passed by ref, so the converter may return a different path. That
                // returned path is the one checked, converted and deleted.
                EmlToHtmlConverter.EmlToHtml(sourceFilePath, ref htmlFile, insertMetadataIntoHtml, out attachments);

                if (!File.Exists(htmlFile))
                {
                    m_oLog.WriteLn("HTML file not created!", LogSeverity.Error);
                    throw new Exception("HTML file not created");
                }

                //převedení příloh
                List<GRelatedFile> attArr = new List<GRelatedFile>();
                if (insertAttachments && attachments != null && attachments.Count > 0 && conParams.GetParam(ParametersEnum.convertAttachments, false))
                {
                    m_oLog.WriteLn("Inserting attachments");
                    foreach (GEmlAttachment attachment in attachments)
                    {
                        // Used only for the log line; the converted bytes are not stored under
                        // this name.
                        string pdfExtension = Path.GetFileNameWithoutExtension(attachment.FileName) + ".pdf";
                        m_oLog.WriteLn("Converting attachment {0}", pdfExtension);

                        string tempAttach = CreateTempFilePath(Path.GetExtension(attachment.FileName), m_oLog);
                        GIOSupport.BytesToFile(attachment.Data, tempAttach);
                        try
                        {
                            // Each attachment is converted with the caller's engine, not with the
                            // PDFCreator engine the HTML itself may use.
                            GConversionResultItem convresultAttach = Conv2Pdf(tempAttach, null, engineType, conParams);
                            if (convresultAttach.Result)
                            {
                                if (convresultAttach.ResultFile.Content != null)
                                {
                                    // The converted PDF bytes keep the attachment's original file
                                    // name. For example, "offer.docx" holds PDF content.
                                    attArr.Add(new GRelatedFile(convresultAttach.ResultFile.Content, attachment.FileName));

                                }
                                else
                                {
                                    attArr.Add(new GRelatedFile(
                                    FileToBytes(convresultAttach.ResultFile.FilePath),
                                    attachment.FileName));
                                    // A path result is read into memory and its temporary file
                                    // deleted right away. Only the bytes are kept.
                                    TryDeleteFile(convresultAttach.ResultFile.FilePath, m_oLog);
                                }
                            }
                            else
                            {
                                throw new Exception(String.Format("Failed to convert attachment '{0}': {1}", attachment.FileName, convresultAttach.ErrMsg));
                            }
                        }
                        finally
                        {
                            TryDeleteFile(tempAttach, m_oLog);
                        }
                    }
                    // conParams is shared with the caller and with the Conv2Pdf call below.
                    // Switching convertAttachments off stops Conv2Pdf from converting the already
                    // converted attachments a second time. The change stays on the caller's object
                    // after this method returns.
                    conParams.SetParam(ParametersEnum.convertAttachments, false);
                }
                else
                {
                    // Without conversion the attachments are passed on unchanged, which requires
                    // each GEmlAttachment to cast to GRelatedFile. An exception here is caught
                    // below and returned as a failed result.
                    attArr = attachments.Cast<GRelatedFile>().ToList();
                }

                //převedení HTML na PDF
                m_oLog.WriteLn("Converting HTML to PDF");
                // The HTML and its attachment list go back into Conv2Pdf, which then embeds the
                // attachments in its final step.
                return Conv2Pdf(htmlFile, attArr, usePdfOnly ? engineType : ConverEngineTypeEnum.Telvovio2PdfCreatorClient, conParams);
            }
            catch (Exception exc)
            {
                // The failure is labelled with the engine the HTML step would have used.
                return GetFailedConversionResult(exc, usePdfOnly ? engineType : ConverEngineTypeEnum.Telvovio2PdfCreatorClient);
            }
            finally
            {
                // Also runs when EmlToHtml threw before htmlFile was created; File.Exists then
                // returns false and nothing is deleted.
                if (File.Exists(htmlFile)) TryDeleteFile(htmlFile, m_oLog);
            }
        }
        #endregion



        /// <summary>
        /// vrací cestu k instalačnímu adresáři pluginu
        /// </summary>
        /// <returns></returns>
        public static string GetAssemblyDirectory(Assembly assembly)
        {
            // Reads the assembly's code base as a URI, decodes escapes such as %20 in its path,
            // and returns the directory part.
            UriBuilder uri = new UriBuilder(assembly.CodeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }
        /// <summary>
        /// Resaves a PDF with GGhostScript to the requested type and then finishes it with the
        /// DynaPdf-based validator into destFile. If GGhostScript lost the text layer, the source's
        /// text is put back as invisible text instead. Returns false with err set on any failure.
        /// The intermediate GGhostScript file is always deleted.
        /// </summary>
        public static bool ResaveByGhostscriptAndDyna(string sourceFile, List<GRelatedFile> additionalAttachments, string destFile, GDocConvLog log, int timeout, PdfType outType, out string err)
        {
            err = "";
            string gsPdf = CreateTempFilePath(".pdf", log);
            DateTime dStart = DateTime.Now;
            try
            {
                if (GGhostScript.PdfToPdf(sourceFile, additionalAttachments, gsPdf, outType, timeout, log, out err))
                {
                    // Runs pending finalizers so that objects left from the GGhostScript step are
                    // finalized before the output file is checked.
                    GC.Collect();

                    GC.WaitForPendingFinalizers();
                    // CheckPdfCreated receives the start time and the timeout, so the wait for the
                    // file counts against the same budget as the resave.
                    if (!CheckPdfCreated(gsPdf, timeout, dStart, log))
                    {
                        err = "File not created";
                        return false;
                    }

                    // Whether the source has text decides if the GGhostScript output must be
                    // checked for lost text.
                    bool sourceContainsText = GPdfCommon.HasTextLayer(sourceFile);
                    log.WriteLn(String.Format("Source file {0} text", sourceContainsText ? "contain" : "DOES NOT contain"));

                    GC.Collect();

                    GC.WaitForPendingFinalizers();
                    if (!CheckPdfCreated(gsPdf, timeout, dStart, log))
                    {
                        err = "File not created";
                        return false;
                    }

                    bool textResaved = false;
                    using (GPdfEngine pdfEngine = new GPdfEngine())
                    {
                        // destFile is created with the requested type and filled with the
                        // GGhostScript pages. It is only saved in the text-repair branch below.
                        GPdfCommon.NewPdf(pdfEngine, destFile, outType);
                        pdfEngine.MergeIn(gsPdf, true);

                        //check output from ghostscript for text - ghostscript sometimes fail and produce pdf without any text
                        var text = pdfEngine.ExtractText(10);
                        // The check ignores line breaks, so output whose extracted text is nothing
                        // but newlines counts as having no text.
                        if (sourceContainsText && string.IsNullOrEmpty(text.Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty).Replace("\r", string.Empty)))
                        {
                            log.WriteLn("PDF from ghostscript does not contain text.");
                            using (var sourcePdfEngine = new GPdfEngine())
                            {
                                sourcePdfEngine.NewPdf(null, null);
                                sourcePdfEngine.MergeIn(sourceFile, true);

                                int count = sourcePdfEngine.PageCount;
                                // Pages are numbered from 1. The text and positions of each source
                                // page are laid invisibly over the same page number in the output,
                                // so the page counts are expected to match.
                                for (int i = 1; i <= count; i++)
                                {
                                    IEnumerable<GPdfEngine.TextAndPos> sourceData = sourcePdfEngine.ExtractTextAndPos(i);
                                    pdfEngine.InsertInvisibleTextAndPos(i, sourceData);

                                }
                            }
                            pdfEngine.OptimizedSave();
                            textResaved = true;

                            log.WriteLn("PDF saved.");

                            // The GGhostScript file's attachments, plus any additional ones, are
                            // copied into the repaired output.
                            GPdfValidator.CopyAttachments(gsPdf, destFile, log, additionalAttachments);
                        }


                    }
                    // A text-repaired file is final and is not normalized again.
                    if (textResaved)
                    {
                        return true;
                    }

                    //ghostscript + dyna
                    GC.Collect();

                    GC.WaitForPendingFinalizers();
                    // Without the text repair, destFile is rebuilt from the GGhostScript output by
                    // NormalizePdf, which overwrites the merge made above.
                    PdfValidationResult pResult = GPdfValidator.NormalizePdf(gsPdf, null, destFile, log, outType);
                    if (!pResult.Result)
                    {
                        err = pResult.StringResult;
                        return false;
                    }
                    return true;
                }
                else
                {
                    err = "Ghostscript failed.";
                    log.WriteLn("Ghostscript failed.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
            finally
            {
                TryDeleteFile(gsPdf, log);
            }
        }
        /// <summary>
        /// Turns a PDF into a new temporary PDF with the chosen plugin. When tryFlattenXfaForm is
        /// set and the file holds an XFA form, the form is flattened first, using the external
        /// program at xfaConverterPath if one is given. Exceptions become a failed result labelled
        /// with plugin.
        /// </summary>
        public static GConversionResultItem ConvertPdfToPdf(ConverEngineTypeEnum plugin, string xfaConverterPath, string sourceFilePath, List<GRelatedFile> additionalAttachments, PdfType pdfType, GDocConvLog log, int timeout, bool tryFlattenXfaForm = true)
        {
            try
            {
                log.WriteLn($"Converting PDF to PDF with Plugin: {plugin.ToString()}");
                log.WriteLn("Input file path: {0}", sourceFilePath);
                log.WriteLn("Input file size: {0}", new FileInfo(sourceFilePath).Length);

                string destFile = CreateTempFilePath(".pdf", log);

                /* CASE 1 - XFA        */
                if (tryFlattenXfaForm && GPdfCommon.ContainsXFAForm(sourceFilePath, log))
                {
                    // The external program is called as program "source" "dest", and success means
                    // destFile exists. Every call in this code passes an empty path, so that
                    // branch only runs for other callers.
                    if (!xfaConverterPath.IsNullOrEmpty())
                    {
                        log.WriteLn("Running XFA converter from {0}", xfaConverterPath);
                        GConvertor conv = new GConvertor();
                        string result;
                        conv.RunConverter(xfaConverterPath, "\"" + sourceFilePath + "\" \"" + destFile + "\"", timeout, out result);
                        if (File.Exists(destFile))
                        {
                            log.WriteLn("New file exists at {0}. Length {1}", destFile, new FileInfo(destFile).Length);
                            return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, ConverEngineTypeEnum.ExternalPlugin);
                        }
                        else
                        {
                            log.WriteLn("Result file not exists. {0}", result);
                            return GetFailedConversionResult(result, ConverEngineTypeEnum.ExternalPlugin);
                        }
                    }
                    else
                    {
                        string error;
                        // If flattening fails, the listed plugins fall back to printing the source
                        // through PDFCreator. Other plugins fail, with the result labelled
                        // DynaPdf.
                        if (!GPdfValidator.TryFlattenForm(sourceFilePath, log, destFile, out error))
                        {
                            switch (plugin)
                            {
                                case ConverEngineTypeEnum.Internal:
                                case ConverEngineTypeEnum.Ghostscript:
                                case ConverEngineTypeEnum.DynaPdf:
                                case ConverEngineTypeEnum.DynaPdfImagePdf:
                                case ConverEngineTypeEnum.PDF24:
                                    return ConvertByPdfCreator(sourceFilePath, plugin, log, timeout);
                                default:
                                    return GetFailedConversionResult(error, ConverEngineTypeEnum.DynaPdf);
                            }
                        }
                        else
                        {
                            return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, plugin);
                        }
                    }
                }
                /* CASE 2 - plugins */
                else
                {
                    switch (plugin)
                    {
                        case ConverEngineTypeEnum.DynaPdf:
                            // Rebuilds the PDF with the validator, including any additional
                            // attachments, as the requested PDF/A type.
                            PdfValidationResult result = GPdfValidator.NormalizePdf(sourceFilePath, additionalAttachments, destFile, log, pdfType);

                            if (result.Result)
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, plugin);
                            }
                            else
                            {
                                return GetFailedConversionResult(result.StringResult, plugin);
                            }
                        case ConverEngineTypeEnum.Ghostscript:
                            string err;
                            if (GGhostScript.PdfToPdf(sourceFilePath, additionalAttachments, destFile, pdfType, timeout, log, out err))
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, plugin);
                            }
                            else
                            {
                                // The error text from GGhostScript is replaced by this fixed
                                // message.
                                return GetFailedConversionResult("Ghostscript failed", plugin);
                            }
                        case ConverEngineTypeEnum.Telvovio2PdfCreatorClient:
                        case ConverEngineTypeEnum.Internal:
                        case ConverEngineTypeEnum.AdobeReader:
                        case ConverEngineTypeEnum.FoxitReader:
                            // Printing through PDFCreator takes neither pdfType nor
                            // additionalAttachments, so both are ignored for these plugins.
                            return ConvertByPdfCreator(sourceFilePath, plugin, log, timeout);
                        case ConverEngineTypeEnum.DynaPdfImagePdf:
                            // Rebuilds the PDF from page images and text. The last argument is
                            // false here and true for the CompletelyNew variant below, which is
                            // what separates the two plugins.
                            PdfValidationResult result2 = GPdfValidator.ResaveToPdfFromImagesAndText(sourceFilePath, destFile, pdfType, log, false);

                            if (result2.Result)
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, plugin);
                            }
                            else
                            {
                                return GetFailedConversionResult("DynaImagePdf failed", plugin);
                            }
                        case ConverEngineTypeEnum.DynaPdfImagePdfCompletelyNew:
                            PdfValidationResult result3 = GPdfValidator.ResaveToPdfFromImagesAndText(sourceFilePath, destFile, pdfType, log, true);

                            if (result3.Result)
                            {
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, plugin);
                            }
                            else
                            {
                                return GetFailedConversionResult("DynaPdfImagePdfCompletelyNew failed", plugin);
                            }
                        case ConverEngineTypeEnum.PDF24:
                            {
                                GPdf24 pdf24 = new GPdf24();

                                string tempFile;
                                string err24;
                                // The timeout is converted to milliseconds. A failure returns with
                                // an error text that names DynaPdfImagePdfCompletelyNew.
                                bool success = pdf24.ConvertToPdf(sourceFilePath, out tempFile, timeout * 1000, out err24, log);
                                if (!success)
                                {
                                    return GetFailedConversionResult("DynaPdfImagePdfCompletelyNew failed", plugin);
                                }
                                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), tempFile, plugin);
                            }
                        default:
                            // Any other plugin throws here, and the catch below turns it into a
                            // failed result.
                            throw new Exception("unsupported plugin: " + plugin.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriteLn("Unexpected exception while converting PDF to PDF: ");
                log.WriteLn(ex);
                return GetFailedConversionResult(ex, plugin);
            }
        }

        /// <summary>
        /// Normalizes a PDF to the requested PDF/A type through a chain of fallbacks: NormalizePdf,
        /// an optional XFA program, a GGhostScript resave that is normalized again, an
        /// image-and-text resave, a PDFCreator reprint and a final image-and-text resave. Each step
        /// runs only while no earlier one has produced a valid file. A file that exists at the end
        /// counts as success and is labelled DynaPdf.
        /// </summary>
        private static GConversionResultItem ConvertPdfToPdf(string sourceFilePath, List<GRelatedFile> additionalAttachments, GConParams conParams, GDocConvLog log, int timeout, string xfaConverterPath, bool usePdfCreator)
        {
            DateTime dStart = DateTime.Now;
            log.WriteLn("ConvertPdfToPdf");
            string destFile = null;
            try
            {
                destFile = CreateTempFilePath(".pdf", log);
                log.WriteLn($"Normalizing to {destFile}");
                PdfType pdfType = GetOutputPdfType(conParams);
                PdfValidationResult validation = null;
                try
                {
                    log.WriteLn($"PDF type: {pdfType.ToString()}");
                    // If NormalizePdf throws, its partial output is deleted and validation stays
                    // null. A null validation lets the GGhostScript step run but prevents the
                    // PDFCreator fallback further down.
                    validation = GPdfValidator.NormalizePdf(sourceFilePath, additionalAttachments, destFile, log, pdfType);
                }
                catch (Exception ex)
                {
                    TryDeleteFile(destFile, log);
                    log.WriteLn("Normalization exception: " + ex.Message);
                }

                // The XFA program runs only when a path is given. Every call in this code passes
                // an empty path, so containsXfa stays as detected.
                bool containsXfa = GPdfCommon.ContainsXFAForm(sourceFilePath, log);
                if (containsXfa && !xfaConverterPath.IsNullOrEmpty())
                {
                    log.WriteLn("Running XFA converter from {0}", xfaConverterPath);
                    string converterOutput;
                    new GConvertor().RunConverter(xfaConverterPath, "\"" + sourceFilePath + "\" \"" + destFile + "\"", timeout, out converterOutput);
                    if (File.Exists(destFile))
                    {
                        string normalizedPdf = CreateTempFilePath(".pdf", log);
                        validation = GPdfValidator.NormalizePdf(destFile, additionalAttachments, normalizedPdf, log, pdfType);
                        if (validation.Result)
                        {
                            File.Copy(normalizedPdf, destFile, true);
                            TryDeleteFile(normalizedPdf, log);
                        }
                        // Once the XFA program produced a file, the form is treated as flattened,
                        // so the later steps no longer handle it as XFA.
                        containsXfa = false;
                    }
                }

                List<GRelatedFile> attachments = new List<GRelatedFile>();
                // The GGhostScript steps run only when the first normalization failed or threw and
                // the source holds no unflattened XFA form.
                if ((validation == null || !validation.Result) && !containsXfa)
                {
                    if (CanInsertAttachments(pdfType) && conParams.GetParam(ParametersEnum.insertAttachments, false))
                    {
                        log.WriteLn("loading attachments");
                        // Attachments are collected from the source only in this branch, so a PDF
                        // that validated at once keeps only what NormalizePdf copied itself.
                        attachments = GPdfValidator.GetAttachments(sourceFilePath, log);
                        if (additionalAttachments != null && additionalAttachments.Count > 0)
                        {
                            attachments.AddRange(additionalAttachments);
                        }
                    }

                    // Logging is switched off only for the installation check and switched on
                    // again right after.
                    log.LoggingStopped = true;
                    string gsPath;
                    bool gsInstalled = GGhostScript.IsInstalled(out gsPath, log);
                    log.LoggingStopped = false;
                    if (!gsInstalled)
                    {
                        log.WriteLn("Ghostscript not installed.");
                    }
                    else
                    {
                        log.WriteLn($"Trying ghostscript [{gsPath}]: ");
                        string resaveErr;
                        // The resave gets the time left from a budget of timeout seconds, or 30
                        // when timeout is 0. Additional attachments are passed only when
                        // insertAttachments is on.
                        if (ResaveByGhostscriptAndDyna(sourceFilePath, conParams.GetParam(ParametersEnum.insertAttachments, false) ? additionalAttachments : null, destFile, log, GetRemainingTime(dStart, timeout == 0 ? 30 : timeout), pdfType, out resaveErr))
                        {
                            // Clearing validation means a failure in the renormalization below is
                            // judged by its own new result.
                            validation = null;
                            string normalizedPdf = CreateTempFilePath(".pdf", log);
                            try
                            {
                                log.WriteLn($"PDF type: {pdfType.ToString()}");
                                // The GGhostScript output is normalized again into a second
                                // temporary file, which replaces destFile only when the result
                                // validates.
                                validation = GPdfValidator.NormalizePdf(destFile, null, normalizedPdf, log, pdfType);
                                if (validation.Result && File.Exists(normalizedPdf))
                                {
                                    File.Copy(normalizedPdf, destFile, true);
                                    TryDeleteFile(normalizedPdf, log);
                                }
                                else
                                {
                                    log.WriteLn("Normalization of ghostscripted file failed: " + validation.StringResult);
                                }
                            }
                            catch (Exception ex)
                            {
                                log.WriteLn("Normalization exception: " + ex.Message);
                            }
                            finally
                            {
                                TryDeleteFile(normalizedPdf, log);
                            }
                        }
                        else
                        {
                            log.WriteLn("Resave failed: " + resaveErr);
                            // When GGhostScript fails with an error mentioning .notdef, the PDF is
                            // rebuilt from page images and text.
                            if (resaveErr.Contains(".notdef"))
                            {
                                GPdfValidator.ResaveToPdfFromImagesAndText(sourceFilePath, destFile, pdfType, log, false);
                            }
                        }
                    }
                }
                else
                {
                    log.WriteLn("File at {0} is valid PDF/A", destFile);
                }

                if (usePdfCreator && validation != null && !validation.Result)
                {
                    // Reprints through PDFCreator. An XFA source uses the AdobeReader engine name
                    // and any other source uses Telvovio2PdfCreatorClient. The time left comes
                    // from the same default 30-second budget.
                    GConversionResultItem creatorResult = ConvertByPdfCreator(sourceFilePath, containsXfa ? ConverEngineTypeEnum.AdobeReader : ConverEngineTypeEnum.Telvovio2PdfCreatorClient, log, GetRemainingTime(dStart, timeout == 0 ? 30 : timeout));
                    if (creatorResult.Result)
                    {
                        string creatorPdf = CreateTempFilePath(".pdf", log);
                        // A path result from PDFCreator replaces the temporary path created above.
                        // Bytes are written into that temporary file instead.
                        if (!creatorResult.ResultFile.FilePath.IsNullOrEmpty())
                        {
                            creatorPdf = creatorResult.ResultFile.FilePath;
                        }
                        else
                        {
                            GIOSupport.BytesToFile(creatorResult.ResultFile.Content, creatorPdf);
                        }
                        // The reprinted PDF is normalized into destFile together with any
                        // additional attachments.
                        validation = GPdfValidator.NormalizePdf(creatorPdf, additionalAttachments, destFile, log, pdfType);
                    }
                    else
                    {
                        log.WriteLn("Conversion by PDFCreator failed: " + creatorResult.ErrMsg);
                    }
                }

                if (destFile.IsNullOrEmpty() || !File.Exists(destFile))
                {
                    // The last resort is rebuilding from page images and text, which is never
                    // tried for a source that still holds an XFA form.
                    if (!containsXfa)
                    {
                        CreateTempFilePath(".pdf", log);
                        GPdfValidator.ResaveToPdfFromImagesAndText(sourceFilePath, destFile, pdfType, log, false);
                    }
                }

                if (!destFile.IsNullOrEmpty() && File.Exists(destFile))
                {
                    // Attachments collected in the GGhostScript branch are embedded into the final
                    // file, if the type and the parameter allow it.
                    if (attachments != null && attachments.Count > 0 && CanInsertAttachments(pdfType) && conParams.GetParam(ParametersEnum.insertAttachments, false))
                    {
                        log.WriteLn("inserting attachments ({0})", attachments.Count);
                        GPdfValidator.InsertAttachments(destFile, log, attachments);
                    }
                    // Any file that exists counts as success, even if its last validation failed.
                    return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), destFile, ConverEngineTypeEnum.DynaPdf);
                }

                return GetFailedConversionResult(validation.StringResult, ConverEngineTypeEnum.DynaPdf);
            }
            catch (Exception ex)
            {
                log.WriteLn("ConvertPdfToPdf exception: " + ex.Message);
                if (File.Exists(destFile))
                {
                    log.WriteLn("Deleting temp files.");
                    TryDeleteFile(destFile, log);
                }
                return GetFailedConversionResult(ex, ConverEngineTypeEnum.DynaPdf);
            }
        }

        /// <summary>
        /// Splits the string into chunks of at most maxChunkSize characters
        /// https://stackoverflow.com/a/1450738
        /// </summary>
        /// <param name="str"></param>
        /// <param name="maxChunkSize"></param>
        /// <returns></returns>
        static IEnumerable<string> ChunksUpto(string str, int maxChunkSize)
        {
            // Example: a 320-character line with maxChunkSize 150 yields pieces of 150, 150 and 20
            // characters. An empty string yields nothing.
            for (int i = 0; i < str.Length; i += maxChunkSize)
                yield return str.Substring(i, Math.Min(maxChunkSize, str.Length - i));
        }

        #region ConvertTxtToPdf    
        /// <summary>
        /// Renders a text file as PDF. Lines are wrapped at 150 characters into a temporary copy,
        /// the copy is rendered by the text bridge, and the result is normalized to the requested
        /// PDF/A type, PDF/A-1b when none is given. The temporary copy is always deleted.
        /// </summary>
        private GConversionResultItem ConvertTxtToPdf(string sourceFilePath, GConParams conParams, GDocConvLog debug)
        {
            debug.WriteLn("ConvertTxtToPdf");
            string sOut = null;
            string tempfile = null;
            try
            {
                sOut = CreateTempFilePath(".pdf", m_oLog);
                tempfile = CreateTempFilePath(".txt", m_oLog);
                // v pdf neni delka řádku omezená, v PdfA je pevný formát stránek => je třeba TXT zalomit, aby se vešlo na stránky.
                int maxlen = 150;

                // The copy is written in Windows code page 1250. Characters outside that code page
                // are replaced by the encoder's fallback character.
                using (StreamWriter sw = new StreamWriter(tempfile, true, System.Text.Encoding.GetEncoding(1250)))
                {
                    // The source encoding is detected from the file itself, so UTF-8 and other
                    // encodings are read correctly before re-encoding.
                    foreach (string line in File.ReadLines(sourceFilePath, GFileUtils.DetectEncoding(sourceFilePath, true)))
                    {
                        // Example: a 151-character line becomes one line of 150 characters and one
                        // of 1. Lines up to 150 characters are copied unchanged.
                        if (line.Length > maxlen)
                        {
                            foreach (var chnk in ChunksUpto(line, maxlen))
                            {
                                sw.WriteLine(chnk);
                            }
                        }
                        else
                        {
                            sw.WriteLine(line);
                        }
                    }
                }

                // The bridge writes plain PDF; the PDF/A type is applied only by the normalization
                // that follows.
                GUnsafeRepWrapper.RunTextBridge(tempfile, null, @"PDF", sOut);

                debug.WriteLn("File to bytes");

                // PDFA_1b applies when conParams does not name an output type.
                PdfType type = GSupportCommon.GetOutputPdfType(conParams, PdfType.PDFA_1b);
                // The rendered PDF is read as a stream and normalized back into the same path,
                // sOut.
                PdfValidationResult result = GPdfValidator.NormalizePdf(GIOSupport.FileToStream(sOut), sOut, debug, type);
                if (!result.Result)
                {
                    TryDeleteFile(sOut, m_oLog);
                    return GetFailedConversionResult(result.StringResult, ConverEngineTypeEnum.Internal);
                }
                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), sOut, ConverEngineTypeEnum.Internal);
            }
            catch (Exception ex)
            {
                debug.WriteLn(ex);

                // A partial or failed output is deleted so that no temporary PDF is left behind
                // after a failure.
                TryDeleteFile(sOut, m_oLog);
                return GetFailedConversionResult(ex, ConverEngineTypeEnum.Internal);

            }
            finally
            {
                debug.WriteLn("Deleting temp files.");
                if (File.Exists(tempfile)) TryDeleteFile(tempfile, debug);
            }
        }
        #endregion

        #region ConvertGfrmToPdf
        /// <summary>
        /// Renders a .gfrm form with the report bridge into a temporary PDF. Unlike the other
        /// report routes, it does not check the output file. An unsupported PdfType throws in
        /// PdfTypeToBridge and ends as a failed result.
        /// </summary>
        private GConversionResultItem ConvertGfrmToPdf(string sourceFilePath, PdfType pdfType)
        {
            m_oLog.WriteLn("ConvertGfrmToPdf");
            try
            {
                string tempPdf = CreateTempFilePath(".pdf", m_oLog);

                using (Telvovio.Report.Interface.Gfrm rep = new Gfrm(sourceFilePath))
                {
                    rep.RunBridge(null, tempPdf, PdfTypeToBridge(pdfType));
                }
                return GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), tempPdf, ConverEngineTypeEnum.Internal);
            }
            catch (Exception ex)
            {
                return GetFailedConversionResult(ex, ConverEngineTypeEnum.Internal);
            }
        }
        #endregion
    }
}
