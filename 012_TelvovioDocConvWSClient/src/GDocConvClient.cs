/*
 * Drives a remote document-conversion web service through the generated GWSDocConv proxy held in
 * moWSDocC. It works in one of two modes. In single-request mode, one WSProcessFile call sends the
 * whole file and returns the result. In the multi-step mode, Connect pings the service and sets
 * IsConnected, which gates most other calls. The document is then uploaded in 100000-byte parts
 * linked by a server ID, its status is polled about once a second until it finishes, times out or
 * the user breaks, the result is downloaded in parts of at most 65536 bytes, and the ID is
 * released. Instances share mutable state: IsConnected, the proxy's Url and Timeout, and
 * process-wide ServicePointManager settings including one static certificate callback.
 * ConvertDocumentAsync runs ConvertDocument on a new thread and reports through a callback.
 */
using System;
using System.IO;

namespace Telvovio.DocConv.WSClient
{
    public class GDocConvClient
    {
        /// <summary>
        /// Read at each call of ConvertDocument, ProcessDocument and ValidatePdfA to choose between
        /// one WSProcessFile request and the connect, upload, poll, download and release sequence.
        /// Being a public field, it can be changed between calls.
        /// </summary>
        public bool SingleRequestProcessing = false;

        /// <summary>
        /// Forwards to Logger, which stamps the time but, as set in its initializer, writes neither
        /// thread nor calling-object information.
        /// </summary>
        private void Log(string text, params object[] parameters) {
            Logger.WriteLn(text, parameters);
        }

        /// <summary>
        /// Chains to the full constructor with empty user and password and useNtlm false, so
        /// GetCredential returns null and the proxy's Credentials is set to null.
        /// </summary>
        [Obsolete("Pouzijte konstruktor s predanim prihlasovacich udaju")]
        public GDocConvClient(string url, bool singleRequestProcessing) : this(url, singleRequestProcessing, string.Empty, string.Empty, false) { }

        /// <summary>
        /// Unwraps the secret text; a null password object passes a null password string on to
        /// GetCredential.
        /// </summary>
        public GDocConvClient(string url, bool singleRequestProcessing, string user, Telvovio.General.IPasswordSecret password, bool useNtlm) : this(url, singleRequestProcessing, user, password?.Secret, useNtlm) { }

        /// <summary>
        /// These six fields, together with mnTimeOutSec, moBreakDlgt and moCFinished, only carry
        /// ConvertDocumentAsync's arguments to its worker thread, and both sides access them under
        /// moAsyncLock.
        /// </summary>
        private string msURL = "";
        private string msSourceFileName = "";
        private string msDestinationFileName = "";
        private string msFileEXT = "";
        private string msNotifURL = "";
        private string msTemplateName = "";

        /// <summary>
        /// ValidateServerCertificate and the ProcessDocument steps write through this logger. It is
        /// public, so callers can change its output settings.
        /// </summary>
        public Telvovio.DocConv.Common.GDocConvLog Logger = new Telvovio.DocConv.Common.GDocConvLog("DKS WS client") { WriteTime = true, WriteThread = false, WriteCallingObjectInfo = false };

        /// <summary>
        /// The ServicePointManager changes below are process-wide and repeat on every construction,
        /// so they also affect other HTTP clients in the same process.
        /// </summary>
        public GDocConvClient(string url, bool singleRequestProcessing, string user, string password, bool useNtlm)
        {
            // Raises the per-host connection limit to at least 100 and keeps any higher value set
            // elsewhere: a limit of 2 becomes 100, while 200 stays 200.
            if(System.Net.ServicePointManager.DefaultConnectionLimit < 100)
                System.Net.ServicePointManager.DefaultConnectionLimit = 100;

            // Assigns rather than adds, so after construction only TLS 1.2 and TLS 1.3 stay
            // enabled for the whole process, whatever was configured before.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls13;
            System.Net.ServicePointManager.Expect100Continue = true;

            SingleRequestProcessing = singleRequestProcessing;
            // Each client has its own proxy. Connect, ProcessDocumentSync and
            // GetAvailableCertificates later overwrite its Url and Timeout, so the URL set here
            // holds only until the first of those calls.
            moWSDocC = new GWSDocConv.GWSDocConv();

            moWSDocC.Url = url;
            // Credentials are fixed here for the client's lifetime. The URL arguments of later
            // calls change the endpoint but never the identity sent.
            moWSDocC.Credentials = GetCredential(user, password, useNtlm);
        }

        /// <summary>
        /// useNtlm takes precedence: it returns the process's default credentials and ignores user
        /// and pass. An empty or null user means no credentials (null). Otherwise a
        /// NetworkCredential is built, with an optional domain prefix.
        /// </summary>
        private System.Net.ICredentials GetCredential(string user, string pass, bool useNtlm)
        {
            if (useNtlm)
                return System.Net.CredentialCache.DefaultCredentials;
            if (string.IsNullOrEmpty(user))
                return null;

            // "DOMAIN\name" splits into domain DOMAIN and user name. A value with two backslashes,
            // such as "a\b\c", splits into three parts and falls to the else branch, so the whole
            // string becomes the user name with no domain.
            if (user.Contains("\\"))
            {
                var splitted = user.Split('\\');
                if (splitted.Length == 2)
                    return new System.Net.NetworkCredential(splitted[1], pass, splitted[0]);
                else
                    return new System.Net.NetworkCredential(user, pass);
            }
            else
                return new System.Net.NetworkCredential(user, pass);
        }

        /// <summary>
        /// Every out value is reset first, so all failure paths return empty or false defaults. The
        /// result is also stored in IsConnected, which Upload, UploadChunk, the WaitFor methods,
        /// Download, DownloadChunk, ReleaseDoc and the CanConvert methods check before they do
        /// anything.
        /// </summary>
        public bool Connect(string URL, out string PingVersion, out bool WSIsEnabled, out bool ServiceIsInstalled, out bool ServiceIsRunning, out string ErrText)
        {
            PingVersion = "";
            WSIsEnabled = false;
            ServiceIsInstalled = false;
            ServiceIsRunning = false;
            ErrText = "";

            try {
                // The certificate callback is process-wide. The handler an earlier Connect of any
                // client registered is removed before this client's is added, so the process holds
                // only one of them. With several handlers the value of the last one decides.
                // This handler accepts only a certificate with no policy errors, and logs the
                // subject, issuer and flags before rejecting it.
                lock (moCertificateLock)
                {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback -= moCertificateCallback;
                    moCertificateCallback = ValidateServerCertificate;
                    System.Net.ServicePointManager.ServerCertificateValidationCallback += moCertificateCallback;
                }

                // From here on, URL is the endpoint for every later proxy call on this instance,
                // not only for the ping.
                moWSDocC.Url = URL;
                // The ping gets 3000 ms. Later calls get 15000 ms, so each status poll in the
                // WaitFor loops can block up to 15 s, and a loop can overrun its TimeOutSec by
                // about that much plus the 1 s sleep.
                moWSDocC.Timeout = 3000;
                var pingRes = moWSDocC.WSPing(out PingVersion, out WSIsEnabled, out ServiceIsInstalled, out ServiceIsRunning);
                // longer timeout for actual tasks
                moWSDocC.Timeout = 15000;

                // The reply must equal this exact text, including spelling and casing. Any other
                // reply leaves the client disconnected and quotes the reply in ErrText.
                if (pingRes != "[Telvovio Documet Converter Service]")
                {
                    IsConnected = false;
                    ErrText = "PING-Result is different: " + pingRes;
                }
                else
                {
                    // All three flags must be true. For example, a service that is installed and
                    // running but has the web service disabled gives false.
                    IsConnected = WSIsEnabled && ServiceIsInstalled && ServiceIsRunning;

                    // On a matched ping, ErrText starts with the ping text and gains one clause
                    // for each false flag. With all flags true it still holds the ping text, so
                    // callers judge success by the return value and not by an empty ErrText.
                    ErrText += pingRes;
                    ErrText += WSIsEnabled ? "" : "Web Service is disabled, ";
                    ErrText += ServiceIsInstalled ? "" : "DKS service is not installed, ";
                    ErrText += ServiceIsRunning ? "" : "DKS service not running, ";
                }

            }
            catch (System.Net.WebException wEx)
            {
                try
                {
                    // For HTTP error statuses, the server's response body becomes ErrText because
                    // it carries the server's own message. Other failures, such as timeouts or
                    // name resolution errors, give the formatted exception instead.
                    if (wEx.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        using (var stream = new System.IO.StreamReader(wEx.Response.GetResponseStream()))
                        {
                            ErrText = stream.ReadToEnd();
                        }
                    }
                    else
                        ErrText = Telvovio.DocConv.Common.GDocConvLog.CreateExceptionLogMessage(wEx);
                }
                catch
                {
                    // Reached when reading the error body throws, for example when Response is
                    // null. The formatted exception is used in that case.
                    ErrText = Telvovio.DocConv.Common.GDocConvLog.CreateExceptionLogMessage(wEx);
                }
                IsConnected = false;
            }
            catch (Exception ex)
            {
                ErrText = Telvovio.DocConv.Common.GDocConvLog.CreateExceptionLogMessage(ex);
                IsConnected = false;
            }

            // Both exception paths clear IsConnected, so a failed reconnect also disables a client
            // that had been connected before.
            return IsConnected;
        }

        /// <summary>
        /// Every flag combination other than SslPolicyErrors.None rejects the certificate. cert can
        /// be null when the server sent no certificate, which is why the log line uses
        /// null-conditional access.
        /// </summary>
        private bool ValidateServerCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            if(errors.HasFlag(System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable) ||
                errors.HasFlag(System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) ||
                errors.HasFlag(System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch))
                Logger.WriteLn("Certificate {0} [{1}] errors: {2}", cert?.Subject, cert?.Issuer, errors);
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Reads the whole file into memory and sends it in a single WSUploadDoc call. The ID the
        /// service returns names the document for the WaitFor methods, Download and ReleaseDoc.
        /// </summary>
        public bool Upload(string SourceFileName, string FileEXT, string TemplateName, out string ID, out string ErrText)
        {
            if (IsConnected)
            {
                // FileInfo.Extension keeps the leading dot: "report.docx" gives ".docx", and a
                // name without an extension gives an empty string.
                if (string.IsNullOrEmpty(FileEXT))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(SourceFileName);
                    FileEXT = fi.Extension;
                }

                // Enum.Parse is case-sensitive. It throws ArgumentException for a name that is not
                // a TemplateType member and ArgumentNullException for null. Nothing here catches
                // either, so they reach the caller.
                string parameters = new Common.GCommandParameters()
                {
                    Prm_SourceFileExtension = FileEXT,
                    Prm_Template = (Common.GCommandParameters.TemplateType)Enum.Parse(typeof(Common.GCommandParameters.TemplateType), TemplateName)
                }.GetAllParamsString(true);

                // and upload object
                byte[] data = Telvovio.DocConv.Common.SYSALIXCommon.FileToBuffer(SourceFileName);
                return moWSDocC.WSUploadDoc(data, parameters, out ID, out ErrText);
            }
            else
            {
                ID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// File-name form of the chunked upload. It fills extension, template and notification URL
        /// into a GCommandParameters and leaves the splitting to the overload that takes a path and
        /// parameters.
        /// </summary>
        public bool UploadChunk(string SourceFileName, string FileEXT, string NotificationURL, string TemplateName, out string OutputID, out string ErrText)
        {
            if (IsConnected)
            {
                // The extension fallback works as in Upload: the file's own extension, with its
                // leading dot, is used when FileEXT is empty.
                System.IO.FileInfo sourceFileInfo = new System.IO.FileInfo(SourceFileName);
                if (string.IsNullOrEmpty(FileEXT))
                {
                    FileEXT = sourceFileInfo.Extension;
                }

                var sourceLength = sourceFileInfo.Length;

                var aCommandParameters = new Telvovio.DocConv.Common.GCommandParameters();

                aCommandParameters.Prm_SourceFileExtension = FileEXT;
                aCommandParameters.Prm_Template = (Telvovio.DocConv.Common.GCommandParameters.TemplateType)Enum.Parse(typeof(Telvovio.DocConv.Common.GCommandParameters.TemplateType), TemplateName);
                aCommandParameters.Prm_NotificationURL = NotificationURL;
                var parameters = aCommandParameters.GetAllParamsString(true);

                return UploadChunk(SourceFileName, aCommandParameters, out OutputID, out ErrText);
            }
            else
            {
                OutputID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Stream form. A stream has no name, so FileEXT is sent as given and nothing falls back to
        /// an extension.
        /// </summary>
        public bool UploadChunk(Stream sourceStream, string FileEXT, string NotificationURL, string TemplateName, out string OutputID, out string ErrText)
        {
            if (IsConnected)
            {
                string srcFileEXT = FileEXT;
                var aCommandParameters = new Telvovio.DocConv.Common.GCommandParameters();

                aCommandParameters.Prm_SourceFileExtension = srcFileEXT;
                aCommandParameters.Prm_Template = (Telvovio.DocConv.Common.GCommandParameters.TemplateType)Enum.Parse(typeof(Telvovio.DocConv.Common.GCommandParameters.TemplateType), TemplateName);
                aCommandParameters.Prm_NotificationURL = NotificationURL;
                var parameters = aCommandParameters.GetAllParamsString(true);

                return UploadChunk(sourceStream, aCommandParameters, out OutputID, out ErrText);
            }
            else
            {
                OutputID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Core stream upload. Each WSUploadDocPart call returns the ID under which the server
        /// collects parts, and that ID goes out with the next part; the first part carries an empty
        /// ID. The loop stops at the first failed part and returns false with that part's error
        /// text.
        /// </summary>
        public bool UploadChunk(Stream sourceStream, Telvovio.DocConv.Common.GCommandParameters cmdP, out string outputID, out string errText)
        {
            bool OK = true;
            if (IsConnected)
            {
                outputID = "";
                string LocalDocID = "";

                string parameters = cmdP.GetAllParamsString(true);
                // With ThroughGinis set, the stream is never read. One call sends null data marked
                // as the last part, and only the parameters string travels.
                if (cmdP.ThroughGinis)
                {
                    return moWSDocC.WSUploadDocPart(null, parameters, LocalDocID, true, out outputID, out errText);
                }
                else
                {
                    // Needs a stream that supports Length and Seek, since both are used on every
                    // pass.
                    int aBufferLength = (int)sourceStream.Length;
                    // Parts are 100000 bytes. A 250000-byte stream goes as 100000 at offset 0 and
                    // 100000 at 100000; at 200000 the test sees 300000 >= 250000, trims the part
                    // to 50000 and marks it last. An empty stream sends one empty last part.
                    int lenToUp = 100000;
                    int offset = 0;
                    bool lastPart = false;

                    while (true)
                    {

                        // The test uses >=, so a stream of exactly 200000 bytes sends its second,
                        // full-size part already flagged as last, with no trailing empty call.
                        if (offset + lenToUp >= aBufferLength)
                        {
                            lenToUp = aBufferLength - offset;
                            lastPart = true;
                        }
                        byte[] aBuffer = new byte[lenToUp];
                        // Seeking from Begin on every pass means the stream's starting position is
                        // ignored and the whole stream is sent from byte 0.
                        sourceStream.Seek(offset, System.IO.SeekOrigin.Begin);
                        sourceStream.Read(aBuffer, 0, lenToUp);
                        OK = moWSDocC.WSUploadDocPart(aBuffer, parameters, LocalDocID, lastPart, out outputID, out errText);
                        // Carries the server's ID into the next part. Without it, each part would
                        // start a new document on the server.
                        LocalDocID = outputID;
                        // lastPart is checked only after the call, so the final part is sent
                        // before the loop ends.
                        if ((!OK) || lastPart)
                            break;
                        offset += lenToUp;
                    }

                    return OK;
                }
            }
            else
            {
                outputID = "";
                errText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Path form with the same part size, boundary test and ID chaining as the stream form. The
        /// file length is read once before the loop, and each part is fetched by offset and length.
        /// </summary>
        public bool UploadChunk(string SourceFileName, Telvovio.DocConv.Common.GCommandParameters cmdP, out string OutputID, out string ErrText)
        {
            bool OK = true;
            if (IsConnected)
            {
                int lenToUp = 100000;
                int offset = 0;
                bool lastPart = false;

                OutputID = "";
                string LocalDocID = "";

                string parameters = cmdP.GetAllParamsString(true);
                // As in the stream form, ThroughGinis sends only parameters and never opens the
                // file.
                if (cmdP.ThroughGinis)
                {
                    return moWSDocC.WSUploadDocPart(null, parameters, LocalDocID, true, out OutputID, out ErrText);
                }
                else
                {
                    System.IO.FileInfo sourceFileInfo = new System.IO.FileInfo(SourceFileName);
                    var SrcLen =(int) sourceFileInfo.Length;

                    while (true)
                    {
                        
                        // A 100000-byte file meets this test on the first pass, so it goes as one
                        // full part marked as last.
                        if (offset + lenToUp >= SrcLen)
                        {
                            lenToUp = SrcLen - offset;
                            lastPart = true;
                        }
                        byte[] data = Telvovio.DocConv.Common.SYSALIXCommon.GetPartOfFile(SourceFileName, offset, lenToUp);
                        OK = moWSDocC.WSUploadDocPart(data, parameters, LocalDocID, lastPart, out OutputID, out ErrText);
                        LocalDocID = OutputID;
                        if ((!OK) || lastPart)
                            break;
                        offset += lenToUp;
                    }

                    return OK;
                }
            }
            else
            {
                OutputID = "";
                ErrText = "no connection";
                return false;
            }
        }


        /// <summary>
        /// The WaitFor methods call this after each unsuccessful status check. Returning true stops
        /// the wait with "USER BREAK".
        /// </summary>
        public delegate bool UserBreakDelegate();

        /// <summary>
        /// Polls WSConvertedStatus about once a second until the service reports completion, the
        /// deadline passes or the user breaks. Each poll overwrites DestFileSize, ErrorDetected and
        /// ErrText, so only the last poll's values come back. A true result can still carry
        /// ErrorDetected, which ConvertDocument checks separately.
        /// </summary>
        public bool WaitForConversion(string ID, int TimeOutSec, UserBreakDelegate aBreakDlgt, out int DestFileSize, out bool ErrorDetected, out string ErrText, out Common.GCommandParameters outParams)
        {
            outParams = null;
            bool res = false;
            DestFileSize = 0;
            ErrorDetected = false;
            ErrText = "";
            if (IsConnected)
            {

                var startTime = DateTime.Now;
                while (true)
                {
                    TimeSpan delta = DateTime.Now - startTime;
                    // The deadline is checked only before each poll, so a poll running when time
                    // expires still finishes. A timeout sets ErrorDetected to true, while a user
                    // break sets it to false.
                    if (delta.TotalSeconds > TimeOutSec)
                    {
                        ErrorDetected = true;
                        ErrText = "TIMEOUT";
                        res = false;
                        break;
                    }
                    else
                    {
                        ErrorDetected = false;
                        ErrText = "";
                        string newParams = "";
                        // The DestFileSize reported here is the exact length ConvertDocument hands
                        // to DownloadChunk as the download's end point.
                        res = moWSDocC.WSConvertedStatus(ID, out DestFileSize, out newParams, out ErrorDetected, out ErrText);
                        if (res)
                        {
                            // newParams is parsed only on success. On timeout or user break,
                            // outParams stays null.
                            outParams = new Common.GCommandParameters(newParams);
                            break;
                        }
                        else if (aBreakDlgt != null && aBreakDlgt())
                        {
                            ErrorDetected = false;
                            ErrText = "USER BREAK";
                            res = false;
                            break;
                        }
                        else
                            System.Threading.Thread.Sleep(1000);
                    }
                }
                return res;
            }
            else
            {
                ID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Waits for input file to be processed (ie. turned to PDF). At least one result files is available after processing. It also synchronizes repeated client calls.
        /// </summary>
        public bool WaitForProcessed(string ID, int TimeOutSec, UserBreakDelegate aBreakDlgt, out Common.GCommandParameters outParams, out string ErrText)
        {
            outParams = null;
            bool res = false;
            ErrText = "";
            if (IsConnected)
            {
                var startTime = DateTime.Now;
                while (true)
                {
                    TimeSpan delta = DateTime.Now - startTime;
                    if (delta.TotalSeconds > TimeOutSec)
                    {
                        ErrText = "TIMEOUT";
                        res = false;
                        break;
                    }
                    else
                    {
                        ErrText = "";

                        string newParams;
                        // Same loop as WaitForConversion, but WsIsProcessed gives neither a size
                        // nor an error flag, so a failure shows only as false plus ErrText.
                        res = moWSDocC.WsIsProcessed(ID, out newParams, out ErrText);

                        if (res)
                        {
                            outParams = new Common.GCommandParameters(newParams);
                            break;
                        }
                        else if (aBreakDlgt != null && aBreakDlgt())
                        {
                            ErrText = "USER BREAK";
                            res = false;
                            break;
                        }
                        else
                            System.Threading.Thread.Sleep(1000);
                    }
                }
                return res;
            }
            else
            {
                ID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Same poll loop as WaitForConversion, using WSValidatedStatus. The outParams parsed on
        /// success carry the validation result that ValidatePdfA passes back.
        /// </summary>
        public bool WaitForValidation(string ID, int TimeOutSec, UserBreakDelegate aBreakDlgt, out Common.GCommandParameters outParams, out int DestFileSize, out bool ErrorDetected, out string ErrText)
        {
            outParams = null;
            bool res = false;
            DestFileSize = 0;
            string newParams = "";

            ErrorDetected = false;
            ErrText = "";
            if (IsConnected)
            {
                var startTime = DateTime.Now;
                while (true)
                {
                    TimeSpan delta = DateTime.Now - startTime;
                    if (delta.TotalSeconds > TimeOutSec)
                    {
                        ErrorDetected = true;
                        ErrText = "TIMEOUT";
                        res = false;
                        break;
                    }
                    else
                    {
                        newParams = "";

                        ErrorDetected = false;
                        ErrText = "";
                        res = moWSDocC.WSValidatedStatus(ID, out DestFileSize, out newParams, out ErrorDetected, out ErrText);

                        if (res)
                        {
                            outParams = new Common.GCommandParameters(newParams);
                            break;
                        }
                        else if (aBreakDlgt != null && aBreakDlgt())
                        {
                            ErrorDetected = false;
                            ErrText = "USER BREAK";
                            res = false;
                            break;
                        }
                        else
                            System.Threading.Thread.Sleep(1000);
                    }
                }
                return res;
            }
            else
            {
                ID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Fetches the whole result in one WSDownloadDoc call. The file is written only when the
        /// call returns true, no error is flagged and the buffer is non-empty. Otherwise the result
        /// is false and an existing DestFile is left untouched.
        /// </summary>
        public bool Download(string ID, string DestFile, out string ErrText)
        {
            bool OK = false;
            bool errDetect = false;
            byte[] aBuffer = null;
            string aResult = "";
            if (IsConnected)
            {
                if ((moWSDocC.WSDownloadDoc(ID, out aBuffer, out aResult, out errDetect, out ErrText)) && (!errDetect))
                {
                    if (!((aBuffer == null) || (aBuffer.Length == 0)))
                    {
                        // An existing file is removed before being recreated, so the result never
                        // mixes with old content.
                        if (System.IO.File.Exists(DestFile))
                            System.IO.File.Delete(DestFile);

                        using (var fs = System.IO.File.Create(DestFile))
                        {
                            fs.Write(aBuffer, 0, aBuffer.Length);
                        }
                        // Success means the file exists after writing. The written length is not
                        // compared with the buffer.
                        OK = System.IO.File.Exists(DestFile);
                    }
                }
                return OK;
            }
            else
            {
                ID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Fetches the result in parts of at most 65536 bytes and appends each to DestFile.
        /// destFileSize must be the size reported by WaitForConversion, because the loop succeeds
        /// only when currPos reaches it exactly.
        /// </summary>
        public bool DownloadChunk(string ID, string DestFile, int destFileSize, out string ErrText)
        {
            bool res = false;

            if (IsConnected)
            {
                // Max. Code - HTTP 1.1 Service and DataContractSerializer problem with class byte[] (max size 65536 Bytes)
                // => must split into chunks!
                int SDownMaxLength = 65536; // Bytes!
                int currPos = 0;
                string aResult = "";
                bool endDownload = false;
                // For 150000 bytes it requests 65536, then 65536; the remaining 18928 is below
                // curMax, so the last request is trimmed to 18928, after which 0 remains and res
                // becomes true. For 40000 bytes it makes one request of 40000. For 0 bytes it
                // requests nothing and the empty reply ends with false.
                int curMax = destFileSize < SDownMaxLength ?
                    destFileSize : SDownMaxLength;
                do
                {
                    bool errDetect = false;
                    byte[] buffer = null;

                    try
                    {
                        // continue until data ends
                        if (moWSDocC.WSDownloadDocPart(ID, currPos, curMax, out buffer, out aResult, out errDetect, out ErrText))
                        {
                            if (!errDetect)
                            {
                                if (!((buffer == null) || (buffer.Length == 0)))
                                {
                                    // An existing destination file is replaced once the first part has arrived.
                                    if (currPos == 0 && System.IO.File.Exists(DestFile))
                                        System.IO.File.Delete(DestFile);
                                    // append part data to temp file
                                    Telvovio.DocConv.Common.SYSALIXCommon.AppendDataToFile(buffer, DestFile);

                                    // The position advances by the requested length, curMax, not
                                    // by buffer.Length, so the next offset assumes the service
                                    // returned the whole part.
                                    currPos += curMax;
                                    var remainingCount = destFileSize - currPos;

                                    if (remainingCount == 0)
                                    {
                                        res = true;
                                        endDownload = true;
                                    }
                                    else if (remainingCount < curMax)
                                    {
                                        curMax = remainingCount;
                                    }
                                }
                                else
                                {
                                    // A text the service already supplied is kept. The generic
                                    // message only fills an empty ErrText.
                                    if (string.IsNullOrEmpty(ErrText))
                                    {
                                        ErrText = "Returned data is empty.";
                                    }

                                    endDownload = true;
                                }
                            }
                            else
                            {
                                // A flagged error or a false result returns at once. Parts already
                                // appended stay in DestFile.
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Exceptions from the proxy or from appending are reduced to their
                        // message, and any partly written file is left in place.
                        ErrText = exc.Message;
                        return false;
                    }
                } while (!endDownload);

                return res;
            }
            else
            {
                ID = "";
                ErrText = "no connection";
                return false;
            }
        }

        /// <summary>
        /// Tells the service that the document ID is no longer needed. When not connected, nothing
        /// is sent and no error is reported.
        /// </summary>
        public void ReleaseDoc(string ID)
        {
            if (IsConnected)
                moWSDocC.WSReleaseDoc(ID);
        }

        /// <summary>
        /// Builds a GCommandParameters from the template name, extension and notification URL,
        /// leaving every other parameter at its default. Enum.Parse throws for unknown template
        /// names.
        /// </summary>
        public bool ConvertDocument(string URL, string SourceFileName, string DestinationFileName, string FileEXT,
                           string NotifyURL, string TemplateName, int TimeOutSec, UserBreakDelegate aBreakDlgt, out string ErrText, out string DebugStr)
        {
            Common.GCommandParameters commandParams = new Common.GCommandParameters();
            commandParams.Prm_SourceFileExtension = FileEXT;
            commandParams.Prm_Template = (Common.GCommandParameters.TemplateType)Enum.Parse(typeof(Common.GCommandParameters.TemplateType), TemplateName);
            commandParams.Prm_NotificationURL = NotifyURL;

            return ConvertDocument(URL, SourceFileName, DestinationFileName, commandParams, TimeOutSec, aBreakDlgt, out ErrText, out DebugStr);
        }

        /// <summary>
        /// Same as the full overload, but the output parameters are dropped.
        /// </summary>
        public bool ConvertDocument(string URL, string SourceFileName, string DestinationFileName, Common.GCommandParameters cmdP, int TimeOutSec, UserBreakDelegate aBreakDlgt, out string ErrText, out string DebugStr)
        {
            Common.GCommandParameters outParams = null;
            return ConvertDocument(URL, SourceFileName, DestinationFileName, cmdP, TimeOutSec, aBreakDlgt, out ErrText, out DebugStr, out outParams);
        }

        /// <param name="outParams">output file params (including file identificators)</param>
        public bool ConvertDocument(string URL, string SourceFileName, string DestinationFileName, Common.GCommandParameters cmdP, int TimeOutSec, UserBreakDelegate aBreakDlgt, out string ErrText, out string DebugStr, out Common.GCommandParameters outParams)
        {
            // Writes the timeout into the caller's cmdP, so that object changes. The value also
            // travels in the parameters string, and ProcessDocumentSync uses it as the HTTP
            // timeout.
            cmdP.Prm_Timeout = TimeOutSec;

            outParams = null;
            DebugStr = "";
            ErrText = "";

            // Single-request path. It does not call Connect, so IsConnected is neither needed nor
            // changed, and the whole source file is held in memory.
            if (SingleRequestProcessing)
            {
                using (var srcStream = Telvovio.General.GIOSupport.FileToStream(SourceFileName))
                {
                    if (ProcessDocumentSync(URL, srcStream, cmdP, out outParams, out byte[] outputData, out ErrText, out DebugStr))
                    {
                        // Success needs non-empty output. A successful request that returns no
                        // bytes still ends as false.
                        if ((outputData != null) && (outputData.Length > 0))
                        {
                            Telvovio.General.GIOSupport.BytesToFile(outputData, DestinationFileName);
                            return true;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(ErrText))
                            {
                                ErrText = Telvovio.General.GResources.GetResourceText(29550001); // File is empty
                            }

                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                // Multi-step path. Each step runs only if the previous ones succeeded, with res
                // carrying the outcome, and DebugStr records each step's start, end and error
                // text.
                bool res = true;
                // Becomes true once the upload succeeds. From then on ReleaseDoc runs however the
                // wait or the download ends, so the server can free the document after later
                // failures too.
                bool mustRegisterTimeout = false;
                string DocID = "";

                int destFileSize = 0;
                // Starts as true so that a failure before WaitForConversion, which is the only
                // step that sets it, still makes the final result false.
                bool errorDetected = true;

                string serverVersion = "";
                bool WSIsEnabled = false;
                bool ServiceIsInstalled = false;
                bool ServiceIsRunning = false;

                if (res)
                {
                    DebugStr += "DO CONNECT\r\n";
                    // Connect also switches the proxy to URL, so this call's endpoint replaces the
                    // one set at construction.
                    res = Connect(URL, out serverVersion, out WSIsEnabled, out ServiceIsInstalled, out ServiceIsRunning, out ErrText);
                    DebugStr += "   - [version:" + serverVersion + "] [WS enabled:" + WSIsEnabled.ToString() + "] [Ser.installed:" + ServiceIsInstalled.ToString() + "] [Ser.running:" + ServiceIsRunning.ToString() + "] [Err:" + ErrText + "]" + Environment.NewLine;
                    if (!res)
                        DebugStr += "ERROR" + Environment.NewLine;
                }

                if (res)
                {
                    DebugStr += "UPLOAD START";
                    // Uploads from the file path in 100000-byte parts. DocID names the document
                    // for every later step.
                    res = UploadChunk(SourceFileName, cmdP, out DocID, out ErrText);
                    DebugStr += "UPLOAD FINISHED\r\n    - " + res + "    - \r\nID : " + DocID + "    - \r\nErrText : " + ErrText;
                    if (!res)
                    {
                        ErrText = "Failed to upload file. " + ErrText;
                        DebugStr += "ERROR"; 
                    }
                }

                // after successfull upload... 
                if (res)
                    mustRegisterTimeout = true;

                if (res)
                {
                    ErrText = "";
                    DebugStr += "WAIT FOR CONVERSION START\r\n";
                    // destFileSize and outParams come from the final status poll and are valid
                    // only when res is true.
                    res = WaitForConversion(DocID, TimeOutSec, aBreakDlgt, out destFileSize, out errorDetected, out ErrText, out outParams);
                    DebugStr += "WAIT FOR CONVERSION END\r\n    - " + res + "    - \r\nErrDetect : " + errorDetected + "    - \r\nErrText : " + ErrText;
                    if (!res)
                    {
                        ErrText = "Failed to convert file. " + ErrText;
                        DebugStr += "ERROR" + Environment.NewLine; 
                    }
                }

                // With ThroughGinis nothing is downloaded and DestinationFileName is not written.
                // The result then rests only on the conversion status.
                if (!cmdP.ThroughGinis)
                {
                    // Download runs only when the status call succeeded and no error was flagged,
                    // since destFileSize is trusted only then.
                    if (res && !errorDetected)
                    {
                        ErrText = "";

                        DebugStr += "DOWNLOAD START\r\n";

                        res = DownloadChunk(DocID, DestinationFileName, destFileSize, out ErrText);

                        DebugStr += "DOWNLOAD FINISHED\r\n    - " + res + "    - \r\nErrText : " + ErrText;
                        if (!res)
                        {
                            ErrText = "Failed to download file. " + ErrText;
                            DebugStr += Environment.NewLine + "ERROR"; 
                        }
                    }
                }

                if (mustRegisterTimeout)
                {
                    // On full success any text a step returned alongside its success is cleared,
                    // so ErrText is empty exactly when the method returns true.
                    if (res && !errorDetected)
                    {
                        ErrText = "";
                    }

                    DebugStr += Environment.NewLine + "RELEASEDOC START";
                    ReleaseDoc(DocID);                   
                    DebugStr += Environment.NewLine + "RELEASEDOC END";
                }

                // Both conditions are needed, because WaitForConversion can return true while
                // flagging an error.
                return (res && !errorDetected);
            }


        }

        /// <summary>
        /// Identifies type of input file.
        /// </summary>		
        /// <param name="URL">http adress of DKS web server service</param>
        /// <param name="DebugStr"> returns debug info</param>
        /// <param name="sourceStream"> input stream</param>
        /// <param name="cmdP">command parameters besides file type (e.g. logging setting)</param>
        /// <param name="ErrText">out contains human readable error message textual description</param>
        /// <param name="outParams">output file params (including file identificators)</param>
        public void IdentifyFileFormat(string URL, Stream sourceStream, Telvovio.DocConv.Common.GCommandParameters cmdP, Telvovio.DocConv.WSClient.GDocConvClient.UserBreakDelegate aBreakDlgt, out Telvovio.DocConv.Common.GCommandParameters outParams, out string ErrText, out string DebugStr)
        {
            // Overwrites the template in the caller's cmdP. ProcessDocument returns nothing, so
            // the detected format comes back only through outParams and ErrText.
            cmdP.Prm_Template = Telvovio.DocConv.Common.GCommandParameters.TemplateType.FORMAT_IDENTIFY;
            ProcessDocument(URL, sourceStream, cmdP, aBreakDlgt, out outParams, out ErrText, out DebugStr);
        }

        /// <summary>
        /// ProcessDocument with specific options:
        /// - single HTTP request processing
        /// - immediate return of converted file via "WSProcessFile" WebMethod call
        /// </summary>		
        public bool ProcessDocumentSync(string URL, Stream sourceStream, Telvovio.DocConv.Common.GCommandParameters cmdP, out Telvovio.DocConv.Common.GCommandParameters outParams, out byte[] outputData, out string ErrText, out string DebugStr)
        {
            outputData = null;
            outParams = null;
            // DebugStr lines are stamped with DateToLocalWithOffset of the current UTC time.
            DebugStr = Telvovio.Security.Service.GSecServiceCommon.DateToLocalWithOffset(DateTime.UtcNow) + " - sending file" + Environment.NewLine;
            ErrText = "";
            bool res = true;

            if (res)
            {
                moWSDocC.Url = URL;
                // Prm_Timeout is in seconds and the proxy expects milliseconds: 120 becomes
                // 120000. The value stays on the proxy until Connect or a later call sets another.
                moWSDocC.Timeout = cmdP.Prm_Timeout * 1000;

                // Converts the whole stream to a byte array and sends it in one request, without
                // checking IsConnected. The converted bytes and new parameters come back through
                // the out arguments.
                res = moWSDocC.WSProcessFile(Telvovio.General.GIOSupport.StreamToBytes(sourceStream), cmdP.GetAllParamsString(true), out outputData, out string newParams, out ErrText);
                if (!res)
                {
                    // On failure, ErrText gets a timestamp prefix and a trailing newline, so it is
                    // never empty after a failed call.
                    ErrText = Telvovio.Security.Service.GSecServiceCommon.DateToLocalWithOffset(DateTime.UtcNow) + " - Failed to process file: " + ErrText + Environment.NewLine;
                }

                // Parameters are parsed whenever the service returned any, even when res is false,
                // so callers may get outParams together with an error.
                if (!string.IsNullOrEmpty(newParams))
                {
                    outParams = new Common.GCommandParameters(newParams);
                    DebugStr += Telvovio.Security.Service.GSecServiceCommon.DateToLocalWithOffset(DateTime.UtcNow) + string.Format(" - Processed (id: {0})", outParams.Prm_FileID) + Environment.NewLine;
                }

            }
            else
            {
                DebugStr += Telvovio.Security.Service.GSecServiceCommon.DateToLocalWithOffset(DateTime.UtcNow) + " -ERROR: " + ErrText;
            }
            return res;
        }

        /// <summary>
        /// Returns nothing, so callers judge the outcome by ErrText and outParams. Unlike
        /// ConvertDocument, the multi-step path here has no download step; results come only as
        /// parameters.
        /// </summary>
        public void ProcessDocument(string URL, Stream sourceStream, Telvovio.DocConv.Common.GCommandParameters cmdP, UserBreakDelegate aBreakDlgt, out Common.GCommandParameters outParams, out string ErrText, out string DebugStr)
        {
            outParams = null;
            DebugStr = "";
            ErrText = "";

            if (SingleRequestProcessing)
            {
                var srcStream = sourceStream;
                byte[] outputData;

                // The converted bytes are dropped. In this mode only outParams, ErrText and
                // DebugStr reach the caller.
                ProcessDocumentSync(URL, srcStream, cmdP, out outParams, out outputData, out ErrText, out DebugStr);
            }
            else
            {
                bool res = true;
                bool mustRegisterTimeout = false;
                string DocID = "";
                string serverVersion = "";
                bool WSIsEnabled = false;
                bool ServiceIsInstalled = false;
                bool ServiceIsRunning = false;

                if (res)
                {
                    Log("Connect");
                    DebugStr += " - DO CONNECT\r\n";
                    res = Connect(URL, out serverVersion, out WSIsEnabled, out ServiceIsInstalled, out ServiceIsRunning, out ErrText);
                    Log("Connect OK. Serrvice installed: {0}, Service running: {1}, WS enabled: {2}", WSIsEnabled, ServiceIsInstalled, ServiceIsRunning);
                    DebugStr += "   - [version:" + serverVersion + "] [WS enabled:" + WSIsEnabled.ToString() + "] [Ser.installed:" + ServiceIsInstalled.ToString() + "] [Ser.running:" + ServiceIsRunning.ToString() + "]" + Environment.NewLine;
                    if (!res)
                    {
                        Log("Connect ERROR. {0}", ErrText);
                        DebugStr += "ERROR";
                    }
                }

                if (res)
                {
                    Log("Uploading file");
                    DebugStr += "UPLOAD START" + Environment.NewLine;
                    // Uploads from the stream in 100000-byte parts, read from byte 0 whatever the
                    // stream's position.
                    res = UploadChunk(sourceStream, cmdP, out DocID, out ErrText);
                    DebugStr += "UPLOAD FINISHED" + Environment.NewLine + "    - " + res + "    - \r\nID : " + DocID + "    - \r\nErrText : " + ErrText;
                    if (!res)
                    {
                        Log("Upload file ERROR. {0}", ErrText);
                        ErrText = "Failed to upload file. " + ErrText;
                        DebugStr += "ERROR";
                    }
                    else
                    {
                        Log("Uploading finished");
                    }
                }

                // after successfull upload... 
                if (res)
                    mustRegisterTimeout = true;

                if (res)
                {
                    ErrText = "";
                    DebugStr += "WAIT FOR PROCESSED START" + Environment.NewLine;
                    Log("Waiting for file to be processed");
                    // The timeout comes from cmdP.Prm_Timeout, which this method never sets.
                    // IdentifyFileFormat and VerifyCertificate change only the template, so the
                    // caller must have set it.
                    res = WaitForProcessed(DocID, cmdP.Prm_Timeout, aBreakDlgt, out outParams, out ErrText);
                    DebugStr += "WAIT FOR PROCESSED END" + Environment.NewLine + "    - " + res + "    - \r\n  - " + Environment.NewLine + "ErrText : " + ErrText;
                    if (!res)
                    {
                        Log("File processing ERROR. {0}", ErrText);
                        ErrText = "Failed to process file. " + ErrText;
                        DebugStr += "ERROR";
                    }
                    else
                    {
                        Log("File processed succesfully");
                    }
                }

                // Releases after every successful upload, whether processing succeeded, timed out
                // or was broken off.
                if (mustRegisterTimeout)
                {
                    DebugStr += "RELEASEDOC START" + Environment.NewLine;
                    Log("Releasing file");
                    ReleaseDoc(DocID);
                    DebugStr += "RELEASEDOC END" + Environment.NewLine;
                    Log("File released");
                }
            }
        }

        /// <summary>
        /// Gets list of names of available certificates on the server.
        /// </summary>
        public Telvovio.Security.Service.GCertificateInfoDTO[] GetAvailableCertificates(string URL, string authToken)
        {
            // Does no ping and no IsConnected check. The URL set here stays as the proxy's
            // endpoint for later calls, and authToken is passed through unchanged.
            moWSDocC.Url = URL;
            return moWSDocC.GetAvailableCertificates(authToken);
        }

        /// <summary>
        /// Verifies certificate of input file (i.e. performs processing with Template=VERIFY).
        /// </summary>		
        /// <param name="URL">http adress of DKS web server service</param>
        /// <param name="DebugStr"> returns debug info</param>
        /// <param name="sourceStream"> input stream</param>
        /// <param name="cmdP">command parameters besides file type (e.g. logging setting)</param>
        /// <param name="ErrText">out contains human readable error message textual description</param>
        public void VerifyCertificate(string URL, Stream sourceStream, Telvovio.DocConv.Common.GCommandParameters cmdP, Telvovio.DocConv.WSClient.GDocConvClient.UserBreakDelegate aBreakDlgt, out Telvovio.DocConv.Common.GCommandParameters outParams, out string ErrText, out string DebugStr)
        {
            // Overwrites the caller's template with CERTVERIFY. The verification result comes back
            // only through outParams and ErrText.
            cmdP.Prm_Template = Telvovio.DocConv.Common.GCommandParameters.TemplateType.CERTVERIFY;
            ProcessDocument(URL, sourceStream, cmdP, aBreakDlgt, out outParams, out ErrText, out DebugStr);
        }

        /// <summary>
        /// Validates the input stream as PDF/A.
        /// Returns true only when the validation finished with an empty ErrText.
        /// </summary>		
        public bool ValidatePdfA(string URL, Stream sourceStream, string sourceFileExt, Telvovio.DocConv.Common.GCommandParameters cmdP, int TimeOutSec, UserBreakDelegate aBreakDlgt, out Telvovio.DocConv.Common.GCommandParameters outParams, out string ErrText, out string DebugStr)
        {
            // Starts false, so a failed connect or upload, which never reaches the validation
            // wait, returns false.
            bool res = false;
            outParams = null;

            // Both the timeout and the template are written into the caller's cmdP, as in
            // ConvertDocument.
            cmdP.Prm_Timeout = TimeOutSec;
            cmdP.Prm_Template = Telvovio.DocConv.Common.GCommandParameters.TemplateType.VALIDATE;

            if (SingleRequestProcessing)
            {
                var srcStream = sourceStream;
                byte[] outputData;

                res = ProcessDocumentSync(URL, srcStream, cmdP, out outParams, out outputData, out ErrText, out DebugStr);
                // A service that returns true but also supplies error text still counts as a
                // failed validation.
                return res && string.IsNullOrEmpty(ErrText);
            }
            else
            {
                DebugStr = "";
                bool OK = true;
                bool mustRegisterTimeout = false;
                string DocID = "";
                ErrText = "";
                // errorDetected and destFileSize are filled by WaitForValidation and used only for
                // DebugStr.
                bool errorDetected = true;
                int destFileSize = 0;

                string serverVersion = "";
                bool WSIsEnabled = false;
                bool ServiceIsInstalled = false;
                bool ServiceIsRunning = false;

                // connect && init...
                if (OK)
                {
                    DebugStr += "DO CONNECT\r\n";
                    OK = Connect(URL, out serverVersion, out WSIsEnabled, out ServiceIsInstalled, out ServiceIsRunning, out ErrText);
                    DebugStr += "   - [version:" + serverVersion + "] [WS enabled:" + WSIsEnabled.ToString() + "] [Ser.installed:" + ServiceIsInstalled.ToString() + "] [Ser.running:" + ServiceIsRunning.ToString() + "]\r\n";
                    if (!OK)
                        DebugStr += "ERROR";
                }

                if (OK)
                {
                    DebugStr += "UPLOAD START\r\n";
                    OK = UploadChunk(sourceStream, cmdP, out DocID, out ErrText);
                    DebugStr += "UPLOAD FINISHED\r\n    - " + OK + "    - \r\nID : " + DocID + "    - \r\nErrText : " + ErrText;
                    if (!OK)
                    {
                        ErrText = "Failed to upload file. " + ErrText;
                        DebugStr += "ERROR";
                    }
                }

                // after successfull upload... 
                if (OK)
                    mustRegisterTimeout = true;

                if (OK)
                {
                    ErrText = "";
                    DebugStr += "WAIT FOR VALIDATION START\r\n";
                    OK = WaitForValidation(DocID, TimeOutSec, aBreakDlgt, out outParams, out destFileSize, out errorDetected, out ErrText);
                    // The method's result comes from ErrText alone and is captured before the
                    // "Failed to validate file." prefix is added below.
                    res = string.IsNullOrEmpty(ErrText);
                    DebugStr += "WAIT FOR VALIDATION END\r\n    - " + OK + "    - \r\nErrDetect : " + errorDetected + "    - \r\nErrText : " + ErrText;
                    if (!OK)
                    {
                        ErrText = "Failed to validate file. " + ErrText;
                        DebugStr += "ERROR";
                    }
                }

                // The uploaded document is released after any successful upload, whatever the
                // validation result was.
                if (mustRegisterTimeout)
                {
                    DebugStr += "RELEASEDOC START\r\n";
                    ReleaseDoc(DocID);
                    DebugStr += "RELEASEDOC END\r\n";
                }

                return res;
            }
        }

        /// <summary>
        /// Returns before the conversion ends. The outcome reaches the caller only through
        /// aCFinished, which runs on the worker thread.
        /// </summary>
        public void ConvertDocumentAsync(string aURL, string aSourceFileName, string aDestinationFileName, string aFileEXT,
                                                            string aNotifURL, string aTemplateName, int aTimeOutSec, UserBreakDelegate aBreakDlgt,
                                                            ConversionFinishedDelegate aCFinished)
        {
            System.Threading.Thread aThread;
            lock (moAsyncLock)
            {
                msURL = aURL;
                msSourceFileName = aSourceFileName;
                msDestinationFileName = aDestinationFileName;
                msFileEXT = aFileEXT;
                msNotifURL = aNotifURL;
                msTemplateName = aTemplateName;
                mnTimeOutSec = aTimeOutSec;
                moBreakDlgt = aBreakDlgt;
                moCFinished = aCFinished;
                // The call waits until the worker thread has copied the argument fields, so a
                // second call on the same instance cannot overwrite them first. The thread is a
                // foreground thread, so it keeps the process alive until the conversion ends.
                aThread = new System.Threading.Thread(new System.Threading.ThreadStart(ConvertThreadMethod));
                aThread.Start();
                // Monitor.Wait releases moAsyncLock so the worker can enter its own lock block.
                // Because the caller holds the lock from before Start until this Wait, the
                // worker's Pulse can never arrive before the Wait.
                System.Threading.Monitor.Wait(moAsyncLock);
            }
        }

        private void ConvertThreadMethod()
        {
            string anErrText = "";
            string aDebugStr = "";
            string aURL, aSourceFileName, aDestinationFileName, aFileEXT, aNotifURL, aTemplateName;
            int aTimeOutSec;
            UserBreakDelegate aBreakDlgt;
            ConversionFinishedDelegate aCFinished;
            lock (moAsyncLock)
            {
                aURL = msURL;
                aSourceFileName = msSourceFileName;
                aDestinationFileName = msDestinationFileName;
                aFileEXT = msFileEXT;
                aNotifURL = msNotifURL;
                aTemplateName = msTemplateName;
                aTimeOutSec = mnTimeOutSec;
                aBreakDlgt = moBreakDlgt;
                aCFinished = moCFinished;
                // The Pulse wakes the caller, which resumes once this block exits and frees the
                // lock. From then on the fields may be overwritten by the next call.
                System.Threading.Monitor.Pulse(moAsyncLock);
            }
            bool aResult = false;
            try
            {
                // Calls ConvertDocument on the same instance, so while it runs it reads and
                // changes this client's IsConnected and the proxy's Url and Timeout.
                aResult = ConvertDocument(aURL, aSourceFileName, aDestinationFileName, aFileEXT, aNotifURL, aTemplateName, aTimeOutSec,
                                                        aBreakDlgt, out anErrText, out aDebugStr);
            }
            catch (Exception ex)
            {
                // Exceptions end here, such as Enum.Parse rejecting an unknown template name, so
                // the worker thread does not die unhandled inside the conversion. aResult stays
                // false.
                anErrText = Telvovio.DocConv.Common.GDocConvLog.CreateExceptionLogMessage(ex);
            }
            // Called outside the try, on the worker thread, once per ConvertDocumentAsync call.
            aCFinished.Invoke(aResult, anErrText, aDebugStr);
        }

        public delegate void ConversionFinishedDelegate(bool OK, string ErrText, string DebugStr);

        /// <summary>
        /// Returns false without contacting the service when not connected. Otherwise the service
        /// decides.
        /// </summary>
        public bool CanConvertExtension(string extIn, string extOut)
        {
            return IsConnected && moWSDocC.WSCanConvertExtension(extIn, extOut);
        }

        public bool CanConvertPuid(string puidIn, string puidOut)
        {
            return IsConnected && moWSDocC.WSCanConvertPuid(puidIn, puidOut);
        }

        /// <summary>
        /// Set only by Connect. Every exception path in Connect clears it.
        /// </summary>
        bool IsConnected = false;
        private int mnTimeOutSec;
        private readonly object moAsyncLock = new object();
        /// <summary>
        /// Both fields are static, so all instances share one certificate handler slot. A Connect
        /// on any client replaces the handler another client registered.
        /// </summary>
        private static readonly object moCertificateLock = new object();
        private static System.Net.Security.RemoteCertificateValidationCallback moCertificateCallback;
        private UserBreakDelegate moBreakDlgt;
        private ConversionFinishedDelegate moCFinished;
        /// <summary>
        /// Created in the constructor and never replaced. Its Url and Timeout are changed by
        /// several methods, so overlapping calls on one instance see each other's settings.
        /// </summary>
        private GWSDocConv.GWSDocConv moWSDocC;
    }
}
