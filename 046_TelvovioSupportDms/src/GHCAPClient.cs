/*
 * Wraps the static storage calls of GDmsHCAPStatic and the search of GHCAPSearch behind an
 * instance that holds the log engine and an optional trace callback. Each file call reads the
 * password from IPasswordSecret.Secret at the moment of the call and routes tracing through Trace,
 * which drops messages when no callback was given. Directory creation and delete report failure by
 * returning false, while upload and download turn a false result into an exception.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Client of a Hitachi Content Platform namespace (HTTP) for GDmsHCAP: the calls of GDmsHCAPStatic
    /// and GHCAPSearch with the password taken from a secret.
    /// </summary>
    public class GHCAPClient
    {
        public delegate void TraceOutDelegate(string trace);

        private readonly IGLogEngine moLogEngine;
        /// <summary>
        /// May be null; Trace checks it before every use.
        /// </summary>
        private readonly TraceOutDelegate moTraceD;

        public GHCAPClient(IGLogEngine LogEngine, TraceOutDelegate TraceD)
        {
            moLogEngine = LogEngine;
            moTraceD = TraceD;
        }

        public bool MkDir(string serverUrl, string newDirectory, string user, IPasswordSecret password)
        {
            return GDmsHCAPStatic.MakeDir(serverUrl, newDirectory, user, password.Secret, moLogEngine, Trace);
        }

        /// <summary>
        /// The out values start empty. On success, response carries the location the upload
        /// returned; on failure, an exception is thrown.
        /// </summary>
        public void UpoadFile(string serverUrl, string serverPath, string serverFileName, string user, IPasswordSecret password, string localFileName, out string response, out string error, out string bodyWWWAuth)
        {
            string location, hashAlg, hashValue;
            response = "";
            error = "";
            bodyWWWAuth = "";
            if (!GDmsHCAPStatic.Upoad(serverUrl, serverPath, serverFileName, user, password.Secret, localFileName, true, out location, out hashAlg, out hashValue, moLogEngine, Trace))
            {
                error = "Upload file Error";
                throw new Exception(error);
            }
            response = location;
        }

        public void DownloadToFile(string serverUrl, string serverPath, string serverFile, string user, IPasswordSecret password, string localFileName)
        {
            // A failed download is reported as an exception that names the server file.
            if (!GDmsHCAPStatic.Download(serverUrl, serverPath, serverFile, user, password.Secret, localFileName, moLogEngine, Trace))
                throw new Exception("Download file Error [" + serverFile + "]");
        }

        public bool Delete(string serverUrl, string serverPath, string serverFileName, string user, IPasswordSecret password)
        {
            return GDmsHCAPStatic.Delete(serverUrl, serverPath, serverFileName, user, password.Secret, moLogEngine, Trace);
        }

        /// <summary>
        /// Unlike the other calls, this one takes the password as a plain string and builds a new
        /// GHCAPSearch on every call, passing it the raw callback, which may be null.
        /// </summary>
        public DataTable Search(string url, string[] containWords, string user, string password, string searchInLocation, int searchLimit)
        {
            return new GHCAPSearch(moLogEngine, moTraceD).SearchWordsReturnTable(url, containWords, user, password, searchInLocation, searchLimit);
        }

        private void Trace(string trace)
        {
            if (moTraceD != null)
                moTraceD(trace);
        }
    }
}
