using System;
using Telvovio.General;
using Telvovio.DocConv.Common;
using System.Net;
using System.Net.Cache;
using Telvovio.ToPDF.Support.LTDWebService;

namespace Telvovio.ToPDF.Support
{
    public class GLtdWebServiceClient
    {
        public GLtdWebServiceClient(GConParams inputParams, GDocConvLog debug)
        {
            m_oDebug = debug;
            m_oInputParams = inputParams;
            msWebServiceURL = m_oInputParams.GetParamX(GConParams.ParametersEnum.server, "Server URL not defined");
            msProfile = m_oInputParams.GetParam(GConParams.ParametersEnum.pdftype);
            string user = inputParams.GetParam(GConParams.ParametersEnum.user);
            if (!String.IsNullOrEmpty(user))
            {
                msWebServicePass = m_oInputParams.GetParamX(GConParams.ParametersEnum.password, "Password not defined");
                string[] splitted = user.Split('\\');
                if (splitted.Length == 1)
                {
                    msWebServiceUser = @splitted[0];
                    msWebServiceDomain = @"";
                    return;
                }
                else if (splitted.Length == 2)
                {
                    msWebServiceDomain = @splitted[0];
                    msWebServiceUser = @splitted[1];
                }

            }
        }

        private GDocConvLog m_oDebug;
        private string msWebServiceURL = string.Empty;

        private string msWebServiceUser = string.Empty;
        private string msWebServicePass = string.Empty;
        private string msWebServiceDomain = string.Empty;
        private string msProfile = string.Empty;
        private GConParams m_oInputParams = new GConParams();
        /// <summary>
        /// Last message text from the service, reset at the start of ConvertToPdf and GetProfiles
        /// and exposed through StringResult.
        /// </summary>
        private string moStringResult = string.Empty;

        /// <summary>
        /// Static pre-check that needs no instance. It requires convPlugin to equal 11 and a server
        /// URL, and a password whenever a user is set. Conversion errors such as a non-numeric
        /// plugin value are returned through err instead of thrown.
        /// </summary>
        public static bool IsConfiguredCorrectly(GConParams conParams, out string err)
        {
            try
            {
                err = "";

                if (Convert.ToInt32(conParams.GetParam(GConParams.ParametersEnum.convPlugin)) != 11)
                {
                    err = "Incorrect plugin type"; return false;
                }
                if (string.IsNullOrEmpty(conParams.GetParam(GConParams.ParametersEnum.server)))
                {
                    err = "Server URL not defined"; return false;
                }
                if (!string.IsNullOrEmpty(conParams.GetParam(GConParams.ParametersEnum.user)) &&
                    string.IsNullOrEmpty(conParams.GetParam(GConParams.ParametersEnum.password)))
                {
                    err = "Password not defined"; return false;
                }

                return true;
            }
            catch (Exception exc)
            {
                err = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Files whose header claims no supported PDF/A level fail without calling the service.
        /// Otherwise the level string, such as "2b", is sent along with the file bytes.
        /// </summary>
        public PdfValidationResult ValidityTest(System.IO.Stream file, out string valErr)
        {
            try
            {
                valErr = "";
                PdfValidationResult pdfHeaderTest = null;
                m_oDebug.WriteLn("CheckPdfAHeader");
                pdfHeaderTest = GPdfValidator.CheckPdfAHeader(file, "", m_oDebug);

                string resultSample = "";
                switch (pdfHeaderTest.Conformance)
                {
                    case PdfType.PDFA_1b:
                        resultSample = "1b";
                        break;
                    case PdfType.PDFA_1a:
                        resultSample = "1a";
                        break;
                    case PdfType.PDFA_2a:
                        resultSample = "2a";
                        break;
                    case PdfType.PDFA_2b:
                        resultSample = "2b";
                        break;
                    case PdfType.PDFA_2u:
                        resultSample = "2u";
                        break;
                    case PdfType.PDFA_3a:
                        resultSample = "3a";
                        break;
                    case PdfType.PDFA_3b:
                        resultSample = "3b";
                        break;
                    case PdfType.PDFA_3u:
                        resultSample = "3u";
                        break;
                    default:
                        return new PdfValidationResult(PdfValidationPlugin.LTD, false, String.Format("Nepodporovaný typ shody s normou [{0}] pro validaci", pdfHeaderTest.Conformance), true);
                }

                using (LTDWebService.LTDWebService ws = CreateWSClient())
                {
                    PDFAConformanceReport report = new PDFAConformanceReport();
                    ws.pdfaVerify(GIOSupport.StreamToBytes(file), resultSample, "en", out report);

                    m_oDebug.WriteLn("result = {0}, Error code = {1}, Message: {2}", report.Result, report.ErrorCode, report.ErrorMessage);

                    // A non-zero ErrorCode means the service itself failed, as opposed to the file
                    // not conforming.
                    if (report.ErrorCode != 0)
                    {
                        return new PdfValidationResult(PdfValidationPlugin.LTD, false, report.ErrorMessage, true);
                    }

                    string errMsg = "";
                    // Only issues with Severity 3 go into the message, joined by newlines; the
                    // file counts as valid only when Result is 0.
                    if (report.Result != 0)
                    {
                        foreach (PDFAIssue issue in report.Issues)
                        {
                            if (issue.Severity == 3)
                            {
                                if (!String.IsNullOrEmpty(errMsg))
                                {
                                    errMsg += Environment.NewLine;
                                }
                                errMsg += issue.Description;
                            }
                        }
                    }

                    return new PdfValidationResult(PdfValidationPlugin.LTD, report.Result == 0, errMsg, true);
                }
            }
            catch (Telvovio.General.GNonFatalException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw new Telvovio.General.GNonFatalException(29500023, 29550020, exc, new object[] { exc.Message });
            }
        }

        /// <summary>
        /// Returns true only when the service result is 0. On failure StringResult holds the
        /// service message, or else the report XML, or else resource text that includes the result
        /// code.
        /// </summary>
        public bool ConvertToPdf(byte[] Input, string FileName, out byte[] Output)
        {
            // Process-wide ServicePointManager setting: the request body is sent without waiting
            // for a 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            m_oDebug.WriteLn("Expect100Continue = false");

            LTDWebService.LTDWebService ws = CreateWSClient();
            ws.Url = msWebServiceURL;
            
            GWSProxi webProxi = new GWSProxi(m_oInputParams, m_oDebug);
            // The proxy is applied only here; the other methods use CreateWSClient without it.
            if (webProxi.IsConfigured) ws.Proxy = webProxi.GetProxi();

            moStringResult = string.Empty;

            string reportXml;
            int result;
            if (!String.IsNullOrEmpty(msProfile))
            {
                result = ws.ConvertFile(Input, FileName, msProfile, out Output, out reportXml);
            }
            else
            {
                ConvertOptions opts = new ConvertOptions();
                opts.PdfFormat = GetPdfFormat(m_oInputParams, LTDWebService.PdfFormat.PDF_A_2b);
                opts.PreserveExistingSignatures = false;
                // Existing signed PDFs are converted only when the target is a PDF/A-3 level.
                opts.ConvertSignedPDF = (opts.PdfFormat == LTDWebService.PdfFormat.PDF_A_3a) || (opts.PdfFormat == LTDWebService.PdfFormat.PDF_A_3b) || (opts.PdfFormat == LTDWebService.PdfFormat.PDF_A_3u);
                result = ws.ConvertFileEx(Input, FileName, opts, "", out Output, out reportXml, out moStringResult);
            }

            m_oDebug.WriteLn(String.Format("ws result = {0}. {1}", result, moStringResult));
            m_oDebug.WriteLn(String.Format("report = {0}", reportXml == null ? "null" : reportXml));

            if (result == 0)
            {
                return true;
            }
            else
            {
                if (string.IsNullOrEmpty(moStringResult))
                {
                    if (!string.IsNullOrEmpty(reportXml))
                        moStringResult = reportXml;
                    else
                        moStringResult = GResources.GetResourceText(29550039, new object[] { result });
                }
            }
            return (result == 0);
        }

        public string[] GetProfiles()
        {
            LTDWebService.LTDWebService ws = CreateWSClient();
            ws.Url = msWebServiceURL;
            return GetProfiles(ws);
        }

        /// <summary>
        /// A PUID that maps to one of the eight PDF/A types selects that format. Without a PUID,
        /// gin_pdf_verpdf picks the format: 0 gives 1b and 1 gives 2b. A missing value reads as 0,
        /// so with neither parameter set the result is PDF_A_1b and not defaultValue.
        /// </summary>
        private LTDWebService.PdfFormat GetPdfFormat(GConParams conParams, LTDWebService.PdfFormat defaultValue = LTDWebService.PdfFormat.PDF_A_2b)
        {
            string puid = conParams.GetParamDef(GConParams.ParametersEnum.outputPuid, "");
            PdfType? type = null;
            if (!string.IsNullOrEmpty(puid))
            {
                type = GSupportCommon.PuidToPdfType(puid);
            }
            if (type.HasValue)
            {
                switch (type)
                {
                    case PdfType.PDFA_1b: return LTDWebService.PdfFormat.PDF_A_1b;
                    case PdfType.PDFA_1a: return LTDWebService.PdfFormat.PDF_A_1a;
                    case PdfType.PDFA_2a: return LTDWebService.PdfFormat.PDF_A_2a;
                    case PdfType.PDFA_2b: return LTDWebService.PdfFormat.PDF_A_2b;
                    case PdfType.PDFA_2u: return LTDWebService.PdfFormat.PDF_A_2u;
                    case PdfType.PDFA_3a: return LTDWebService.PdfFormat.PDF_A_3a;
                    case PdfType.PDFA_3b: return LTDWebService.PdfFormat.PDF_A_3b;
                    case PdfType.PDFA_3u: return LTDWebService.PdfFormat.PDF_A_3u;
                    default: break;
                }
            }
            else
            {
                switch (conParams.GetParamDef(GConParams.ParametersEnum.gin_pdf_verpdf, 0))
                {
                    case 0: return LTDWebService.PdfFormat.PDF_A_1b;
                    case 1: return LTDWebService.PdfFormat.PDF_A_2b;
                    default: break;
                }
            }
            return defaultValue;
        }

        private string[] GetProfiles(LTDWebService.LTDWebService ws)
        {
            string profilesString = string.Empty;

            moStringResult = string.Empty;
            m_oDebug.WriteLn("GetProfileList");
            // The out message replaces StringResult even though the return code is only logged.
            int resultInt = ws.GetProfileList(out profilesString, out moStringResult);

            m_oDebug.WriteLn(String.Format("GetProfileList result = {0}", resultInt) + ". ProfilesString: " + profilesString);

            // Splits on '\n' only, so a CRLF list keeps a trailing '\r' on each entry. An empty
            // string gives one empty entry.
            return profilesString.Split('\n');
        }

        /// <summary>
        /// The timeout parameter is in seconds and only positive values apply: 120 becomes 120000
        /// ms. With 0 the proxy keeps its own default, yet the log still prints 0.
        /// </summary>
        private LTDWebService.LTDWebService CreateWSClient()
        {
            LTDWebService.LTDWebService ws = new LTDWebService.LTDWebService();
            ws.Url = msWebServiceURL;
            if (!String.IsNullOrEmpty(msWebServiceUser))
            {
                ws.Credentials = new NetworkCredential(msWebServiceUser, msWebServicePass, msWebServiceDomain);
            }

            int timeoutInSec = ws.Timeout;
            timeoutInSec = m_oInputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_timeout, 0);
            if (timeoutInSec > 0)
            {
                ws.Timeout = timeoutInSec * 1000;
            }

            m_oDebug.WriteLn("Timeout (s) = " + timeoutInSec.ToString());

            return ws;
        }

        /// <summary>
        /// Message from the last ConvertToPdf or GetProfiles call; read it after ConvertToPdf
        /// returns false.
        /// </summary>
        public string StringResult
        {
            get
            {
                return moStringResult;
            }
        }

    }
}
