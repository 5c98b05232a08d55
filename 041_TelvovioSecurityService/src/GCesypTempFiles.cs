/*
 * Builds per-message temporary paths of the form workingDir/messageId/fileName, creating both
 * directories when needed. Each time such a path is requested, every subdirectory of workingDir
 * whose creation time is at least one day old is deleted, including directories belonging to other
 * messages.
 */
using Telvovio.DocConv.Common;
using System;
using System.IO;

namespace Telvovio.Security.Service
{
    public class GCesypTempFiles
    {
        internal static string GetResultJsonTempFilePath(string workingDir, Guid messageId)
        {
            return GetResultTempFilePath(workingDir, messageId, "result.json");
        }
        internal static string GetResultTempFilePath(string workingDir, Guid messageId, string fileName)
        {
            return Path.Combine(CheckTransactionTempDirectoryPath(workingDir, messageId), fileName);
        }

        private static string CheckTransactionTempDirectoryPath(string workingDir, Guid messageId)
        {
            var transactionTempDirPath = GetTransactionTempDirPath(workingDir, messageId);
            if (!Directory.Exists(workingDir))
                Directory.CreateDirectory(workingDir);
            if (!Directory.Exists(transactionTempDirPath))
                Directory.CreateDirectory(transactionTempDirPath);
            foreach (var tempDirPath in new DirectoryInfo(workingDir).GetDirectories())
            {
                // A directory created 25 hours earlier gives TotalDays of about 1.04, which is at
                // least 1, so it is deleted.
                if (DateTime.Now.Subtract(tempDirPath.CreationTime).TotalDays >= 1)
                    SYSALIXCommon.TryDeleteDirectory(tempDirPath.FullName, null);
            }
            return transactionTempDirPath;
        }
        internal static string GetTransactionTempDirPath(string workingDir, Guid messageId)
        {
            return Path.Combine(workingDir, messageId.ToString());
        }
    }
}
