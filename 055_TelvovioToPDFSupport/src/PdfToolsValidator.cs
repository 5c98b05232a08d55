/*
 * Validates a PDF against its declared PDF/A conformance by calling the 3-Heights validator shell
 * twice, and defines the result type also returned by the veraPDF path. The stream overload writes
 * the input to a temporary file and delegates to the path overload. That overload first asks the
 * tool for the file's conformance, trims the reply to a level name and checks it with
 * TryStringToPdfType, then reruns the tool against that level. ValidateByShell counts empty
 * standard output as a pass. PdfTypeToString and StringToPdfType convert between PdfType values
 * and their text, and PdfValidationResult carries the verdict, message and engine name back to
 * callers.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using System;
using System.Diagnostics;
using System.IO;

namespace Telvovio.ToPDF.Support
{
    public class PdfToolsValidator
    {
        /// <summary>
        /// Runs the tool hidden with redirected streams and returns true only when its standard
        /// output is empty. The output text is returned through validationReport, where it serves
        /// as the message or, with -ccl, as the conformance reply.
        /// </summary>
        private static bool ValidateByShell(string pdfValidatorPath, string arguments, int timeout, out string validationReport)
        {
            validationReport = "";
            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = pdfValidatorPath;
                    p.StartInfo.Arguments = arguments;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    if (!p.Start())
                    {
                        // Failed to start process.
                        throw new System.Exception("Failed to start process.");
                    }
                    // Standard error is read on a background task while standard output is read to
                    // its end, so neither pipe can fill and stall the child.
                    System.Threading.Tasks.Task<string> errTask = p.StandardError.ReadToEndAsync();
                    validationReport = p.StandardOutput.ReadToEnd();
                    p.WaitForExit(timeout * 1000);
                    // A nonzero exit is not an error by itself. It throws only when standard error
                    // holds text that does not contain the tool's own name line. Otherwise the
                    // output alone decides the result.
                    if (p.HasExited && p.ExitCode != 0)
                    {
                        string strErr = errTask.Result;
                        if (!string.IsNullOrEmpty(strErr) && !strErr.Contains("3-Heights(TM) PDF validator"))
                        {
                            throw new System.Exception("Validation failed: " + strErr);
                        }
                    }
                    if (!p.HasExited)
                    {
                        p.WaitForExit(timeout * 1000);
                    }
                    // A killed process keeps the output read so far and is judged by it.
                    if (!p.HasExited)
                    {
                        p.Kill();
                    }
                }
                // This runs after the using block has disposed the process, because the output was
                // already copied into validationReport.
                return string.IsNullOrEmpty(validationReport);
            }
            catch
            {
                throw;
            }
        }

        internal static PdfValidationResult Validate(string pdfValidatorPath, System.IO.Stream file, bool detailedReport, GDocConvLog log)
        {
            string path = "";
            try
            {
                log.WriteLn("Creating log file.", Telvovio.DocConv.Common.LogSeverity.Info);
                // If this call throws, path stays empty when the finally block runs.
                path = GSupportCommon.CreateTempFile(file, "pdf", log);
                return Validate(pdfValidatorPath, path, detailedReport, log);
            }
            catch (System.Exception e)
            {
                log.WriteLn(e);
                return new PdfValidationResult(PdfValidationPlugin.HeightsPdfValidator, false, e.Message, false);
            }
            finally
            {
                // Runs after success or error alike, and the registered temp entry is dropped only
                // when TryDeleteFile returns true.
                if (GSupportCommon.TryDeleteFile(path, log))
                {
                    log.WriteLn("DeleteRegisteredTempFile", Telvovio.DocConv.Common.LogSeverity.Info);
                    Telvovio.General.GTempFiles.DeleteRegisteredTempFile(path);
                }
            }
        }

        internal static PdfValidationResult Validate(string pdfValidatorPath, string filePath, bool detailedReport, GDocConvLog log)
        {
            try
            {
                if (!System.IO.File.Exists(pdfValidatorPath))
                {
                    throw new System.Exception("PdfValidator.exe not found");
                }
                string results = "";
                string pdfVersion = "";

                log.WriteLn("Validating by 3-Heights PDF Validator Shell", LogSeverity.Info);
                log.WriteLn("Getting PDF version", LogSeverity.Info); 
                // The boolean returned by this first run is ignored. Only the text of the reply is
                // used.
                ValidateByShell(pdfValidatorPath, string.Format("-ccl \"{0}\"", filePath), 10, out pdfVersion);
                log.WriteLn("Pdf version: " + pdfVersion, LogSeverity.Info);
                // Strips the 13-character "Conformance: " prefix and then the last two characters.
                // For example, "Conformance: PDF/A-1b" followed by a CR LF pair becomes
                // "PDF/A-1b". A reply shorter than that makes Substring throw, and the catch turns
                // this into an unexecuted result.
                pdfVersion = pdfVersion.Substring("Conformance: ".Length);
                pdfVersion = pdfVersion.Substring(0, pdfVersion.Length - 2);
                bool result;
                // conf only receives the out value. The trimmed string, not the enum, is what the
                // second run passes to the tool.
                PdfType conf = PdfType.PDFA_1b;
                if (TryStringToPdfType(pdfVersion, out conf))
                {
                    // The second run's output becomes the message, and an empty output counts as
                    // compliant.
                    log.WriteLn("Validating", LogSeverity.Info);
                    // Example arguments are "\"a.pdf\" -cl \"PDF/A-1b\" -rs", and detailedReport
                    // switches -rs to -rd.
                    result = ValidateByShell(pdfValidatorPath, string.Format("\"{0}\" -cl \"{1}\" {2}", filePath, pdfVersion, detailedReport ? "-rd" : "-rs"), 10, out results);
                }
                else
                {
                    // An unrecognized level is reported as failed but still marked executed,
                    // unlike the catch path.
                    result = false;
                    results = string.Format("Incorrect PDF/A conformance version [{0}]", pdfVersion);
                }
                return new PdfValidationResult(PdfValidationPlugin.HeightsPdfValidator, result, results, true);
            }
            catch (System.Exception e)
            {
                log.WriteLn(e);
                return new PdfValidationResult(PdfValidationPlugin.HeightsPdfValidator, false, e.Message, false);
            }
        }

        /// <summary>
        /// Maps each listed PdfType to its display text, for example PDFA_1b to "PDF/A-1b". Any
        /// value not listed throws. The text it returns upper-cases to a form StringToPdfType
        /// accepts, so the two round-trip.
        /// </summary>
        public static string PdfTypeToString(PdfType pdfType)
        {
            switch (pdfType)
            {
                default:
                    throw new System.Exception(string.Format("Unrecognized PDF type [{0}]", pdfType.ToString()));
                case PdfType.PDF_1_1:
                    return "PDF 1.1";
                case PdfType.PDF_1_2:
                    return "PDF 1.2";
                case PdfType.PDF_1_3:
                    return "PDF 1.3";
                case PdfType.PDF_1_4:
                    return "PDF 1.4";
                case PdfType.PDF_1_5:
                    return "PDF 1.5";
                case PdfType.PDF_1_6:
                    return "PDF 1.6";
                case PdfType.PDF_1_7:
                    return "PDF 1.7";
                case PdfType.PDFA_1a:
                    return "PDF/A-1a";
                case PdfType.PDFA_1b:
                    return "PDF/A-1b";
                case PdfType.PDFA_2a:
                    return "PDF/A-2a";
                case PdfType.PDFA_2b:
                    return "PDF/A-2b";
                case PdfType.PDFA_2u:
                    return "PDF/A-2u";
                case PdfType.PDFA_3a:
                    return "PDF/A-3a";
                case PdfType.PDFA_3b:
                    return "PDF/A-3b";
                case PdfType.PDFA_3u:
                    return "PDF/A-3u";
            }
        }

        /// <summary>
        /// Turns StringToPdfType's exception for unknown or null text into false. In that case the
        /// out value is PDFA_1b, which only fills the parameter.
        /// </summary>
        private static bool TryStringToPdfType(string pdfType, out PdfType outType)
        {
            try
            {
                outType = StringToPdfType(pdfType);
                return true;
            }
            catch 
            {
                outType = PdfType.PDFA_1b;
                return false; 
            }   
        }

        /// <summary>
        /// Matching ignores case through ToUpper, so "pdf/a-2u" and "PDFA-2U" both give PDFA_2u.
        /// Plain versions need the exact form "PDF 1.x" with a space. Null input throws from
        /// ToUpper, and unknown text throws with that text in the message.
        /// </summary>
        public static PdfType StringToPdfType(string pdfType)
        {
            switch (pdfType.ToUpper())
            {
                default:
                    throw new System.Exception(string.Format("Unrecognized PDF type [{0}]", pdfType.ToString()));

                case "PDF 1.1":
                    return PdfType.PDF_1_1;
                case "PDF 1.2":
                    return PdfType.PDF_1_2;
                case "PDF 1.3":
                    return PdfType.PDF_1_3;
                case "PDF 1.4":
                    return PdfType.PDF_1_4;
                case "PDF 1.5":
                    return PdfType.PDF_1_5;
                case "PDF 1.6":
                    return PdfType.PDF_1_6;
                case "PDF 1.7":
                    return PdfType.PDF_1_7;

                // Each PDF/A level accepts both the spelling with a slash and the one without.
                case "PDFA-1A":
                case "PDF/A-1A":
                    return PdfType.PDFA_1a;
                case "PDFA-1B":
                case "PDF/A-1B":
                    return PdfType.PDFA_1b;
                case "PDFA-2A":
                case "PDF/A-2A":
                    return PdfType.PDFA_2a;
                case "PDFA-2B":
                case "PDF/A-2B":
                    return PdfType.PDFA_2b;
                case "PDFA-2U":
                case "PDF/A-2U":
                    return PdfType.PDFA_2u;
                case "PDFA-3A":
                case "PDF/A-3A":
                    return PdfType.PDFA_3a;
                case "PDFA-3B":
                case "PDF/A-3B":
                    return PdfType.PDFA_3b;
                case "PDFA-3U":
                case "PDF/A-3U":
                    return PdfType.PDFA_3u;
            }
        }
    }

    /// <summary>
    /// Holds the outcome of one validator run. Result is the compliance verdict, StringResult the
    /// message or report text, and ValidationExecuted tells whether the tool reached a verdict or
    /// failed before one. Only the constructor sets the first four values, while PluginVersion and
    /// Conformance can be set afterwards.
    /// </summary>
    [Serializable()]
    public class PdfValidationResult
    {
        private bool m_bResult = false;
        /// <summary>
        /// Stays null until a caller assigns Conformance.
        /// </summary>
        private System.Nullable<PdfType>  m_Conformance = null;
        private bool m_bValidationExecuted = false;

        /// <summary>
        /// This initial value is always replaced by the single constructor.
        /// </summary>
        private PdfValidationPlugin m_oPlugin = PdfValidationPlugin.AdobeLiveCycle;
        private string m_sStringResult = "";
        private string m_sPluginVersion = "";
        internal PdfValidationResult(PdfValidationPlugin plugin, bool result, string stringResult, bool executed)
        {
            m_oPlugin = plugin;
            m_bResult = result;
            m_sStringResult = stringResult;
            m_bValidationExecuted = executed;
        }

        public PdfValidationPlugin Plugin
        {
            get
            {
                return m_oPlugin;
            }
        }

        public string PluginName
        {
            get
            {
                return GetPluginName();
            }
        }

        /// <summary>
        /// Maps the plugin to a display name. For DKS, PluginVersion is converted to a 16-bit
        /// integer and cast to PdfValidationPlugin to name the engine behind it, and a number with
        /// no matching case gives "DKS". A non-numeric or out-of-range version makes
        /// Convert.ToInt16 throw out of the PluginName getter.
        /// </summary>
        private string GetPluginName()
        {
            switch (Plugin)
            {
                case PdfValidationPlugin.AdobeLiveCycle:
                    return "Adobe LiveCycle/AEM Forms";
                case PdfValidationPlugin.DynaPdf:
                    return "DynaPDF Normalize Checker";
                case PdfValidationPlugin.HeightsPdfValidator:
                    return "3-Heights PDF Validator";
                case PdfValidationPlugin.veraPDF:
                    return "veraPDF";
                case PdfValidationPlugin.LTD:
                    return "Long-Term Docs";
                case PdfValidationPlugin.PdfHeader:
                    // The name for PdfHeader is read from the resource table by its numeric id.
                    return GResources.GetResourceText(29550051);
                case PdfValidationPlugin.DKS:
                    switch ((PdfValidationPlugin)System.Convert.ToInt16(this.PluginVersion))
                    {
                        case PdfValidationPlugin.AdobeLiveCycle:
                            return "Adobe LiveCycle/AEM Forms";
                        case PdfValidationPlugin.DynaPdf:
                            return "DynaPDF Normalize Checker";
                        case PdfValidationPlugin.HeightsPdfValidator:
                            return "3-Heights PDF Validator";
                        case PdfValidationPlugin.veraPDF:
                            return "veraPDF";
                        case PdfValidationPlugin.LTD:
                            return "Long-Term Docs";
                        case PdfValidationPlugin.PdfHeader:
                            return GResources.GetResourceText(29550051);
                        default:
                            return "DKS";
                    }
                default:
                    return "Unknown";
            }
        }

        public bool Result
        {
            get
            {
                return m_bResult;
            }
        }

        public bool ValidationExecuted
        {
            get
            {
                return m_bValidationExecuted;
            }
        }

        public string StringResult
        {
            get
            {
                return m_sStringResult;
            }
        }

        public string PluginVersion
        {
            get { return m_sPluginVersion; }
            set { m_sPluginVersion = value; }
        }

        public PdfType? Conformance
        {
            get { return m_Conformance; }
            set { m_Conformance = value; }
        }       
    }
}
