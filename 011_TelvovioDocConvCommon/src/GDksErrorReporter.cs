using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Sends a report of a failed request (or of a failed primary plugin) to the addresses of the
    /// SendReportsToEmails setting: its result text, parameters and log.
    /// </summary>
    public static class GDksErrorReporter
    {
        /// <summary>
        /// False with the reason when the report could not be sent; true when it was sent or the
        /// configuration asks for none.
        /// </summary>
        public static bool TrySendReport(GCommandParameters parameters, GSendReportLevel level, ServiceModuleType module, out string failReason)
        {
            failReason = "";
            GMainConfig config = GMainConfig.StaticInstance;
            if (string.IsNullOrWhiteSpace(config.SendReportsToEmails)
                || (level == GSendReportLevel.FailedRequest && !config.SendReportsOfFailed)
                || (level == GSendReportLevel.FailedPrimaryPlugin && !config.SendReportsOfFailedPrimaryPlugin))
            {
                return true;
            }
            try
            {
                List<KeyValuePair<string, byte[]>> attachments = new List<KeyValuePair<string, byte[]>>();
                attachments.Add(new KeyValuePair<string, byte[]>(parameters.Prm_FileID + ".xml", Encoding.UTF8.GetBytes(parameters.GetAllParamsString(true))));
                string logFile = GLogger.GetSingleFileLogPath(parameters.Prm_FileID, module);
                if (File.Exists(logFile))
                {
                    attachments.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(logFile), File.ReadAllBytes(logFile)));
                }
                SYSALIXCommon.SendEmail(config.SendReportsToEmails,
                    string.Format("DKS {0}: {1} [{2}]", Environment.MachineName, level, parameters.Prm_FileID),
                    string.Format("{0} {1}{2}{3}", module, parameters.Prm_Template, Environment.NewLine, parameters.Prm_Resulttext),
                    attachments.ToArray());
                return true;
            }
            catch (Exception ex)
            {
                failReason = ex.Message;
                return false;
            }
        }
    }
}
