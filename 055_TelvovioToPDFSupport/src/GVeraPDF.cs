/*
 * Validates a PDF by running the veraPDF command-line tool as a child process and turning its XML
 * report into a PdfValidationResult. The stream overload writes the input to a temporary file and
 * passes that path to the path overload. The path overload checks that the tool exists, captures
 * the tool's standard output through GetReport, deserializes it into a veraPdfReport and collects
 * the failed rules for the job whose item name equals the path. Errors are logged and returned as
 * a result whose executed flag is false, not thrown.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace Telvovio.ToPDF.Support
{
    public class GVeraPDF
    {
        /// <summary>
        /// Runs the tool hidden, with both output streams redirected. Returns true when the tool
        /// exited with code 0 or 1, or when it was still running after both waits. Any other exit
        /// code gives false, and the captured output is still returned through validationReport.
        /// </summary>
        private static bool GetReport(string pdfValidatorPath, string arguments, int timeoutSec, out string validationReport, out string validationWarnErr)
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
                    // Standard error is drained on a background task while standard output is read
                    // here, so a child that fills one pipe cannot stall while the other is read to
                    // its end.
                    System.Threading.Tasks.Task<string> errTask = p.StandardError.ReadToEndAsync();
                    validationReport = p.StandardOutput.ReadToEnd();
                    validationWarnErr = errTask.Result;
                    // This wait starts only after both streams have been read to their end. The
                    // timeout is in seconds, so 10 gives a 10000 ms wait, and with the second wait
                    // below a process still running gets up to 20 s before it is killed.
                    p.WaitForExit(timeoutSec * 1000);
                    // The HasExited test comes first because ExitCode may only be read once the
                    // process has ended.
                    if (p.HasExited && (p.ExitCode != 0) && (p.ExitCode != 1)) //0 pdf/a compliant, 1 - pdf/a not compliant
                    {
                        return false;
                    }
                    if (!p.HasExited)
                    {
                        p.WaitForExit(timeoutSec * 1000);
                    }
                    if (!p.HasExited)
                    {
                        // A killed process still returns true, with whatever output had been read.
                        p.Kill();
                    }
                    return true;
                }
            }
            catch
            {
                // A bare rethrow keeps the original stack trace for the caller's catch.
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
                return new PdfValidationResult(PdfValidationPlugin.veraPDF, false, e.Message, false);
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
                    throw new System.Exception("veraPDF.bat not found");
                }
                log.WriteLn("Validating by veraPDF", LogSeverity.Info);

                string report;
                string shellError;
                // The path is wrapped in double quotes so a path with spaces reaches the tool as a
                // single argument. The timeout is 10 s.
                if (GetReport(pdfValidatorPath, string.Format("\"{0}\"", filePath), 10, out report, out shellError))
                {
                    XmlDocument msg = new XmlDocument();
                    // Output that is not well-formed XML makes LoadXml throw, which the catch
                    // below turns into an unexecuted result.
                    msg.LoadXml(report);
                    log.WriteLn("Deserializing report XML", LogSeverity.Info);
                    veraPdfReport rpt = GXmlWorker.DeserializeXml<veraPdfReport>(msg);
                    bool result = false;
                    string stringResult = "";

                    if (rpt.Jobs != null && rpt.Jobs.AllJobs != null)
                    {
                        foreach (Job job in rpt.Jobs.AllJobs)
                        {
                            // Only a job whose item name equals filePath exactly counts. If none
                            // matches, result stays false and the message stays empty, but the
                            // result is still marked executed. With several matches, the last one
                            // wins.
                            if (job.Item.Name == filePath)
                            {
                                result = job.ValidationReport.IsCompliant;
                                if (!result)
                                {
                                    // Starts the message as "Statement (ProfileName)". Each rule
                                    // then adds a line "Description [PdfObject]" followed by one
                                    // line per failed check context, so a rule with two failed
                                    // checks adds three lines.
                                    stringResult = job.ValidationReport.Statement + " (" + job.ValidationReport.ProfileName + ")";
                                    foreach (Rule r in job.ValidationReport.Details.Rule)
                                    {
                                        string checkContext = "";
                                        foreach (Check c in r.Check)
                                        {
                                            if (c.Status == "failed")
                                            {
                                                checkContext += System.Environment.NewLine + c.Context;
                                            }
                                        }
                                        stringResult += System.Environment.NewLine + r.Description + " [" + r.PdfObject + "]" + checkContext;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new GException(29500063, 29550071);
                    }

                    return new PdfValidationResult(PdfValidationPlugin.veraPDF, result, stringResult, true);
                }
                else
                {
                    // On an unexpected exit code, the raw standard output becomes the message and
                    // executed is false.
                    return new PdfValidationResult(PdfValidationPlugin.veraPDF, false, report, false);
                }
            }
            catch (System.Exception e)
            {
                log.WriteLn(e);
                return new PdfValidationResult(PdfValidationPlugin.veraPDF, false, e.Message, false);
            }
        }
    }
}
