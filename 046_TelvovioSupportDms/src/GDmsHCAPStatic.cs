/*
 * Wraps a REST-style object store reached over HTTP in static helpers that upload, download,
 * probe, delete and create folders, plus a search client that posts a query and turns the XML
 * answer into result objects or a DataTable. Upoad, Download, Exists, Delete and MakeDir build
 * their request through CreateRequest, which joins URL, path and file name and picks explicit or
 * default Windows credentials; each then sets its own verb and timeout. UploadFile runs in a fixed
 * order: check arguments and the local file, make sure both folder levels exist, delete any old
 * copy, then PUT the bytes and optionally compare a SHA256 hash with the one the server returns.
 * The class has no fields, so calls share no state; each overload without a trace delegate
 * forwards with null.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Data;
using Telvovio.General.ApplicationInterface;
using System.Web;
using System.Xml;
using Telvovio.Security.Service;
using Telvovio.General;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Exists, Delete, MakeDir, Upoad and Download catch response errors and report them as false
    /// or null, while UploadFile and DovnloadFile throw on each failed step.
    /// </summary>
    public class GDmsHCAPStatic
    {
        // TRACE OUT Delegate ---------------------------------------------------------------------------------------------————
        public delegate void TraceOutputDelegate(String trace);
        
        #region TRACING
        /// <summary>
        /// Sends one line to both sinks: the log engine through GDmsCommon and the caller's
        /// delegate. Either may be null and is then skipped, so passing both null silences tracing.
        /// </summary>
        private static void TraceLn(IGLogEngine LogEngine, TraceOutputDelegate traceD, string tracestring)
        {
            if (LogEngine != null) GDmsCommon.TraceOutLn(LogEngine, tracestring);
            if (traceD != null) traceD(tracestring);
        }
        #endregion
        #region INTERNAL METHODS
        private static HttpWebRequest CreateRequest(string serverurl, string serverpath, string serverfilename, string username, string password, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - CreateRequest");
            HttpWebRequest hClientMainRequest = null;
            string strCreateRequestURI = "";
            if (serverurl != null && serverurl.Trim().Length > 0)
            {
                strCreateRequestURI += serverurl.EndsWith("/") ? serverurl : serverurl + "/";
            }
            if (serverpath != null && serverpath.Trim().Length > 0)
            {
                strCreateRequestURI += serverpath.EndsWith("/") ? serverpath : serverpath + "/";
            }
            if (serverfilename != null && serverfilename.Trim().Length > 0)
            {
                strCreateRequestURI += serverfilename;
            }
            TraceLn(moLogEngine, traceD, "        [new Uri : " + strCreateRequestURI + " ]");
            // new Uri throws UriFormatException when the joined string is not an absolute URI, for
            // example when serverurl is blank; nothing here catches it, so it reaches the caller.
            Uri oCreateRequestURI = new Uri(strCreateRequestURI);
            TraceLn(moLogEngine, traceD, "        [WebRequest.Create]");
            hClientMainRequest = (HttpWebRequest)WebRequest.Create(oCreateRequestURI);
            // username must not be null, since it is trimmed without a check. Only a trimmed name
            // of two or more characters gets explicit credentials; a blank or one-character name,
            // such as "*", falls back to the credentials of the running process.
            if (username.Trim().Length > 1)
            {
                if (username.Trim() != "*")
                {
                    TraceLn(moLogEngine, traceD, "        [new NetworkCredential(username, password)]");
                    NetworkCredential oCredentials = new NetworkCredential(username, password);
                    hClientMainRequest.Credentials = oCredentials;
                }
                else
                {
                    // passive user windows auth domain or user
                    TraceLn(moLogEngine, traceD, "        [CredentialCache.DefaultCredentials]");
                    hClientMainRequest.Credentials = CredentialCache.DefaultCredentials;
                }
            }
            else
            {
                // null user windows auth domain or user
                TraceLn(moLogEngine, traceD, "        [CredentialCache.DefaultCredentials]");
                hClientMainRequest.Credentials = CredentialCache.DefaultCredentials;
            }
            return hClientMainRequest;
        }
        /// <summary>
        /// Pulls the Location and X-ArcHash headers from a successful response. X-ArcHash is split
        /// on single spaces: "SHA256 ABC123" gives hashalg "SHA256" and hashvalue "ABC123", while a
        /// value with no space is taken whole as the hash and hashalg stays empty.
        /// </summary>
        private static void ReadHeaders(HttpWebResponse response, out string location, out string hashalg, out string hashvalue)
        {
            location = "";
            hashalg = "";
            hashvalue = "";
            // Any exception here is swallowed, leaving whatever outputs were already set.
            try
            {
                // Headers.Get returns null for a missing header, so location can come back null
                // even though it was set to empty above.
                location = response.Headers.Get("Location");
                string strHeaderVal = response.Headers.Get("X-ArcHash");
                if (strHeaderVal != null)
                {
                    string[] parts = strHeaderVal.Split(' ');
                    if (parts.Length > 1)
                    {
                        hashalg = parts[0];
                        hashvalue = parts[1];
                    }
                    else
                        if (parts.Length == 1)
                    {
                        hashvalue = parts[0];
                    }
                }
            }
            catch
            {
                //exeption in void Read
                //just NOP
            }
        }
        /// <summary>
        /// Adding of slash last position
        /// No action for empty string
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string AddSlash(string s)
        {
            // Blank or null input returns empty rather than "/", so AddSlash(dir) + sub yields
            // just sub when dir is blank.
            if (s == null || s.Trim().Length == 0) return "";
            if (!s.EndsWith("/")) return s + "/";
            return s;
        }
        #endregion
        #region NESTED PRIVATE STATIC METHODS
        /// <summary>
        /// Treats null, empty and whitespace-only strings alike as missing.
        /// </summary>
        private static bool IsNull(string s)
        {
            return s == null || s.Trim().Length == 0;
        }
        /// <summary>
        /// Guard used by the composite methods: when s is missing it logs the message and throws
        /// ArgumentNullException, passing the message as the parameter name; otherwise it does
        /// nothing.
        /// </summary>
        private static void NullArgException(string s, string errormessage, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            if (IsNull(s))
            {
                TraceLn(moLogEngine, traceD, errormessage);
                throw new ArgumentNullException(errormessage);
            }
        }
        /// <summary>
        /// Makes sure strDir and then strDir/strSubdir exist on the server, probing each with a
        /// HEAD request and creating it with MKDIR only when missing. For strDir "docs" and
        /// strSubdir "in" it probes "docs/" then "docs/in/". The result is false as soon as one
        /// MakeDir fails.
        /// </summary>
        private static bool PrepareDestinationPath(string strURI, string strDir, string strSubdir, string strUser, string strPass, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic.PrepareDestinationPath");
            string strp = "";
            // retbool gates each stage, so a failed short path stops the long path from being
            // tried.
            bool retbool = true;
            //crate short path if not
            if (retbool)
            {
                strp = strDir;
                if (!Exists(strURI, strp, "", strUser, strPass, moLogEngine, traceD))
                {
                    if (MakeDir(strURI, strp, strUser, strPass, moLogEngine))
                    {
                        TraceLn(moLogEngine, traceD, "        [short path created : " + strp + "]");
                    }
                    else
                    {
                        retbool = false;
                        TraceLn(moLogEngine, traceD, "        [cannot create short path : " + strp + "]");
                    }
                }
                else
                {
                    TraceLn(moLogEngine, traceD, "        [short path found : " + strp + "]");
                }
            }
            //create long path if not
            if (retbool)
            {
                // AddSlash keeps an existing trailing slash from being doubled.
                strp = AddSlash(strDir) + strSubdir;
                if (!Exists(strURI, strp, "", strUser, strPass, moLogEngine, traceD))
                {
                    if (MakeDir(strURI, strp, strUser, strPass, moLogEngine))
                    {
                        TraceLn(moLogEngine, traceD, "        [long path created : " + strp + "]");
                    }
                    else
                    {
                        retbool = false;
                        TraceLn(moLogEngine, traceD, "        [cannot create long path : " + strp + "]");
                    }
                }
                else
                {
                    TraceLn(moLogEngine, traceD, "        [long path found : " + strp + "]");
                }
            }
            return retbool;
        }
        #endregion
        #region METHODS WHICH CAN MODIFY SERVER - DELETE, UPLOAD, MAKEDIR
        public static void DeleteServerFileIfExists(string strUri, string strPath, string strFilename, string strUser, string strPass, IGLogEngine moLogEngine)
        {
            DeleteServerFileIfExists(strUri, strPath, strFilename, strUser, strPass, moLogEngine, null);
        }
        /// <summary>
        /// Probes with HEAD and sends DELETE only when the probe returned 200. A failed delete is
        /// traced but not returned, so callers cannot see it.
        /// </summary>
        public static void DeleteServerFileIfExists(string strUri, string strPath, string strFilename, string strUser, string strPass, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic.DeleteServerFileIfExists");
            if (Exists(strUri, strPath, strFilename, strUser, strPass, moLogEngine, traceD))
            {
                TraceLn(moLogEngine, traceD, "        [server file EXISTS - deleting]");
                if (Delete(strUri, strPath, strFilename, strUser, strPass, moLogEngine, traceD))
                    GDmsCommon.TraceOutLn(moLogEngine, "        [server file deleted]");
                else
                    TraceLn(moLogEngine, traceD, "        [server file NOT deleted]");
            }
            else
            {
                TraceLn(moLogEngine, traceD, "        [server file not found]");
            }
        }
        public static bool Upoad(string serverurl, string serverpath, string serverfilename, string username, string password, byte[] sourcefiledata, bool doCheckHash, out string location, out string hashalg, out string hashvalue, IGLogEngine moLogEngine)
        {
            return Upoad(serverurl, serverpath, serverfilename, username, password, sourcefiledata, doCheckHash, out location, out hashalg, out hashvalue, moLogEngine, null);
        }
        /// <summary>
        /// Sends the buffer with PUT and returns true only when the server answers 200 and, if
        /// doCheckHash is set, the hash it reports matches the local SHA256. The out values stay
        /// empty unless the response was 200.
        /// </summary>
        public static bool Upoad(string serverurl, string serverpath, string serverfilename, string username, string password, byte[] sourcefiledata, bool doCheckHash, out string location, out string hashalg, out string hashvalue, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            // Out parameters are assigned first so every return path leaves them defined.
            location = "";
            hashalg = "";
            hashvalue = "";
            string computedhash = "";
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - Upoad [from buffer]");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - serverpath : " + serverpath);
            TraceLn(moLogEngine, traceD, "           - serverfilename : " + serverfilename);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            // password and sourcefiledata must not be null: both are dereferenced here, in the
            // hash or when ContentLength is set, before any request goes out.
            TraceLn(moLogEngine, traceD, "           - password len. : " + password.Length.ToString());
            TraceLn(moLogEngine, traceD, "           - sourcefiledata : " + (sourcefiledata == null ? "null" : "len.is " + sourcefiledata.Length.ToString()));
            TraceLn(moLogEngine, traceD, "           - checkhash : " + doCheckHash.ToString());
            if (doCheckHash)
            {
                // The hash is computed from the same buffer written below; it is hex text,
                // compared later without regard to case.
                GHash hasher = new GHash(null);
                computedhash = hasher.ComputeToHexa(sourcefiledata, GHashAlgEnum.SHA256);
                TraceLn(moLogEngine, traceD, "        [source hash SHA256 is : " + computedhash + "]");
            }
            bool retval = false;
            TraceLn(moLogEngine, traceD, "        [CreateRequest]");
            HttpWebRequest hUpdateFileRequest = CreateRequest(serverurl, serverpath, serverfilename, username, password, moLogEngine, traceD);
            hUpdateFileRequest.UserAgent = "Telvovio HCAP client";
            hUpdateFileRequest.KeepAlive = true;
            hUpdateFileRequest.Headers.Set("Pragma", "no-cache");
            // Five minutes (5 * 60 * 1000 ms) for the transfer, against the ten seconds used for
            // HEAD, DELETE and MKDIR.
            hUpdateFileRequest.Timeout = 5 * 60 * 1000;
            hUpdateFileRequest.Method = "PUT";
            // ContentLength must be set before GetRequestStream, since the body length is fixed
            // once the stream is opened.
            hUpdateFileRequest.ContentLength = sourcefiledata.Length;
            TraceLn(moLogEngine, traceD, "        [HttpWRequest.GetRequestStream()]");
            // Opening and writing the request stream sits outside the try below, so a connection
            // or write failure throws to the caller instead of returning false.
            using (Stream s = hUpdateFileRequest.GetRequestStream())
            {
                TraceLn(moLogEngine, traceD, "        [Write to stream]");
                s.Write(sourcefiledata, 0, sourcefiledata.Length);
            } 
            try
            {
                TraceLn(moLogEngine, traceD, "        [HttpWRequest.GetResponse]");
                // GetResponse throws WebException for error statuses, which the catch turns into
                // false; a success code other than 200, such as 201, also gives false.
                HttpWebResponse hResp = (HttpWebResponse)hUpdateFileRequest.GetResponse();
                TraceLn(moLogEngine, traceD, "        [HttpWResponse.StatusCode = " + hResp.StatusCode.ToString() + "]");
                retval = (hResp.StatusCode == HttpStatusCode.OK);
                if (retval)
                {
                    TraceLn(moLogEngine, traceD, "        [ReadHeaders]");
                    ReadHeaders(hResp, out location, out hashalg, out hashvalue);
                    TraceLn(moLogEngine, traceD, "           - location  : " + location);
                    TraceLn(moLogEngine, traceD, "           - hashalg   : " + hashalg);
                    TraceLn(moLogEngine, traceD, "           - hashvalue : " + hashvalue);
                    //compare hash
                    if (doCheckHash) {
                        TraceLn(moLogEngine, traceD, "        [Checking Hash]");
                        // The server's algorithm name is not consulted: the reported value is
                        // compared with the SHA256 hex, trimmed and upper-cased on both sides, and
                        // a missing X-ArcHash header makes the comparison fail.
                        retval = hashvalue.Trim().ToUpper() == computedhash.Trim().ToUpper();
                        TraceLn(moLogEngine, traceD, "           - result is : " + retval.ToString());
                    }
                }
                hResp.Close();
            }
            catch (Exception e)
            {
                TraceLn(moLogEngine, traceD, "        EXCEPTION : " + e.Message);
                retval = false;
            }
            return retval;
        }
        public static bool Upoad(string serverurl, string serverpath, string serverfilename, string username, string password, string sourcefilename, bool doCheckHash, out string location, out string hashalg, out string hashvalue, IGLogEngine moLogEngine)
        {
            return Upoad(serverurl, serverpath, serverfilename, username, password, sourcefilename, doCheckHash, out location, out hashalg, out hashvalue, moLogEngine, null);
        }
        /// <summary>
        /// Reads the whole local file into memory and hands it to the buffer overload, so the file
        /// must fit in one int-sized array.
        /// </summary>
        public static bool Upoad(string serverurl, string serverpath, string serverfilename, string username, string password, string sourcefilename, bool doCheckHash, out string location, out string hashalg, out string hashvalue, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - Upoad [from file]");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - serverpath : " + serverpath);
            TraceLn(moLogEngine, traceD, "           - serverfilename : " + serverfilename);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            TraceLn(moLogEngine, traceD, "           - password len. : " + password.Length.ToString());
            TraceLn(moLogEngine, traceD, "           - sourcefilename : " + sourcefilename);
            byte[] fileData = null;
            TraceLn(moLogEngine, traceD, "        [open file stream]");
            // A missing file throws FileNotFoundException here, outside any catch, so it reaches
            // the caller.
            using (FileStream fs = new FileStream(sourcefilename, FileMode.Open, FileAccess.Read))
            {
                TraceLn(moLogEngine, traceD, "        [read from file stream]");
                fs.Seek(0, SeekOrigin.Begin);
                fileData = new byte[fs.Length];
                // The length is cast to int and read in a single Read call; the buffer overload
                // then sends fileData.Length bytes.
                fs.Read(fileData, 0, (int)fs.Length);
            }
            // CALL UPLOAD FROM BUFFER -------------------------
            TraceLn(moLogEngine, traceD, "        [Upload from buffer : Upoad(serverurl, serverpath, serverfilename, username, password, fileData)]");
            return Upoad(serverurl, serverpath, serverfilename, username, password, fileData, doCheckHash, out location, out hashalg, out hashvalue, moLogEngine, traceD);
        }
        public static void UploadFile(string strURL, string strDir, string strSubdir, string strFile, string strUser, string strPassword, string strLocalSourceFile, bool doCheckHash, out string location, out string hashalg, out string hashvalue, IGLogEngine moLogEngine)
        {
            UploadFile(strURL, strDir, strSubdir, strFile, strUser, strPassword, strLocalSourceFile, doCheckHash, out location, out hashalg, out hashvalue, moLogEngine, null);
        }
        /// <summary>
        /// Full upload into strDir/strSubdir/strFile. Every step that fails throws, so a normal
        /// return means the upload succeeded, with location and hash values from the server in the
        /// out parameters.
        /// </summary>
        public static void UploadFile(string strURL, string strDir, string strSubdir, string strFile, string strUser, string strPassword, string strLocalSourceFile, bool doCheckHash, out string location, out string hashalg, out string hashvalue, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic.UploadFile");
            // All four server parts and the local path must be non-blank; user and password are
            // not checked here.
            NullArgException(strURL, "Server URL is empty", moLogEngine, traceD);
            NullArgException(strDir, "Server directory is empty", moLogEngine, traceD);
            NullArgException(strSubdir, "Server sub-directory is empty", moLogEngine, traceD);
            NullArgException(strFile, "Server File is empty", moLogEngine, traceD);
            NullArgException(strLocalSourceFile, "Local source file is empty", moLogEngine, traceD);
            TraceLn(moLogEngine, traceD, "    [File.Exists(strLocalSourceFile)]");
            if (System.IO.File.Exists(strLocalSourceFile) == false)
            {
                TraceLn(moLogEngine, traceD, "Source file not found [" + strLocalSourceFile + "]");
                // Checked up front so no folders are created for a missing source.
                throw new Exception("Source file not found [" + strLocalSourceFile + "]");
            }
            TraceLn(moLogEngine, traceD, "    [PrepareDestinationPath]");
            // Folders are prepared before the delete and upload because both target the combined
            // path AddSlash(strDir) + strSubdir, e.g. "docs" and "in" become "docs/in".
            if (PrepareDestinationPath(strURL, strDir, strSubdir, strUser, strPassword, moLogEngine, traceD) == false)
            {
                TraceLn(moLogEngine, traceD, "Prepare destination path Error");
                throw new Exception("Prepare destination path Error");
            }
            TraceLn(moLogEngine, traceD, "    [DeleteServerFileIfExists]");
            // Any old copy is removed first so the PUT writes to a free name; the outcome of that
            // delete is not checked.
            DeleteServerFileIfExists(strURL, AddSlash(strDir) + strSubdir, strFile, strUser, strPassword, moLogEngine, traceD);
            // When doCheckHash is true a hash mismatch also lands here and raises the same
            // exception as a failed transfer.
            if (Upoad(strURL, AddSlash(strDir) + strSubdir, strFile, strUser, strPassword, strLocalSourceFile, doCheckHash, out location, out hashalg, out hashvalue, moLogEngine, traceD) == false)
            {
                TraceLn(moLogEngine, traceD, "Upload file Error");
                throw new Exception("Upload file Error");
            }
        }
        #endregion
        #region METHODS THAT DOES NOT CHANGE THE SERVER - READ ONLY
        public static bool Download(string serverurl, string serverpath, string serverfile, string username, string password, string destfile, IGLogEngine moLogEngine)
        {
            return Download(serverurl, serverpath, serverfile, username, password, destfile, moLogEngine, null);
        }
        /// <summary>
        /// Replaces destfile with the server file and returns whether destfile exists afterwards.
        /// Exceptions are caught and traced, so failure shows only as false; an empty or missing
        /// download leaves no file and also gives false.
        /// </summary>
        public static bool Download(string serverurl, string serverpath, string serverfile, string username, string password, string destfile, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - Download [to file]");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - serverpath : " + serverpath);
            TraceLn(moLogEngine, traceD, "           - serverfile : " + serverfile);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            TraceLn(moLogEngine, traceD, "           - password len. : " + password.Length.ToString());
            TraceLn(moLogEngine, traceD, "           - destfile : " + destfile);
            try
            {
                // The old local file is deleted before downloading, so a failed download leaves
                // nothing behind and the later CreateNew does not meet an existing file.
                if (File.Exists(destfile))
                {
                    TraceLn(moLogEngine, traceD, "        [local file exists - delete]");
                    File.Delete(destfile);
                }
                TraceLn(moLogEngine, traceD, "        [byte[] content = Download(serverurl, serverpath, serverfile, username, password)]");
                // The buffer overload is called without the trace delegate, so its steps reach
                // only the log engine.
                byte[] writecontent = Download(serverurl, serverpath, serverfile, username, password, moLogEngine);
                if (writecontent != null && writecontent.Length > 0)
                {
                    TraceLn(moLogEngine, traceD, "        [File downloaded to buffer, open file stream");
                    // CreateNew throws IOException if the file exists again by now; the catch
                    // below absorbs it.
                    using (FileStream fstream = new FileStream(destfile, FileMode.CreateNew, FileAccess.Write))
                    {
                        TraceLn(moLogEngine, traceD, "        [Rrite to file stream");
                        fstream.Write(writecontent, 0, writecontent.Length);
                    }
                }
                else
                {
                    TraceLn(moLogEngine, traceD, "        [Downloaded file si empty]");
                }
            }
            catch (Exception e)
            {
                TraceLn(moLogEngine, traceD, "        EXCEPTION : " + e.Message);
            }
            return File.Exists(destfile);
        }
        public static byte[] Download(string serverurl, string serverpath, string serverfile, string username, string password, IGLogEngine moLogEngine)
        {
            return Download(serverurl, serverpath, serverfile, username, password, moLogEngine, null);
        }
        /// <summary>
        /// GETs the file and returns its body, or null when the status is not 200, the body is
        /// empty or an exception occurs while getting or reading the response. The request is built
        /// outside the try, so an invalid URI or null username still throws.
        /// </summary>
        public static byte[] Download(string serverurl, string serverpath, string serverfile, string username, string password, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - Download [to buffer]");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - serverpath : " + serverpath);
            TraceLn(moLogEngine, traceD, "           - serverfile : " + serverfile);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            TraceLn(moLogEngine, traceD, "           - password len. : " + password.Length.ToString());
            // Fixed 5000-byte read buffer reused on every pass of the loop.
            byte[] recvdata = new byte[5000];
            byte[] retval = null;
            TraceLn(moLogEngine, traceD, "        [CreateRequest]");
            HttpWebRequest hClientMainRequest = CreateRequest(serverurl, serverpath, serverfile, username, password, moLogEngine, traceD);
            hClientMainRequest.UserAgent = "Telvovio HCAP client";
            hClientMainRequest.KeepAlive = true;
            hClientMainRequest.Headers.Set("Pragma", "no-cache");
            hClientMainRequest.Timeout = 5 * 60 * 1000;
            hClientMainRequest.Method = "GET";
            try
            {
                TraceLn(moLogEngine, traceD, "        [HttpWRequest.GetResponse]");
                HttpWebResponse hResponse = (HttpWebResponse)hClientMainRequest.GetResponse();
                TraceLn(moLogEngine, traceD, "        [HttpWResponse.StatusCode = " + hResponse.StatusCode.ToString() + "]");
                if (hResponse.StatusCode == HttpStatusCode.OK)
                {
                    TraceLn(moLogEngine, traceD, "        [Response = OK, GetStream ]");
                    using (Stream readStream = hResponse.GetResponseStream())
                    {
                        TraceLn(moLogEngine, traceD, "        [Reading from Stream ]");
                        // Reads until Read returns 0. Each chunk grows retval by its size and is
                        // copied onto the end: reads of 5000, 5000 and 2000 bytes give lengths
                        // 5000, 10000 and 12000. The array is reallocated once per chunk.
                        while (true)
                        {
                            int n = readStream.Read(recvdata, 0, 5000);
                            if (n == 0)
                                break;
                            if (n > 0)
                            {
                                if (retval == null)
                                {
                                    retval = new byte[n];
                                    Array.Copy(recvdata, retval, n);
                                }
                                else
                                {
                                    Array.Resize(ref retval, retval.Length + n);
                                    // retval.Length - n is the old length, the first free index
                                    // after the resize.
                                    Array.Copy(recvdata, 0, retval, retval.Length - n, n);
                                }
                            }
                        }
                        if (retval == null || retval.Length == 0)
                        {
                            TraceLn(moLogEngine, traceD, "        [Reading finished, buffer is empty] ");
                        }
                        else
                        {
                            TraceLn(moLogEngine, traceD, "        [Reading finished, buffer len is : " + retval.Length.ToString() + "] ");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                TraceLn(moLogEngine, traceD, "        EXCEPTION : " + e.Message);
            }
            return retval;
        }
        /// <summary>
        /// Fetches one fixed address with credentials written in the code and also sends an
        /// hcp-ns-auth cookie built from them. The read loop matches the buffer Download overload,
        /// and every error is swallowed, giving null.
        /// </summary>
        public static byte[] DownloadTest()
        {
            string serverurl = "https://storage-namespace.storage-tenant.hcp.example/rest/test/subdir/log.txt";
            byte[] recvdata = new byte[5000];
            byte[] retval = null;
            HttpWebRequest hClientMainRequest = (HttpWebRequest)WebRequest.Create(serverurl);
            hClientMainRequest.Credentials = new NetworkCredential("<username>", "<password>");
            // Cookie: hcp-ns-auth=base64username:MD5passsword
            string sendcookieval = ToBase64("<username>") + ":" + HashMD5("<password>");
            Cookie c1 = new Cookie("hcp-ns-auth", sendcookieval);
            hClientMainRequest.CookieContainer = new CookieContainer();
            // The cookie is registered for the host URI so the container attaches it to this
            // request, whose address is on that host.
            hClientMainRequest.CookieContainer.Add(new Uri(@"https://storage-namespace.storage-tenant.hcp.example"), c1);

            hClientMainRequest.UserAgent = "Telvovio HCAP client";
            hClientMainRequest.KeepAlive = true;
            hClientMainRequest.Headers.Set("Pragma", "no-cache");
            hClientMainRequest.Timeout = 5 * 60 * 1000;
            hClientMainRequest.Method = "GET";
            try
            {
                HttpWebResponse hResponse = (HttpWebResponse)hClientMainRequest.GetResponse();
                if (hResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (Stream readStream = hResponse.GetResponseStream())
                    {
                        while (true)
                        {
                            int n = readStream.Read(recvdata, 0, 5000);
                            if (n == 0)
                                break;
                            if (n > 0)
                            {
                                if (retval == null)
                                {
                                    retval = new byte[n];
                                    Array.Copy(recvdata, retval, n);
                                }
                                else
                                {
                                    Array.Resize(ref retval, retval.Length + n);
                                    Array.Copy(recvdata, 0, retval, retval.Length - n, n);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return retval;
        }
        /// <summary>
        /// Same replace-then-write pattern as the file Download, driven by DownloadTest; returns
        /// whether destfile exists at the end.
        /// </summary>
        public static bool DownloadTest(string destfile)
        {
            try
            {
                if (File.Exists(destfile))
                {
                    File.Delete(destfile);
                }
                byte[] writecontent = DownloadTest();
                if (writecontent != null && writecontent.Length > 0)
                {
                    using (FileStream fstream = new FileStream(destfile, FileMode.CreateNew, FileAccess.Write))
                    {
                        fstream.Write(writecontent, 0, writecontent.Length);
                    }
                }
            }
            catch { }
            return File.Exists(destfile);
        }
        /// <summary>
        /// ASCII encoding turns characters outside 0-127 into '?', so names with such characters
        /// all encode the same way at those positions.
        /// </summary>
        private static string ToBase64(string s) // ===========================TEST METHOD
        {
            return System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(s));
        }
        /// <summary>
        /// Hex MD5 of the ASCII bytes, through the same GHash helper used for the upload hash.
        /// </summary>
        private static string HashMD5(string s) // ============================TEST METHOD
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(s);
            GHash Ghasher = new GHash(null);
            return Ghasher.ComputeToHexa(data, GHashAlgEnum.MD5);
        }
        public static void DovnloadFile(string strURL, string strFullServerDir, string strServerFile, string strUser, string strPassword, string strLocalDestFile, bool CanOverWrite, IGLogEngine moLogEngine)
        {
            DovnloadFile(strURL, strFullServerDir, strServerFile, strUser, strPassword, strLocalDestFile, CanOverWrite, moLogEngine, null);
        }
        /// <summary>
        /// Copies a server file to strLocalDestFile, throwing on every failure. Order: validate
        /// arguments, clear or refuse an existing local file depending on CanOverWrite, confirm the
        /// server file with HEAD, then download.
        /// </summary>
        public static void DovnloadFile(string strURL, string strFullServerDir, string strServerFile, string strUser, string strPassword, string strLocalDestFile, bool CanOverWrite, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic.DovnloadFile");
            NullArgException(strURL, "Server URL is empty", moLogEngine, traceD);
            NullArgException(strFullServerDir, "Server path is empty", moLogEngine, traceD);
            NullArgException(strServerFile, "Server file is empty", moLogEngine, traceD);
            NullArgException(strLocalDestFile, "Local dest.file is empty", moLogEngine, traceD);
            TraceLn(moLogEngine, traceD, "    [File.Exists(strLocalDestFile) and check overwrite]");
            if (System.IO.File.Exists(strLocalDestFile))
            {
                TraceLn(moLogEngine, traceD, "    [local file exists : " + strLocalDestFile + "]");
                if (CanOverWrite)
                {
                    TraceLn(moLogEngine, traceD, "    [deleting local file is enabled]");
                    System.IO.File.Delete(strLocalDestFile);
                    // Re-checks after Delete so a file still present is reported as an exception
                    // before any network call.
                    if (System.IO.File.Exists(strLocalDestFile))
                    {
                        TraceLn(moLogEngine, traceD, "    [error deleting local file]");
                        throw new Exception("[error deleting local file]");
                    }

                }
                else
                {
                    TraceLn(moLogEngine, traceD, "    [deleting local file is disabled - error]");
                    throw new Exception("[deleting local file is disabled - error]");
                }
            }
            else {
                TraceLn(moLogEngine, traceD, "    [local file NOT exists : " + strLocalDestFile + "]");
            }
            TraceLn(moLogEngine, traceD, "    [Check exists server file - method Exists]");
            // The HEAD check turns a missing server file into its own exception before any GET is
            // sent.
            if (Exists(strURL, strFullServerDir, strServerFile, strUser, strPassword, moLogEngine) == false)
            {
                TraceLn(moLogEngine, traceD, "    [server file not found - error]");
                throw new Exception("[server file not found - error]");
            }
            // Download deletes destfile again and returns false for an empty body, so a
            // zero-length server file also ends in this exception.
            if (Download(strURL, strFullServerDir, strServerFile, strUser, strPassword, strLocalDestFile, moLogEngine, traceD) == false)
            {
                TraceLn(moLogEngine, traceD, "    [error downloading file]");
                throw new Exception("[error downloading file]");
            }
        }
        public static bool Exists(string serverurl, string serverpath, string serverfilename, string username, string password, IGLogEngine moLogEngine)
        {
            return Exists(serverurl, serverpath, serverfilename, username, password, moLogEngine, null);
        }
        /// <summary>
        /// HEAD request with a ten-second timeout; true only for status 200. A 404, other error
        /// status, timeout or network fault is caught and gives false, so false does not separate
        /// missing from unreachable.
        /// </summary>
        public static bool Exists(string serverurl, string serverpath, string serverfilename, string username, string password, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - Exists");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - serverpath : " + serverpath);
            TraceLn(moLogEngine, traceD, "           - serverfilename : " + serverfilename);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            // This trace accepts a null password, unlike the tracing in Upoad, Download, Delete
            // and MakeDir.
            TraceLn(moLogEngine, traceD, "           - password : " + (password==null ? "<NULL>" : "length : "+password.Length.ToString()));
            bool retval = false;
            TraceLn(moLogEngine, traceD, "        [CreateRequest]");
            HttpWebRequest hClientMainRequest = CreateRequest(serverurl, serverpath, serverfilename, username, password, moLogEngine, traceD);
            hClientMainRequest.UserAgent = "Telvovio HCAP client";
            hClientMainRequest.KeepAlive = true;
            hClientMainRequest.Headers.Set("Pragma", "no-cache");
            hClientMainRequest.Timeout = 10 * 1000;
            hClientMainRequest.Method = "HEAD";
            try
            {
                TraceLn(moLogEngine, traceD, "        [HttpWRequest.GetResponse]");
                HttpWebResponse hResponse = (HttpWebResponse)hClientMainRequest.GetResponse();
                TraceLn(moLogEngine, traceD, "        [HttpWResponse.StatusCode = " + hResponse.StatusCode.ToString() + "]");
                retval = (hResponse.StatusCode == HttpStatusCode.OK);
                hResponse.Close();
            }
            catch (Exception e)
            {
                TraceLn(moLogEngine, traceD, "        EXCEPTION : " + e.Message);
            }
            return retval;
        }
        public static bool Delete(string serverurl, string serverpath, string serverfilename, string username, string password, IGLogEngine moLogEngine)
        {
            return Delete(serverurl, serverpath, serverfilename, username, password, moLogEngine, null);
        }
        /// <summary>
        /// Sends DELETE and returns true only for status 200; a 204 or other 2xx answer counts as
        /// failure, and error statuses are caught as false.
        /// </summary>
        public static bool Delete(string serverurl, string serverpath, string serverfilename, string username, string password, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - Delete");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - serverpath : " + serverpath);
            TraceLn(moLogEngine, traceD, "           - serverfilename : " + serverfilename);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            TraceLn(moLogEngine, traceD, "           - password len. : " + password.Length.ToString());
            bool retval = false;
            TraceLn(moLogEngine, traceD, "        [CreateRequest]");
            HttpWebRequest hClientMainRequest = CreateRequest(serverurl, serverpath, serverfilename, username, password, moLogEngine, traceD);
            hClientMainRequest.UserAgent = "Telvovio HCAP client";
            hClientMainRequest.KeepAlive = true;
            hClientMainRequest.Headers.Set("Pragma", "no-cache");
            hClientMainRequest.Timeout = 10 * 1000;
            hClientMainRequest.Method = "DELETE";
            try
            {
                TraceLn(moLogEngine, traceD, "        [HttpWRequest.GetResponse]");
                HttpWebResponse hResponse = (HttpWebResponse)hClientMainRequest.GetResponse();
                TraceLn(moLogEngine, traceD, "        [HttpWResponse.StatusCode = " + hResponse.StatusCode.ToString() + "]");
                retval = (hResponse.StatusCode == HttpStatusCode.OK);
                hResponse.Close();
            }
            catch (Exception e)
            {
                TraceLn(moLogEngine, traceD, "        EXCEPTION : " + e.Message);
            }
            return retval;
        }
        public static bool MakeDir(string serverurl, string newdirectory, string username, string password, IGLogEngine moLogEngine)
        {
            return MakeDir(serverurl, newdirectory, username, password, moLogEngine, null);
        }
        /// <summary>
        /// Creates newdirectory with the non-standard MKDIR verb; the URI ends in a slash because
        /// the file name passed is empty. Only 201 Created counts as success, and
        /// PrepareDestinationPath calls this only after Exists found the folder missing.
        /// </summary>
        public static bool MakeDir(string serverurl, string newdirectory, string username, string password, IGLogEngine moLogEngine, TraceOutputDelegate traceD)
        {
            TraceLn(moLogEngine, traceD, "GDmsHCAPStatic - MakeDir");
            TraceLn(moLogEngine, traceD, "           - serverurl : " + serverurl);
            TraceLn(moLogEngine, traceD, "           - newdirectory : " + newdirectory);
            TraceLn(moLogEngine, traceD, "           - username : " + username);
            TraceLn(moLogEngine, traceD, "           - password len. : " + password.Length.ToString());
            bool retval = false;
            TraceLn(moLogEngine, traceD, "        [CreateRequest]");
            HttpWebRequest hClientMainRequest = CreateRequest(serverurl, newdirectory, "", username, password, moLogEngine, traceD);
            hClientMainRequest.UserAgent = "Telvovio HCAP client";
            hClientMainRequest.KeepAlive = true;
            hClientMainRequest.Headers.Set("Pragma", "no-cache");
            hClientMainRequest.Timeout = 10 * 1000;
            hClientMainRequest.Method = "MKDIR";
            try
            {
                TraceLn(moLogEngine, traceD, "        [HttpWRequest.GetResponse]");
                HttpWebResponse hResponse = (HttpWebResponse)hClientMainRequest.GetResponse();
                TraceLn(moLogEngine, traceD, "        [HttpWResponse.StatusCode = " + hResponse.StatusCode.ToString() + "]");
                retval = (hResponse.StatusCode == HttpStatusCode.Created);
                hResponse.Close();
            }
            catch (Exception e)
            {
                TraceLn(moLogEngine, traceD, "        EXCEPTION : " + e.Message);
            }
            return retval;
        }
        #endregion
        #region SEARCH
        /// <summary>
        /// Joins the words into an AND query and returns matching items as objects; SearchLimit and
        /// SearchInLocation are applied during parsing.
        /// </summary>
        public static GHCAPSearchResultItem[] SearchWordsReturnArray(string url, string[] containwords, string user, string password, string SearchInLocation, int SearchLimit)
        {
            string query = BuildQueryFromWords(containwords);
            return SearchByQueryReturnArray(url, query, user, password, SearchInLocation, SearchLimit);
        }
        public static DataTable SearchWordsReturnTable(string url, string[] containwords, string user, string password, string SearchInLocation, int SearchLimit)
        {
            string query = BuildQueryFromWords(containwords);
            return SearchByQueryReturnTable(url, query, user, password, SearchInLocation, SearchLimit);
        }
        public static GHCAPSearchResultItem[] SearchByQueryReturnArray(string url, string search_query, string user, string password, string SearchInLocation, int SearchLimit)
        {
            // Starts as an empty, non-null array: ParseResult fills the array only when it is
            // non-null, and the null table keeps it from table output.
            GHCAPSearchResultItem[] retRs = new GHCAPSearchResultItem[0];
            DataTable SDRs = null;
            string result = SearchByQueryReturnString(url, search_query, user, password);
            if (result != null && result.Trim().Length > 0)
            {
                ParseResult(result, url, ref retRs, ref SDRs, SearchInLocation, SearchLimit);
            }
            return retRs;
        }
        public static DataTable SearchByQueryReturnTable(string url, string search_query, string user, string password, string SearchInLocation, int SearchLimit)
        {
            // Rs is null and the table is pre-built, so ParseResult writes rows instead of array
            // items.
            GHCAPSearchResultItem[] Rs = null;
            DataTable SDRs = CreateResultTable();
            string result = SearchByQueryReturnString(url, search_query, user, password);
            if (result != null && result.Trim().Length > 0)
            {
                ParseResult(result, url, ref Rs, ref SDRs, SearchInLocation, SearchLimit);
            }
            return SDRs;
        }
        /// <summary>
        /// POSTs "query=" followed by search_query as a form body and returns the raw response
        /// text, or an empty string when sending or reading fails. The query is inserted as is,
        /// without URL encoding.
        /// </summary>
        public static string SearchByQueryReturnString(string url, string search_query, string user, string password)
        {
            string retex = "";
            string result = "";
            string strPost = "query=" + search_query;
            WebRequest oNactiRequest;
            oNactiRequest = HttpWebRequest.Create(url);
            // Credentials are attached only for a non-empty user; otherwise the request goes
            // without any.
            if (user != null && user.Length > 0)
            {
                oNactiRequest.Credentials = new NetworkCredential(user, password);
            }
            oNactiRequest.ContentType = "application/x-www-form-urlencoded";
            oNactiRequest.Method = "POST";
            // ASCII encoding replaces non-ASCII characters with '?', and ContentLength below
            // counts these bytes.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(strPost);

            Stream os = null;
            try
            { // send the Post
                oNactiRequest.ContentLength = bytes.Length;   //Count bytes to send
                os = oNactiRequest.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);         //Send it
            }
            catch (Exception e)
            {
                // Errors are collected in retex only to decide whether to read the response; they
                // are never returned, so callers see just an empty result.
                retex += "Exception [HttpPost: Request error] : " + e.Message + "; ";
            }
            finally
            {
                if (os != null)
                {
                    os.Close();
                }
            }
            // The response is read only if sending the body raised no exception.
            if (retex == null || retex.Trim().Length == 0)
            {
                try
                {   // get the response
                    WebResponse webResponse = oNactiRequest.GetResponse();
                    if (webResponse != null)
                    {
                        using (webResponse)
                        using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                        {
                            result = sr.ReadToEnd();
                        }
                    }
                }
                catch (Exception e)
                {
                    retex += "Exception : " + e.Message + "; ";
                }
            }
            return result;
        }
        /// <summary>
        /// Column order ID, FileName, Library, Url matches the object arrays added in AddRsToTAble
        /// and the row[0] read in DNP_Search.
        /// </summary>
        private static DataTable CreateResultTable()
        {
            DataTable retRs = new DataTable()
            {
                Columns = {   {"ID", typeof(string) }, 
                                  {"FileName" , typeof(string) }, 
                                  {"Library" , typeof(string) },
                                  {"Url", typeof(string) } }
            };
            return retRs;
        }
        /// <summary>
        /// Quotes each word and joins them with AND: "alpha" and "beta gamma" become "alpha" AND
        /// "beta gamma", quotes included. An empty array gives an empty query, and a null array
        /// throws.
        /// </summary>
        private static string BuildQueryFromWords(string[] containwords)
        {
            string retQuery = "";
            foreach (string s in containwords)
            {
                if (retQuery.Length > 0) retQuery += " AND ";
                retQuery += "\"" + s + "\"";
            }
            return retQuery;
        }
        /// <summary>
        /// Parses the search XML, walks the HIT children of the first
        /// /SEGMENTS/SEGMENT/RESULTPAGE/RESULTSET node and feeds each hit to the array when RsArr
        /// is non-null, else to the table. Returns the number of HIT nodes seen, counted before the
        /// location filter, so it may exceed what was stored.
        /// </summary>
        private static int ParseResult(string resultstr, string ServerUrl, ref GHCAPSearchResultItem[] RsArr, ref DataTable table, string SearchInLocation, int SearchLimit)
        {
            int founditems = 0;
            string InternalID = "", FileName = "", Size = "", ContenType = "", Hash = "";
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external resources referenced by the response are not fetched
            // while loading.
            xmldoc.XmlResolver = null;
            // Malformed XML throws XmlException here; it is not caught in this class and reaches
            // the search caller.
            xmldoc.LoadXml(resultstr.Trim());
            XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmldoc.NameTable);
            // The path is absolute from the document root; if it does not match, the method
            // returns 0 and nothing is added.
            XmlNode nodeSet = xmldoc.DocumentElement.SelectSingleNode("/SEGMENTS/SEGMENT/RESULTPAGE/RESULTSET", xmlnsManager);
            if (nodeSet != null)
            {
                foreach (XmlNode childnode in nodeSet.ChildNodes)
                {
                    if (childnode.Name.ToUpper().Trim() == "HIT")
                    {
                        ReadOneNode(childnode, out InternalID, out FileName, out Size, out ContenType, out Hash);
                        if (RsArr != null)
                        {
                            AddRsToArr(ref RsArr, SearchInLocation, ServerUrl, InternalID, FileName, Size, ContenType, Hash);
                        }
                        else if (table != null)
                        {
                            AddRsToTAble(ref table, SearchInLocation, ServerUrl, InternalID, FileName, Size, ContenType, Hash);
                        }
                        founditems++;
                    }
                    // The limit counts hits, not stored items, and is checked after every child:
                    // with SearchLimit 2 and two hits of which the first falls outside
                    // SearchInLocation, only one item is kept. SearchLimit 0 or less means no
                    // limit.
                    if (SearchLimit > 0 && founditems >= SearchLimit)
                    {
                        break;
                    }
                }
            }
            return founditems;
        }
        /// <summary>
        /// Keeps the hit when SearchInLocation is blank or is a case-insensitive prefix of
        /// FileName, e.g. "Docs/" matches "docs/a.txt". The array grows by one element per kept
        /// hit.
        /// </summary>
        private static void AddRsToArr(ref GHCAPSearchResultItem[] RsArr, string SearchInLocation, string ServerUrl, string InternalID, string FileName, string Size, string ContenType, string Hash)
        {
            bool retval = false;
            if (SearchInLocation == null || SearchInLocation.Trim().Length == 0)
            {
                retval = true;
            }
            else
            {
                //test to Searchlocation
                retval = FileName.ToUpper().StartsWith(SearchInLocation.ToUpper());
            }
            if (retval)
            {
                GHCAPSearchResultItem Rs = new GHCAPSearchResultItem();
                Rs.Internalid = InternalID;
                Rs.Filename = FileName;
                Rs.Size = Size;
                Rs.Contenttype = ContenType;
                Rs.Hash = Hash;
                Rs.ServerUrl = ServerUrl;
                Array.Resize(ref RsArr, RsArr.Length + 1);
                RsArr[RsArr.Length - 1] = Rs;
            }
        }
        /// <summary>
        /// Applies the same prefix filter, then splits FileName at '/' into a row. For
        /// "lib/sub/abcdefghijklmnop.txt" the last segment goes to FileName, its first 12
        /// characters "abcdefghijkl" to ID, ServerUrl to Library and the leading "lib/sub/" to Url.
        /// Hits with a blank FileName add no row.
        /// </summary>
        private static void AddRsToTAble(ref DataTable RsTable, string SearchInLocation, string ServerUrl, string InternalID, string FileName, string Size, string ContenType, string Hash)
        {
            bool retval = false;
            if (SearchInLocation == null || SearchInLocation.Trim().Length == 0)
            {
                retval = true;
            }
            else
            {
                //test to Searchlocation
                retval = FileName.ToUpper().StartsWith(SearchInLocation.ToUpper());
            }
            if (retval)
            {
                if (FileName != null && FileName.Trim().Length > 0)
                {
                    string[] parts = FileName.Split('/');
                    if (parts.Length > 0)
                    {
                        string part1part = "";
                        string part2part = "";
                        string part2val = "";
                        part2val = parts[parts.Length - 1];
                        // Segments of 12 characters or fewer are used whole as the ID.
                        if (part2val.Length > 12)
                        {
                            part1part = part2val.Substring(0, 12);
                        }
                        else
                        {
                            part1part = part2val;
                        }
                        // A FileName ending in '/' gives an empty last segment, so the ID is empty
                        // and the whole name lands in the Url column.
                        part2part = FileName.Substring(0, FileName.Length - part2val.Length);
                        RsTable.Rows.Add(new object[] { part1part, part2val, ServerUrl, part2part });
                    }
                }
            }
        }
        private static string IdFromName(string strname)
        {
            return "";
        }
        /// <summary>
        /// Scans the FIELD children of one HIT and picks values by their NAME attribute; fields not
        /// present stay empty, and if a name repeats the last one wins.
        /// </summary>
        private static void ReadOneNode(XmlNode node, out string InternalID, out string FileName, out string Size, out string ContenType, out string Hash)
        {
            InternalID = "";
            FileName = "";
            Size = "";
            ContenType = "";
            Hash = "";
            string strtemp = "";
            foreach (XmlNode childnode in node.ChildNodes)
            {
                if (childnode.Name.ToUpper().Trim() == "FIELD")
                {
                    if (GetNodeByAttribute(childnode, "internalid", out strtemp))
                    {
                        InternalID = strtemp;
                    }
                    if (GetNodeByAttribute(childnode, "filename", out strtemp))
                    {
                        FileName = strtemp;
                    }
                    if (GetNodeByAttribute(childnode, "size", out strtemp))
                    {
                        Size = strtemp;
                    }
                    if (GetNodeByAttribute(childnode, "contenttype", out strtemp))
                    {
                        ContenType = strtemp;
                    }
                    if (GetNodeByAttribute(childnode, "hash", out strtemp))
                    {
                        Hash = strtemp;
                    }
                }
            }
        }
        /// <summary>
        /// Matches the attribute named exactly NAME, since XML attribute names are case-sensitive,
        /// while its value is compared trimmed and without regard to case.
        /// </summary>
        private static bool GetNodeByAttribute(XmlNode node, string AttrValue, out string NodeContent) // return false if equality not found
        {
            NodeContent = "";
            bool retval = false;
            XmlAttribute nodeAttr = node.Attributes["NAME"];
            if (nodeAttr != null)
            {
                if (nodeAttr.Value.Trim().ToUpper() == AttrValue.Trim().ToUpper())
                {
                    NodeContent = node.InnerText;
                    retval = true;
                }
            }
            return retval;
        }
        #endregion
        #region NEW SIMPLE METHODS
        #region DOWNLOAD
        /// <summary>
        /// Downloads remoteDisk/remoteFolder/remoteFileName to localFileName without logging.
        /// Returns false only when an exception escapes; a download that ends without a local file
        /// returns true with "Download error" in StrTrace, so callers must read StrTrace to tell
        /// the two apart.
        /// </summary>
        public static bool DNP_Download(string remoteSite, string remoteDisk, string remoteFolder, string remoteFileName, string User, string Password, string localFileName, out string StrTrace)
        {
            try
            {
                // A slash is added between disk and folder when missing, e.g. "d1" and "f" give
                // "d1/f".
                if (Download(remoteSite, (remoteDisk.EndsWith("/") ? remoteDisk : remoteDisk + "/") + remoteFolder, remoteFileName, User, Password, localFileName, null))
                {
                    StrTrace = "";
                    return true;
                }
                else
                {
                    StrTrace = "Download error";
                    return true;
                }
            }
            catch(Exception e)
            {
                StrTrace = e.Message;
                return false;
            }
        }
        #endregion
        #region UPLOAD
        /// <summary>
        /// Runs UploadFile with hash checking on and no log engine; since UploadFile throws on each
        /// failure, any problem becomes false with the exception message in StrTrace.
        /// </summary>
        public static bool DNP_Upload(string remoteSite, string remoteDisk, string remoteFolder, string remoteFileName, string User, string Password, string localFileName, out string StrTrace)
        {
            try
            {
                string location;
                string hashalg;
                string hashvalue;
                UploadFile(remoteSite, remoteDisk, remoteFolder, remoteFileName, User, Password, localFileName, true, out location, out hashalg, out hashvalue, null);
                StrTrace = "";
                return true;
            }
            catch (Exception e)
            {
                StrTrace = e.Message;
                return false;
            }
        }
        #endregion
        #region DELETE
        /// <summary>
        /// Same pattern as DNP_Download: an answer other than 200 returns true with "Delete File
        /// Error" in StrTrace, and only an escaping exception gives false.
        /// </summary>
        public static bool DNP_Delete(string remoteSite, string remoteDisk, string remoteFolder, string remoteFileName, string User, string Password, out string StrTrace)
        {
            try
            {
                if (Delete(remoteSite, (remoteDisk.EndsWith("/") ? remoteDisk : remoteDisk + "/") + remoteFolder, remoteFileName, User, Password, null))
                {
                    StrTrace = "";
                    return true;
                }
                else
                {
                    StrTrace = "Delete File Error";
                    return true;
                }
            }
            catch (Exception e)
            {
                StrTrace = e.Message;
                return false;
            }
        }
        #endregion
        #region SEARCH
        /// <summary>
        /// Splits strFindWords on '|' into words for an AND search, so "alpha|beta" searches for
        /// "alpha" AND "beta", and returns the ID column of the table joined with '|'. The result
        /// is true when at least one row survived the location filter; StrTrace is always empty.
        /// </summary>
        public static bool DNP_Search(string SearchEngineURL, string SearchInLocation, string User, string Password, string strFindWords, int limit, out string SearchResult, int bufferLength, out string StrTrace)
        {
            int restotal = 0;
            SearchResult = "";
            StrTrace = "";
            // A null strFindWords throws here before any request is sent.
            string[] findwords = strFindWords.Split('|');
            System.Data.DataTable rpos = SearchWordsReturnTable(SearchEngineURL, findwords, User, Password, SearchInLocation, limit);
            if (rpos != null)
            {
                restotal = rpos.Rows.Count;
                foreach (DataRow row in rpos.Rows)
                {
                    // row[0] is the ID column, the first 12 characters of the hit's last path
                    // segment, not the full name.
                    object o = row[0];
                    if (SearchResult.Length > 0)
                    {
                        SearchResult += "|";
                    }
                    SearchResult += (o == null ? "" : (string)o);
                }
            }
            return restotal > 0;
        }
        #endregion
        #endregion
    }
}
