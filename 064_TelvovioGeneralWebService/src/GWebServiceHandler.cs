/*
 * Abstract ASP.NET HTTP handler that runs a fixed lifecycle around a subclass's ProcessRequest. It
 * binds the context, initializes the per-request user process, copies the request body to a temp
 * file and optionally archives an XML request log. It then opens a session if one is expected,
 * calls the subclass, copies the response temp file to the output stream and archives a response
 * log. Any failure is wrapped as GException, logged, passed to OnReturnException and archived as a
 * fault log. In the outer finally the temp files are deleted and the user process is released.
 */
using System;
using System.Reflection;
using System.Web;
using System.Xml;
using System.Collections.Specialized;
using System.IO;

using Telvovio.General;


namespace Telvovio.General.WebService
{
	public abstract class GWebServiceHandler : IHttpHandler, IGObject
	{
		//--------- common members ---------

		private string m_sTempPath = string.Empty;
		/// <summary>
		/// Defaults to true, which makes the handler open a session after the request is archived;
		/// a subclass must set it before that check runs to skip the session.
		/// </summary>
		private bool m_bDatabaseConnectionExpected = true;

		//--------- constructor ---------

		protected GWebServiceHandler()
		{
		}

		//--------- user process access ---------

		private GWebServiceHandlerUserProcess m_oUserProcess;

		/// <summary>
		/// The default returns the instance cached in HttpContext.Items, so every caller in one
		/// request shares it; override to supply a different process.
		/// </summary>
		protected virtual GWebServiceHandlerUserProcess OnCreateUserProcess()
		{
			return GWebServiceHandlerUserProcess.Current;
		}

		/// <summary>
		/// Created on first access and then kept for the life of this handler instance.
		/// </summary>
		public GWebServiceHandlerUserProcess UserProcess
		{
			get
			{
				if (m_oUserProcess == null)
				{
					m_oUserProcess = OnCreateUserProcess();
				}

				return m_oUserProcess;
			}
		}

		//--------- http context access ---------

		private HttpContext m_oContext;

		/// <summary>
		/// IHttpHandler.ProcessRequest stores its argument here first; outside that path the getter
		/// falls back to HttpContext.Current and throws GException 23200102 when there is no
		/// current request.
		/// </summary>
		protected HttpContext Context
		{
			get
			{
				if (m_oContext == null)
				{
					m_oContext = HttpContext.Current;

					if (m_oContext == null)
					{
						throw new GException(23200102, ThisAssembly);
					}
				}

				return m_oContext;
			}
		}

		/// <summary>
		/// Resolves to the assembly that declares GWebServiceHandler, not a subclass's assembly,
		/// and is passed with every error code raised here.
		/// </summary>
		private static Assembly ThisAssembly
		{
			get
			{
				return MethodBase.GetCurrentMethod().DeclaringType.Assembly;
			}
		}

		//--------- logging ---------

		protected string TempPath
		{
			get
			{
				// An empty value means unset, so the first read caches the default temp directory
				// from GTempFiles.
				if (m_sTempPath == string.Empty)
				{
					m_sTempPath = GTempFiles.GetTempDirectory();
				}

				return m_sTempPath;
			}
			set
			{
				// Null or blank values are ignored. A relative path is mapped through
				// Server.MapPath, so it needs a current request. A directory that does not exist
				// is ignored, which keeps the previous value.
				string sTempPath = (value == null) ? string.Empty : value.Trim();

				if (sTempPath != string.Empty)
				{
					if (!Path.IsPathRooted(sTempPath))
					{
						sTempPath = Context.Server.MapPath(sTempPath);
					}

					if (Directory.Exists(sTempPath))
					{
						m_sTempPath = sTempPath;
					}
				}
			}
		}

		//--------- content handling ---------

		private GTempFile m_oRequestContentFile;

		/// <summary>
		/// Null until OnCreateContentFiles runs, and null again after OnDeleteContentFiles.
		/// </summary>
		protected GTempFile RequestContentFile
		{
			get
			{
				return m_oRequestContentFile;
			}
		}

		private GTempFile m_oResponseContentFile;

		/// <summary>
		/// The subclass writes its response body to this path; if the file is missing or empty when
		/// OnWriteResponseContent runs, no body is sent.
		/// </summary>
		protected GTempFile ResponseContentFile
		{
			get
			{
				return m_oResponseContentFile;
			}
		}

		//---------

		private bool CanUseResponseHeaders
		{
			get
			{
				// Response headers go into the logs only when the APP_POOL_ID server variable is
				// non-empty.
				return !string.IsNullOrEmpty(Context.Request.ServerVariables["APP_POOL_ID"]);
			}
		}

		//--------- methods for implemetation by subclasses ---------

		public abstract void ProcessRequest();

		//---------

		protected virtual void OnReturnSuccess(bool responseWritten)
		{
			// Sets 200 whether or not a body was written; overrides can use responseWritten to
			// decide otherwise.
			Context.Response.StatusCode = 200;
		}

		//---------

		public virtual void OnReturnException(GException exception)
		{
			// Discards buffered output and sets 500, then rethrows, so the fault is archived by
			// the caller's finally and the exception still leaves the handler.
			Context.Response.Clear();
			Context.Response.StatusCode = 500;
			throw exception;
		}

		//--------- protected members ---------

		protected bool DatabaseConnectionExpected
		{
			get
			{
				return m_bDatabaseConnectionExpected;
			}
			set
			{
				m_bDatabaseConnectionExpected = value;
			}
		}

		//---------

		protected virtual void OnBeforeProcessRequest()
		{
			// The files must exist before logging because GetHttpRequestLog base64-encodes the
			// saved request body.
			OnCreateContentFiles();

			// Archiving runs before the session opens, so a request is archived even if opening
			// the session fails.
			if (UserProcess.ArchivePathSet)
			{
				UserProcess.WriteRequestToArchive(GetHttpRequestLog());
			}
		}

		//---------

		protected virtual void OnAfterProcessRequest(GException exception = null)
		{
			// Receives null on success and the wrapped exception on failure, and chooses the
			// response or fault log accordingly.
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

		//---------

		protected virtual void OnCreateContentFiles()
		{
			try
			{
				// Both files are created for every request, the response file even when the
				// subclass writes nothing to it.
				m_oRequestContentFile = new GTempFile(TempPath);
				m_oResponseContentFile = new GTempFile(TempPath);

				// With no positive ContentLength the request file stays unwritten and the logged
				// Content is empty.
				if (Context.Request.ContentLength > 0)
				{
					using (Stream oInput = Context.Request.InputStream)
					{
						//copy http input stream to a file
						GIOSupport.StreamToFile(oInput, RequestContentFile.Path);
					}
				}
			}
			catch (Exception exception)
			{
				throw new GException(23200108, ThisAssembly, exception);
			}
		}

		//---------

		protected virtual void OnWriteResponseContent()
		{
			try
			{
				bool responseWritten = false;

				// A null file object, a missing file or a zero-length file all skip the copy and
				// leave responseWritten false.
				if ((ResponseContentFile != null) && File.Exists(ResponseContentFile.Path) && (new FileInfo(ResponseContentFile.Path).Length > 0))
				{
					using (Stream oOutput = Context.Response.OutputStream)
					{
						//copy file to a read-only stream
						using (FileStream oInput = File.OpenRead(ResponseContentFile.Path))
						{
							GIOSupport.CopyStream(oInput, oOutput);
						}
					}

					responseWritten = true;
				}

				// Called on every successful path, with false when no body was copied.
				OnReturnSuccess(responseWritten);
			}
			catch (Exception exception)
			{
				throw new GException(23200109, ThisAssembly, exception);
			}
		}

		//---------

		protected virtual void OnDeleteContentFiles()
		{
			// Deletion errors are swallowed so cleanup cannot hide the request's outcome, and the
			// fields are cleared either way.
			try
			{
				//delete the temp request file
				if ((RequestContentFile != null) && File.Exists(RequestContentFile.Path))
				{
					File.Delete(RequestContentFile.Path);
				}

				//and the temp response file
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

		//---------

		protected virtual XmlDocument OnGetRequestDocument()
		{
			// Returning null selects the built-in log; any document returned replaces it entirely.
			return null;
		}

		//---------

		protected virtual XmlDocument OnGetResponseDocument()
		{
			return null;
		}

		//---------

		protected virtual XmlDocument OnGetFaultDocument(GException exception)
		{
			return null;
		}

		//--------- IHttpHandler members ---------

		bool IHttpHandler.IsReusable
		{
			get
			{
				// False makes ASP.NET use a fresh instance per request, which the cached context,
				// user process and file fields depend on.
				return false;
			}
		}

		/// <summary>
		/// Order matters: the context comes first because every member reads it, the process is
		/// initialized before archiving, and the response is written before it is archived so the
		/// log sees the final status.
		/// </summary>
		void IHttpHandler.ProcessRequest(HttpContext context)
		{
			try
			{
				m_oContext = context;
				UserProcess.Initialize();
				OnBeforeProcessRequest();

				if (DatabaseConnectionExpected)
				{
					UserProcess.OpenSession();
				}

				ProcessRequest();
				OnWriteResponseContent();
				// If response archiving throws, control enters the catch, so the request ends as a
				// fault with a fault log.
				OnAfterProcessRequest();
			}
			catch (Exception exception)
			{
				// Other exception types are wrapped with code 23200098 so logging and fault
				// archiving always get a GException.
				GException serverException = exception as GException;

				if (serverException == null)
				{
					serverException = new GException(23200098, ThisAssembly, exception);
				}

				// Logging comes before OnReturnException because the default implementation
				// rethrows.
				UserProcess.WriteToLog(serverException, true, false);

				// The finally archives the fault even when OnReturnException throws; if fault
				// archiving itself throws, that exception replaces the rethrown one.
				try
				{
					OnReturnException(serverException);
				}
				finally
				{
					OnAfterProcessRequest(serverException);
				}
			}
			finally
			{
				OnDeleteContentFiles();
				UserProcess.Release();
			}
		}

		//---------

		private XmlDocument GetHttpRequestLog()
		{
			XmlDocument document = null;

			try
			{
				// A subclass document takes precedence; otherwise a default Http-request-log
				// element is built with URL, start time, method, authentication flag, headers and
				// content.
				document = OnGetRequestDocument();

				if (document == null)
				{
					document = new XmlDocument();

					XmlElement logElement = document.CreateElement("Http-request-log");
					document.AppendChild(logElement);

					XmlElement sectionElement = document.CreateElement("Url");
					sectionElement.InnerText = Context.Request.Url.ToString();
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("Start-processing");
					// The "s" format is the sortable yyyy-MM-ddTHH:mm:ss pattern in local time,
					// with no offset.
					sectionElement.InnerText = DateTime.Now.ToString("s");
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("Method");
					sectionElement.InnerText = Context.Request.HttpMethod;
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("Is-authenticated");
					// Written as lower-case "true" or "false".
					sectionElement.InnerText = Context.Request.IsAuthenticated.ToString().ToLower();
					logElement.AppendChild(sectionElement);

					AppendHeaders(document, Context.Request.Headers);

					sectionElement = document.CreateElement("Content");

					// The Content element is still added, left empty, when there is no request
					// file.
					if (RequestContentFile != null)
					{
						sectionElement.InnerText = GetBase64Content(RequestContentFile.Path);
					}

					logElement.AppendChild(sectionElement);
				}
			}
			catch (Exception exception)
			{
				throw new GException(23200103, ThisAssembly, exception);
			}

			return document;
		}

		//---------

		private XmlDocument GetHttpResponseLog()
		{
			XmlDocument document = null;

			try
			{
				document = OnGetResponseDocument();

				if (document == null)
				{
					document = new XmlDocument();

					XmlElement logElement = document.CreateElement("Http-response-log");
					document.AppendChild(logElement);

					XmlElement sectionElement = document.CreateElement("Url");
					sectionElement.InnerText = Context.Request.Url.ToString();
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("End-processing");
					sectionElement.InnerText = DateTime.Now.ToString("s");
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("Status-code");
					// Read when archiving, after OnReturnSuccess has set it.
					sectionElement.InnerText = Context.Response.StatusCode.ToString();
					logElement.AppendChild(sectionElement);

					if (CanUseResponseHeaders)
					{
						AppendHeaders(document, Context.Response.Headers);
					}

					sectionElement = document.CreateElement("Content");

					if (ResponseContentFile != null)
					{
						sectionElement.InnerText = GetBase64Content(ResponseContentFile.Path);
					}

					logElement.AppendChild(sectionElement);
				}
			}
			catch (Exception exception)
			{
				throw new GException(23200104, ThisAssembly, exception);
			}

			return document;
		}

		//---------

		private XmlDocument GetHttpFaultLog(GException exception)
		{
			XmlDocument document = null;

			try
			{
				document = OnGetFaultDocument(exception);

				if (document == null)
				{
					document = new XmlDocument();

					XmlElement logElement = document.CreateElement("Http-fault-log");
					document.AppendChild(logElement);

					XmlElement sectionElement = document.CreateElement("Url");
					sectionElement.InnerText = Context.Request.Url.ToString();
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("End-processing");
					sectionElement.InnerText = DateTime.Now.ToString("s");
					logElement.AppendChild(sectionElement);

					sectionElement = document.CreateElement("Status-code");
					// On the fault path this is whatever OnReturnException left, 500 with the
					// default implementation.
					sectionElement.InnerText = Context.Response.StatusCode.ToString();
					logElement.AppendChild(sectionElement);

					if (CanUseResponseHeaders)
					{
						AppendHeaders(document, Context.Response.Headers);
					}

					sectionElement = document.CreateElement("Fault");
					// The fault text comes from the user process rather than from the exception
					// message alone.
					sectionElement.InnerText = UserProcess.GetExceptionDetailedText(exception);
					logElement.AppendChild(sectionElement);
				}
			}
			catch (Exception exception1)
			{
				throw new GException(23200105, ThisAssembly, exception1);
			}

			return document;
		}

		//---------

		private void AppendHeaders(XmlDocument document, NameValueCollection headers)
		{
			try
			{
				// The Headers element is added even for a null or empty collection, so logs built
				// through this method always contain it.
				XmlElement headersElement = document.CreateElement("Headers");

				if (headers != null)
				{
					XmlElement headerElement = null;

					for (int index = 0; index < headers.Count; index++)
					{
						headerElement = document.CreateElement("Header");
						headerElement.SetAttribute("name", headers.GetKey(index));
						// For a header with several values, NameValueCollection.Get joins them
						// with commas into one element.
						headerElement.InnerText = headers.Get(index);
						headersElement.AppendChild(headerElement);
					}
				}

				// Appends to the root, so the caller must already have added the log element.
				document.DocumentElement.AppendChild(headersElement);
			}
			catch (Exception exception)
			{
				throw new GException(23200106, ThisAssembly, exception);
			}
		}

		//---------

		private string GetBase64Content(string filePath)
		{
			string content = string.Empty;

			try
			{
				// A missing or empty file gives an empty string; otherwise the whole file is read
				// into memory and encoded, for example 3 bytes become 4 base64 characters.
				if (File.Exists(filePath) && (new FileInfo(filePath).Length > 0))
				{
					//read file to buffer and convert to base64
					content = Convert.ToBase64String(GIOSupport.FileToBytes(filePath));
				}
			}
			catch (Exception exception)
			{
				throw new GException(23200107, ThisAssembly, exception);
			}

			return content;
		}
	}
}
