/*
 * Persists signing transactions as JSON files, one per transaction id, in a fixed subdirectory of
 * the temp directory. Each read deserializes a new object and each save overwrites the file, so
 * transactions are not held in memory. Every id is resolved through GetTransFilePath, which
 * refuses paths outside that subdirectory.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using System;
using System.IO;


namespace Telvovio.Security.Service
{
    /// <summary>
    /// Holds signing transactions
    /// </summary>
    internal static class GSigningTransactionManager
    {
        /// <summary>
        /// Set by the static constructor; it can be reassigned, and later lookups use the new
        /// value.
        /// </summary>
        public static string WorkingDirectory;

        static GSigningTransactionManager()
        {
            WorkingDirectory = GTempFiles.GetTempDirectory();
        }

        static string m_SubDirName = "D8F43F07-5E56-46E8-B423-FBD1A3AB4F4E";

        private static string GetTransDirPath()
        {
            return Path.Combine(WorkingDirectory, m_SubDirName);
        }

        private static void CheckDirExists()
        {
            if (!Directory.Exists(GetTransDirPath()))
            {
                Directory.CreateDirectory(GetTransDirPath());
            }

        }

        /// <summary>
        /// Returns false both for a missing file and for an id that GetTransFilePath rejects, since
        /// that exception is caught.
        /// </summary>
        public static bool Exists(string id){
            try
            {
                return File.Exists(GetTransFilePath(id));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        public static GSigningTransactionBase GetTransaction(string id)
        {
            CheckDirExists();

            if (File.Exists(GetTransFilePath(id)))
            {
                var json = File.ReadAllText(GetTransFilePath(id));
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GSigningTransactionBase>(json);
            }
            return null;

        }

        public static void AddOrUpdateTransaction(GSigningTransactionBase trans)
        {
            CheckDirExists();
            File.WriteAllText(GetTransFilePath(trans.ID), Newtonsoft.Json.JsonConvert.SerializeObject(trans));
        }

        private static string GetTransFilePath(string transId)
        {
            var baseDir = Path.GetFullPath(GetTransDirPath());
            // The trailing separator makes the prefix test below match only real children; without
            // it, a base named X would accept a sibling named X2.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            var path = Path.GetFullPath(Path.Combine(baseDir, transId));
            // Rejects ids that resolve outside the base, such as "..\x" or an absolute path, and
            // ids that resolve to the base itself, such as an empty id.
            if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || path.Length == baseDir.Length)
                throw new ArgumentException("Invalid transaction identifier.", nameof(transId));
            return path;
        }

        public static void RemoveTransaction(string id)
        {
            var path = GetTransFilePath(id);
            if (File.Exists(path))
                SYSALIXCommon.TryDeleteFile(path);
        }

    }
}
