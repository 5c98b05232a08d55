/*
 * Runs each HTTP request through a fixed asynchronous pipeline for derived web service handlers:
 * ProcessRequestAsync binds the context, initializes the per-request user process, spools the
 * request body to a temporary file, optionally opens a session, awaits the derived
 * GProcessRequestAsync and then streams the response temporary file to the client. When the user
 * process has an archive path set, XML logs of the request and then of the response or the fault
 * are built, or taken from override hooks, and archived, with bodies embedded as Base64. Failures
 * are wrapped into GException, logged and passed to OnReturnException, and temp files are deleted
 * and the user process released on both the success and the failure path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Telvovio.General;

namespace Telvovio.General.WebService
{
    public abstract class GWebServiceAsyncHandler : HttpTaskAsyncHandler, IGObject
    {
        #region private data members
        /// <summary>
        /// Filled lazily by UserProcess from OnCreateUserProcess, so an override decides which
        /// instance the request uses.
        /// </summary>
        private GWebServiceHandlerUserProcess m_oUserProcess;
        /// <summary>
        /// Set by ProcessRequestAsync to the request's context; while still null, Context falls
        /// back to HttpContext.Current.
        /// </summary>
        private HttpContext m_oContext;
        private string m_sTempPath = string.Empty;
        /// <summary>
        /// When true, the default, ProcessRequestAsync opens a user process session before
        /// GProcessRequestAsync runs; derived handlers set it to false to skip that.
        /// </summary>
        private bool m_bDatabaseConnectionExpected = true;
        /// <summary>
        /// Both temp files are created per request by OnCreateContentFiles and set back to null by
        /// OnDeleteContentFiles.
        /// </summary>
        private GTempFile m_oRequestContentFile;
        private GTempFile m_oResponseContentFile;

        #endregion

        #region protected properities
        /// <summary>
        /// The factory hook runs on first access only; later reads return the cached instance.
        /// </summary>
        public GWebServiceHandlerUserProcess UserProcess => m_oUserProcess ?? (m_oUserProcess = OnCreateUserProcess());

        protected HttpContext Context
        {
            get
            {
                #region contracts

                // Prefers the context stored by ProcessRequestAsync, otherwise caches
                // HttpContext.Current; with neither available it throws, so any hook touching
                // Context needs a live request.
                if (m_oContext == null)
                {
                    m_oContext = HttpContext.Current;
                    if (m_oContext == null)
                    {
                        throw new GException(GExceptionIds.C21300019, GExceptionIds.C23200102, ThisAssembly);
                    }
                }

                #endregion
                return m_oContext;
            }
        }

        /// <summary>
        /// Assembly of GWebServiceHandler, passed to every GException raised in this class.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GWebServiceHandler).Assembly;
        protected string TempPath
        {
            get
            {
                // Empty means no path resolved yet, so the first read takes the default temp
                // directory from GTempFiles.
                if (m_sTempPath == string.Empty)
                {
                    m_sTempPath = GTempFiles.GetTempDirectory();
                }
                return m_sTempPath;

            }

            set
            {
                // Null or whitespace-only values are ignored and the current path is kept.
                string sTemp = value == null ? string.Empty : value.Trim();
                if (sTemp != string.Empty)
                {
                    // A relative value such as "~/tmp" is mapped to a physical path, which needs
                    // Context.
                    if (!Path.IsPathRooted(sTemp))
                    {
                        sTemp = Context.Server.MapPath(sTemp); // construction website path ~/tmp
                    }

                    // A directory that does not exist is silently rejected, leaving the previous
                    // path or the lazy default in use.
                    if (Directory.Exists(sTemp))
                    {
                        m_sTempPath = sTemp;
                    }
                }
            }
        }

        protected GTempFile RequestContentFile => m_oRequestContentFile;

        protected GTempFile ResponseContentFile => m_oResponseContentFile;

        /// <summary>
        /// Response headers are logged only when the server variables report a non-empty
        /// APP_POOL_ID.
        /// </summary>
        private bool CanUseResponseHeaders => !string.IsNullOrEmpty(Context.Request.ServerVariables["APP_POOL_ID"]);

        protected bool DatabaseConnectionExpected
        {
            get => m_bDatabaseConnectionExpected;
            set => m_bDatabaseConnectionExpected = value;
        }

        #endregion

        #region constructors

        protected GWebServiceAsyncHandler()
        {
        }

        #endregion
        #region protected hook methods

        protected virtual GWebServiceHandlerUserProcess OnCreateUserProcess()
        {
            // The default takes the ambient GWebServiceHandlerUserProcess.Current; override to
            // supply a different instance.
            return GWebServiceHandlerUserProcess.Current;
        }

        protected virtual void OnReturnSuccess(bool responseWritten)
        {
            // Called by OnWriteResponseContent; the default sets 200 whether or not a body was
            // copied.
            Context.Response.StatusCode = GCommonIds.C200;
        }

        /// <summary>
        /// Clears the buffered response, sets 500 and rethrows; ProcessRequestAsync still archives
        /// the fault.
        /// </summary>
        public virtual void OnReturnException(GException exception)
        {
            Context.Response.Clear();
            Context.Response.StatusCode = GCommonIds.C500;
            throw exception;
        }

        protected virtual void OnBeforeProcessRequest()
        {
            // The body must be spooled first, because the request log built below reads
            // RequestContentFile.
            OnCreateContentFiles();

            //--- pouze v pripade, ze je pozadavek archivovan provede se zapis logu soucastne se zpracovanim
            if (UserProcess.ArchivePathSet)
            {
                UserProcess.WriteRequestToArchive(GetHttpRequestLog());
            }
        }

        /// <summary>
        /// Called without an argument on success and with the wrapped fault from the catch block,
        /// so a request normally archives either a response log or a fault log.
        /// </summary>
        protected virtual void OnAfterProcessRequest(GException exception = null)
        {
            if (UserProcess.ArchivePathSet)
            {
                if (exception == null)
                {
                    GWebServiceUserProcess.WriteResponseToArchive(GetHttpResponseLog());
                }
                else
                {
                    GWebServiceUserProcess.WriteFaultToArchive(GetHttpFaultLog(exception));
                }

            }
        }

        protected virtual void OnCreateContentFiles()
        {
            try
            {
                // Both files are created before GProcessRequestAsync runs, so the derived handler
                // finds them ready to read and write.
                m_oRequestContentFile = new GTempFile(TempPath);
                m_oResponseContentFile = new GTempFile(TempPath);

                if (Context.Request.ContentLength > 0) // GET request has zero content length
                {
                    // The using block disposes the request input stream once it has been copied to
                    // the file.
                    using (Stream oStream = Context.Request.InputStream)
                    {
                        GIOSupport.StreamToFile(oStream, m_oRequestContentFile.Path);
                    }
                }
            }
            catch (Exception oException)
            {
                // Any failure, such as a file that cannot be created in the temp directory,
                // becomes one GException with the original as inner exception.
                throw new GException(GExceptionIds.C21300020, GExceptionIds.C23200108, ThisAssembly,
                    oException);
            }
        }

        protected virtual void OnWriteResponseContent()
        {
            try
            {
                bool bContentWritten = false;

                // Content that GProcessRequestAsync left in ResponseContentFile becomes the
                // response body; a missing or zero-length file writes nothing and reports false to
                // OnReturnSuccess.
                if ((ResponseContentFile != null) && File.Exists(ResponseContentFile.Path))
                {
                    if (new FileInfo(ResponseContentFile.Path).Length > 0)
                    {
                        using (Stream oStream = Context.Response.OutputStream)
                        {
                            using (FileStream oFileStream = File.OpenRead(ResponseContentFile.Path))
                            {
                                GIOSupport.CopyStream(oFileStream, oStream);
                            }
                        }
                        bContentWritten = true;
                    }
                }

                OnReturnSuccess(bContentWritten);
            }
            catch (Exception oException)
            {
                throw new GException(GExceptionIds.C21300027, GExceptionIds.C23200109, ThisAssembly,
                    oException);
            }
        }

        protected virtual void OnDeleteContentFiles()
        {
            try
            {
                // Deletion errors are swallowed so this cleanup cannot replace the request's
                // outcome; the fields are nulled in either case, after which the log builders
                // treat content as absent.
                if ((RequestContentFile != null) && File.Exists(RequestContentFile.Path))
                {
                    File.Delete(RequestContentFile.Path);
                }

                if ((ResponseContentFile != null) && File.Exists(ResponseContentFile.Path))
                {
                    File.Delete(ResponseContentFile.Path);
                }
            }
            catch
            {
            }
            finally
            {
                m_oRequestContentFile = null;
                m_oResponseContentFile = null;
            }
        }

        /// <summary>
        /// Returning a document from one of these three hooks replaces the default XML log built by
        /// the matching private method; null keeps the default.
        /// </summary>
        protected virtual XmlDocument OnGetRequestDocument()
        {
            return null;
        }

        protected virtual XmlDocument OnGetResponseDocument()
        {
            return null;
        }

        protected virtual XmlDocument OnGetFaultDocument(GException exception)
        {
            return null;
        }

        #endregion
        #region public methods

        public override async Task ProcessRequestAsync(HttpContext context)
        {
            try
            {
                // Order matters: the request log needs the spooled body, and the response log is
                // built after OnWriteResponseContent so it records the final status code.
                m_oContext = context;
                UserProcess.Initialize();
                OnBeforeProcessRequest();

                if (DatabaseConnectionExpected)
                {
                    UserProcess.OpenSession();
                }

                // The derived handler does the actual work; whatever it writes to
                // ResponseContentFile is what OnWriteResponseContent sends.
                await GProcessRequestAsync(context);
                OnWriteResponseContent();
                OnAfterProcessRequest();
            }
            catch (Exception oException)
            {
                // Exceptions that are not GException are wrapped with the original as inner
                // exception, so logging and archiving handle a single type.
                GException oGException = oException as GException;
                if (oGException == null)
                {
                    oGException = new GException(GExceptionIds.C21300026, GExceptionIds.C23200098, ThisAssembly,
                        oException);
                }

                UserProcess.WriteToLog(oGException, true, false);
                try
                {
                    // The fault archive sits in this finally because the default OnReturnException
                    // rethrows; it therefore records the 500 set by that hook.
                    OnReturnException(oGException);
                }
                finally
                {
                    OnAfterProcessRequest(oGException);
                }
            }
            finally
            {
                // Runs on success and failure after all archive logs have read the temp files, so
                // deleting them here cannot empty a logged body.
                OnDeleteContentFiles();
                UserProcess.Release();
            }
        }

        /// <summary>
        /// Implemented by derived handlers; it runs after the session is opened, when
        /// DatabaseConnectionExpected is true, and before the response file is sent.
        /// </summary>
        public abstract Task GProcessRequestAsync(HttpContext context);
        #endregion
        #region protected methods

        protected void Initialize()
        {
            // Initializes only if not yet done, so derived handlers can call it repeatedly.
            if (!UserProcess.IsInitialized)
            {
                UserProcess.Initialize();
            }
        }

        protected void OpenSession(string login, string password)
        {
            // Does nothing when already authorized; otherwise initializes if needed and opens a
            // session with the given credentials.
            if (!UserProcess.IsAuthorized)
            {
                if (!UserProcess.IsInitialized)
                {
                    Initialize();
                }
                UserProcess.OpenSession(login, password);
            }
        }

        #endregion
        #region private methods

        private XmlDocument GetHttpRequestLog()
        {
            XmlDocument oDocument = null;

            try
            {
                // Unless the hook supplies a document, builds Http-request-log with Url,
                // Start-processing, Method, Is-authenticated, Headers and Base64 Content.
                oDocument = OnGetRequestDocument();

                if (oDocument == null)
                {
                    oDocument = new System.Xml.XmlDocument();

                    XmlElement oRootElement = oDocument.CreateElement("Http-request-log");
                    oDocument.AppendChild(oRootElement);

                    XmlElement oChildElement = null;

                    // url
                    oChildElement = oDocument.CreateElement("Url");
                    oChildElement.InnerText = Context.Request.Url.ToString();
                    oRootElement.AppendChild(oChildElement);

                    // timestamp
                    oChildElement = oDocument.CreateElement("Start-processing");
                    // Format "s" gives local time as yyyy-MM-ddTHH:mm:ss with no offset; here it
                    // is the moment OnBeforeProcessRequest logged, before the handler work.
                    oChildElement.InnerText = DateTime.Now.ToString("s");
                    oRootElement.AppendChild(oChildElement);

                    // method
                    oChildElement = oDocument.CreateElement("Method");
                    oChildElement.InnerText = Context.Request.HttpMethod;
                    oRootElement.AppendChild(oChildElement);

                    oChildElement = oDocument.CreateElement("Is-authenticated");
                    // bool.ToString gives "True" or "False", lowered to "true" or "false".
                    oChildElement.InnerText = Context.Request.IsAuthenticated.ToString().ToLower();
                    oRootElement.AppendChild(oChildElement);

                    // headers
                    AppendHeaders(oDocument, Context.Request.Headers);

                    // content
                    oChildElement = oDocument.CreateElement("Content");
                    if (RequestContentFile != null)
                    {
                        oChildElement.InnerText = GetBase64Content(RequestContentFile.Path);
                    }
                    oRootElement.AppendChild(oChildElement);
                }
            }
            catch (Exception oException)
            {
                throw new GException(GExceptionIds.C21300021, GExceptionIds.C23200103, ThisAssembly, oException);
            }

            return oDocument;
        }

        private XmlDocument GetHttpResponseLog()
        {
            XmlDocument oDocument = null;

            try
            {
                // Same shape as the request log but with End-processing and Status-code; it is
                // built after OnWriteResponseContent, so the code is normally the 200 set by
                // OnReturnSuccess.
                oDocument = OnGetResponseDocument();

                if (oDocument == null)
                {
                    oDocument = new XmlDocument();

                    XmlElement oRootElement = oDocument.CreateElement("Http-response-log");
                    oDocument.AppendChild(oRootElement);

                    XmlElement oChildElement = null;

                    // url
                    oChildElement = oDocument.CreateElement("Url");
                    oChildElement.InnerText = Context.Request.Url.ToString();
                    oRootElement.AppendChild(oChildElement);

                    // timestamp
                    oChildElement = oDocument.CreateElement("End-processing");
                    oChildElement.InnerText = DateTime.Now.ToString("s");
                    oRootElement.AppendChild(oChildElement);

                    // status code
                    oChildElement = oDocument.CreateElement("Status-code");
                    oChildElement.InnerText = Context.Response.StatusCode.ToString();
                    oRootElement.AppendChild(oChildElement);

                    //headers=== Cannot read response headers after they've been sent to the client host.
                    if (CanUseResponseHeaders)
                        AppendHeaders(oDocument, Context.Response.Headers);

                    // content
                    oChildElement = oDocument.CreateElement("Content");
                    if (ResponseContentFile != null)
                    {
                        oChildElement.InnerText = GetBase64Content(ResponseContentFile.Path);
                    }
                    oRootElement.AppendChild(oChildElement);
                }
            }
            catch (Exception oException)
            {
                throw new GException(GExceptionIds.C21300022, GExceptionIds.C23200104, ThisAssembly, oException);
            }

            return oDocument;
        }

        private XmlDocument GetHttpFaultLog(GException exception)
        {
            XmlDocument oDocument = null;

            try
            {
                // Fault variant: the status is read after OnReturnException has run, and the Fault
                // element holds the user process's detailed text instead of Base64 content.
                oDocument = OnGetFaultDocument(exception);

                if (oDocument == null)
                {
                    oDocument = new XmlDocument();

                    XmlElement oRootElement = oDocument.CreateElement("Http-fault-log");
                    oDocument.AppendChild(oRootElement);

                    XmlElement oChildElement = null;

                    // url
                    oChildElement = oDocument.CreateElement("Url");
                    oChildElement.InnerText = Context.Request.Url.ToString();
                    oRootElement.AppendChild(oChildElement);

                    // timestamp
                    oChildElement = oDocument.CreateElement("End-processing");
                    oChildElement.InnerText = DateTime.Now.ToString("s");
                    oRootElement.AppendChild(oChildElement);

                    // status code
                    oChildElement = oDocument.CreateElement("Status-code");
                    oChildElement.InnerText = Context.Response.StatusCode.ToString();
                    oRootElement.AppendChild(oChildElement);

                    // headers === Cannot read response headers after they've been sent to the client host.
                    if (CanUseResponseHeaders)
                        AppendHeaders(oDocument, Context.Response.Headers);

                    // content
                    oChildElement = oDocument.CreateElement("Fault");
                    oChildElement.InnerText = UserProcess.GetExceptionDetailedText(exception);
                    oRootElement.AppendChild(oChildElement);
                }
            }
            catch (Exception oException)
            {
                throw new GException(GExceptionIds.C21300023, GExceptionIds.C23200105, ThisAssembly, oException);
            }

            return oDocument;
        }

        private void AppendHeaders(XmlDocument document, System.Collections.Specialized.NameValueCollection headers)
        {
            try
            {
                // A Headers element is always appended to the root, empty when the collection is
                // null; each entry becomes a Header with a name attribute, and Get(i) joins
                // repeated values of one name with commas.
                XmlElement oRootElement = document.CreateElement("Headers");

                if (headers != null)
                {
                    XmlElement oChildElement = null;
                    for (int i = 0; i < headers.Count; i++)
                    {
                        oChildElement = document.CreateElement("Header");
                        oChildElement.SetAttribute("name", headers.GetKey(i));
                        oChildElement.InnerText = headers.Get(i);
                        oRootElement.AppendChild(oChildElement);
                    }
                }

                document.DocumentElement.AppendChild(oRootElement);
            }
            catch (Exception oException)
            {
                throw new GException(GExceptionIds.C21300024, GExceptionIds.C23200106, ThisAssembly, oException);
            }
        }

        private string GetBase64Content(string filePath)
        {
            string sResult = string.Empty;

            try
            {
                // Returns an empty string for a missing or empty file; otherwise the whole file is
                // read into memory and encoded, e.g. 3 bytes become 4 Base64 characters, so logged
                // bodies grow by about a third.
                if (File.Exists(filePath) && (new FileInfo(filePath).Length > 0))
                {
                    sResult = Convert.ToBase64String(GIOSupport.FileToBytes(filePath));
                }
            }
            catch (Exception oException)
            {
                throw new GException(GExceptionIds.C21300025, GExceptionIds.C23200107, ThisAssembly, oException);
            }

            return sResult;
        }

        #endregion
    }
}
