/*
 * Converts documents to PDF/A through several web service clients and checks the result with a
 * PDF/A validation call. The constructor reads endpoints, credentials, the retry count and
 * settings from GConParams, and each service call builds a fresh client with the same credentials,
 * timeout and optional proxy. ConvertToPdf and ConvertFileToPdf pick one of three routes: a
 * generate, convert and distill chain under gin_pdf_alcamos, a single CreatePdf2 call, or
 * GeneratePDFService followed by ConvertPdfToPdfA, which tries DocConverterService and can fall
 * back to PostScript distilling. Service results arrive either inline or as a URL that is
 * downloaded. Errors come back through StringResult or out parameters.
 */
using System;
using System.IO;
using System.Net;
using System.Printing;
using System.Text;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.ToPDF.Support.AdobeLCGenToPdf;
using Telvovio.ToPDF.Support.AdobeLCConvToPDFA;
using System.Linq;
using Telvovio.ToPDF.Support.AdobeLCConvertPdfService;
using Telvovio.ToPDF.Support.AdobeLCDistillerService;
using BLOB = Telvovio.ToPDF.Support.AdobeLCConvToPDFA.BLOB;
using Telvovio.ToPDF.Support.AdobeLCCreatePdf2;

namespace Telvovio.ToPDF.Support
{
	/// <summary>
	/// Zajist¡ vol n¡ slu§eb Adobe LC pro £ely konverze dokument £ na PDF soubory
	/// </summary>
	public class GAdobeLCGenerator
	{
		public const string C_FILETYPE_STANDARD = "Standard";

		/// <summary>
		/// Default PDF settings name passed to GeneratePDFService.CreatePDF and
		/// DistillerService.CreatePDF when the pdftype parameter is not set.
		/// </summary>
		public const string C_PDFTYPE_PDF_A = "PDFA1b 2005 RGB";

		/// <summary>
		/// Log sink shared by every method; each step and each caught error is written here.
		/// </summary>
		private GDocConvLog moDebug = null;
		/// <summary>
		/// Error text of the last conversion. ConvertFileToPdf and ConvertFileToPdfAem pass this
		/// field itself as an out argument, so the called method writes straight into it.
		/// </summary>
		public string StringResult;

		/// <summary>
		/// Endpoint for the GeneratePDFService and CreatePdf2 clients, read from the server
		/// parameter.
		/// </summary>
		private string msWebServiceURL = string.Empty;

		/// <summary>
		/// Endpoint of DocConverterService, used for both conversion and validation. The
		/// ConvertPdfService and DistillerService URLs are derived from it by replacing everything
		/// after its last slash.
		/// </summary>
		private string m_sWebServiceURL2PDFA = string.Empty;

		private string msWebServiceUser = string.Empty;

		private string msWebServicePass = string.Empty;

		private string msWebServiceDomain = string.Empty;

		/// <summary>
		/// File type settings name for GeneratePDFService.CreatePDF; empty when the filetype
		/// parameter is absent.
		/// </summary>
		private string msFileTypeSettings = string.Empty;

		private string moPdfSettings = string.Empty;

		protected GConParams InputParams = new GConParams();
		/// <summary>
		/// Number of tries for each retried service step, read from gin_pdf_popokov with a default
		/// of 1; a value below 1 makes the retry loops run no times.
		/// </summary>
		protected int WebMethodAttemptCount = 1;

		/// <summary>
		/// Upper-case extensions without the dot, for example DOC, for which the retry loops stop
		/// after the first attempt.
		/// </summary>
		private System.Collections.Generic.List<String> m_oFileTypeOnlyOneAttempt = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Switches for the GeneratePDFService step in ConvertFileToPdf and for the
		/// DocConverterService and DistillerService steps in ConvertPdfToPdfA; all three start
		/// enabled.
		/// </summary>
		private bool m_bUseDocConverterService = true; // Open for Experiment for IDocs, defalt is true
		private bool m_bUseDistillerService = true;
		private bool m_bUseGeneratePDFService = true;
		public string WebServiceURL2PDFA
		{
			get
			{
				return m_sWebServiceURL2PDFA;
			}
		}

		/// <summary>
		/// Returns the text after "version=" in the 2PDFA URL with a space in front, so a URL
		/// ending "?version=2" gives " 2"; without that marker it returns an empty string.
		/// </summary>
		public string ValidationServiceVersion
		{
			get
			{
				string sVersion = "";
				string sFind = "version=";
				int i = m_sWebServiceURL2PDFA.IndexOf(sFind);
				if (i >= 0)
				{
					sVersion = sVersion + " " + m_sWebServiceURL2PDFA.Substring(i + sFind.Length);
				}

				return sVersion;
			}
		}

		//r9105
		public bool UseGeneratePDFService
		{
			set
			{
				m_bUseGeneratePDFService = value;
			}
			get
			{
				return m_bUseGeneratePDFService;
			}
		}

		public bool UseDocConverterService
		{
			set
			{
				m_bUseDocConverterService = value;
			}
			get
			{
				return m_bUseDocConverterService;
			}
		}

		/// <summary>
		/// Exposes the DistillerService switch under the ConvertPdfService name; ConvertPdfToPdfA
		/// reads it to decide whether the PostScript-and-distill fallback may run.
		/// </summary>
		public bool UseConvertPdfService
		{
			set
			{
				m_bUseDistillerService = value;
			}
			get
			{
				return m_bUseDistillerService;
			}
		}

		/// <summary>
		/// Checks the parameters without connecting to anything. convPlugin must be "0" and server
		/// must be non-empty; unless onlyForValidation is set, server must contain
		/// "generatepdfservice". server2PDFA must contain "docconverterservice", both matched
		/// case-insensitively, and password and user must be defined. Any exception while reading
		/// these values ends in false instead of propagating.
		/// </summary>
		public static bool IsConfiguredCorrectly(GConParams conParams, bool onlyForValidation = false)
		{
			try
			{
				if (conParams.GetParam(GConParams.ParametersEnum.convPlugin) != "0") return false;
				var server = conParams.GetParam(GConParams.ParametersEnum.server);
				if (string.IsNullOrEmpty(server)) return false;
				if (!server.ToLower().Contains("generatepdfservice") && !onlyForValidation) return false;
				if (!conParams.GetParam(GConParams.ParametersEnum.server2PDFA).ToLower().Contains("docconverterservice")) return false;
				conParams.GetParamX(GConParams.ParametersEnum.password, "Password not defined");
				conParams.GetParamX(GConParams.ParametersEnum.user, "User not defined");
			}
			catch // Is normal that can throw exception => return false, that means not configured.
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GAdobeLCGenerator(GConParams conParams)
			: this(conParams, new GDocConvLog("GALC ")) { }

		/// <summary>
		/// Constructor
		/// </summary>
		public GAdobeLCGenerator(GConParams inParams, GDocConvLog debug)
		{
			// Most settings are read once here; the output PDF type, gin_pdf_alcamos,
			// gin_pdf_alctime, gin_pdf_alciur and the proxy settings are read again from
			// InputParams on every call that needs them.
			moDebug = debug;

			moDebug.WriteLn("\t- AdvancedParams : " + inParams);

			this.InputParams = inParams;

			this.WebMethodAttemptCount = inParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_popokov, 1);

			// Splits the comma list after upper-casing, so "doc, xls" becomes DOC and XLS once
			// each entry is trimmed; empty entries are dropped.
			foreach (string s in inParams.GetParam(GConParams.ParametersEnum.gin_pdf_tsnnpk).ToUpper().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
				m_oFileTypeOnlyOneAttempt.Add(s.Trim());


			//--------------------------------
			//  Load the webservice user parameters
			//--------------------------------
			this.msWebServiceURL = inParams.GetParamX(GConParams.ParametersEnum.server, "Server URL not defined");
			this.m_sWebServiceURL2PDFA = inParams.GetParam(GConParams.ParametersEnum.server2PDFA);
			this.msWebServicePass = inParams.GetParamX(GConParams.ParametersEnum.password, "Password not defined");

			// A user of the form DOMAIN\name is split into domain and user, and a plain name gets
			// an empty domain. With two or more backslashes neither branch runs, so both keep
			// their empty initial values.
			string[] userChunks = inParams.GetParamX(GConParams.ParametersEnum.user, "User not defined").Split('\\');

			if (userChunks.Length == 1)
			{
				this.msWebServiceUser = userChunks[0];
				this.msWebServiceDomain = "";
			}
			else if (userChunks.Length == 2)
			{
				this.msWebServiceDomain = userChunks[0];
				this.msWebServiceUser = userChunks[1];
			}

			//--------------------------------
			//  Load the webservice method parameters
			//--------------------------------
			this.msFileTypeSettings = inParams.GetParamDef(GConParams.ParametersEnum.filetype, "");
			// Falls back to C_PDFTYPE_PDF_A when pdftype is not given.
			this.moPdfSettings = inParams.GetParamDef(GConParams.ParametersEnum.pdftype, C_PDFTYPE_PDF_A);
			//--------------------------------
			// log informations
			//--------------------------------
			moDebug.WriteLn("\t- WebServiceURL : " + this.msWebServiceURL);
			moDebug.WriteLn("\t- WebServiceURL2PDFA : " + this.m_sWebServiceURL2PDFA);
			moDebug.WriteLn("\t- WebServiceUser : " + this.msWebServiceUser);
			moDebug.WriteLn("\t- WebServicePass Length: " + this.msWebServicePass.Length);
			moDebug.WriteLn("\t- WebServiceDomain : " + this.msWebServiceDomain);
			moDebug.WriteLn("\t- FileTypeSettings : " + this.msFileTypeSettings);
			moDebug.WriteLn("\t- PdfSettings : " + this.moPdfSettings);

		}

		//-------------------------------------------------------------------------------------------
		private AdobeLCCreatePdf2.CreatePDFA_createPDFA2bService CreateCreatePdf2WsClient()
		{
			// Builds the CreatePdf2 client on the main server URL. Like each factory below, it
			// sets a NetworkCredential from the parsed user, password and domain, applies
			// gin_pdf_alctime as a timeout in seconds, and attaches a proxy when GWSProxi reports
			// one is configured.
			var wsClient = new CreatePDFA_createPDFA2bService();

			wsClient.Url = msWebServiceURL;
			wsClient.Credentials = new NetworkCredential(this.msWebServiceUser, this.msWebServicePass, this.msWebServiceDomain);

			int nSoapTimeout = wsClient.Timeout;
			// A value of 0 or below keeps the client's own default timeout; a value of 120 sets
			// Timeout to 120000 milliseconds.
			nSoapTimeout = InputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_alctime, 0); // timeout in seconds
			if (nSoapTimeout > 0)
				wsClient.Timeout = nSoapTimeout * 1000;

			this.moDebug.WriteLn("Timeout (s) = " + wsClient.Timeout);

			// Proxi settings
			GWSProxi proxi = new GWSProxi(InputParams, moDebug);
			if (proxi.IsConfigured)
			{
				wsClient.Proxy = proxi.GetProxi();
			}

			return wsClient;
		}

		/// <summary>
		/// GeneratePDFService client on the main server URL, with the same credential, timeout and
		/// proxy steps.
		/// </summary>
		private AdobeLCGenToPdf.GeneratePDFServiceService CreateWSClientFile2Pdf()
		{
			var wsClient = new GeneratePDFServiceService();

			wsClient.Url = msWebServiceURL;
			wsClient.Credentials = new NetworkCredential(this.msWebServiceUser, this.msWebServicePass, this.msWebServiceDomain);

			int nSoapTimeout = wsClient.Timeout;
			nSoapTimeout = InputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_alctime, 0); // timeout in seconds
			if (nSoapTimeout > 0)
				wsClient.Timeout = nSoapTimeout * 1000;

			this.moDebug.WriteLn("Timeout (s) = " + wsClient.Timeout);

			// Proxi settings
			GWSProxi proxi = new GWSProxi(InputParams, moDebug);
			if (proxi.IsConfigured)
			{
				wsClient.Proxy = proxi.GetProxi();
			}

			return wsClient;
		}

		/// <summary>
		/// DocConverterService client on the 2PDFA URL. It throws when that URL is null or blank,
		/// and callers catch or wrap that exception.
		/// </summary>
		private AdobeLCConvToPDFA.DocConverterServiceService CreateDocConverterServiceWSClient()
		{
			var wsClient = new DocConverterServiceService();

			if (m_sWebServiceURL2PDFA == null || m_sWebServiceURL2PDFA.Trim().Length == 0)
				throw new Exception("Url 2PDFA is not defined");

			wsClient.Url = this.m_sWebServiceURL2PDFA;
			wsClient.Credentials = new NetworkCredential(this.msWebServiceUser, this.msWebServicePass, this.msWebServiceDomain);

			int nSoapTimeout = wsClient.Timeout;
			nSoapTimeout = InputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_alctime, 0); // timeout in seconds
			if (nSoapTimeout > 0)
				wsClient.Timeout = nSoapTimeout * 1000;

			this.moDebug.WriteLn("Timeout (s) = " + wsClient.Timeout);

			// Proxi settings
			GWSProxi proxi = new GWSProxi(InputParams, moDebug);
			if (proxi.IsConfigured)
			{
				wsClient.Proxy = proxi.GetProxi();
			}

			return wsClient;

		}

		/// <summary>
		/// Same endpoint and settings as the DocConverterService client but built from the AEM650
		/// proxy classes, whose calls return raw XML nodes that the deserialize helpers below turn
		/// into result objects.
		/// </summary>
		private AEM650DocConverterService.DocConverterServiceService CreateAEM650DocConverterServiceWSClient()
		{
			var wsClient = new AEM650DocConverterService.DocConverterServiceService();

			if (m_sWebServiceURL2PDFA == null || m_sWebServiceURL2PDFA.Trim().Length == 0)
				throw new Exception("Url 2PDFA is not defined");

			wsClient.Url = this.m_sWebServiceURL2PDFA;
			wsClient.Credentials = new NetworkCredential(this.msWebServiceUser, this.msWebServicePass, this.msWebServiceDomain);

			int nSoapTimeout = wsClient.Timeout;
			nSoapTimeout = InputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_alctime, 0); // timeout in seconds
			if (nSoapTimeout > 0)
				wsClient.Timeout = nSoapTimeout * 1000;

			this.moDebug.WriteLn("Timeout (s) = " + wsClient.Timeout);

			// Proxi settings
			GWSProxi proxi = new GWSProxi(InputParams, moDebug);
			if (proxi.IsConfigured)
			{
				wsClient.Proxy = proxi.GetProxi();
			}

			return wsClient;

		}

		/// <summary>
		/// Client for the PDF-to-PostScript step, on a URL that ConvertByDistillerService derives
		/// from the 2PDFA URL.
		/// </summary>
		private ConvertPdfServiceService CreateConvertPdfServiceWSClient(string url)
		{
			var wsClient = new ConvertPdfServiceService();

			if(url == null || url.Trim().Length == 0)
				throw new Exception("Url ConvertPdfServiceService is not defined");

			wsClient.Url = url;
			wsClient.Credentials = new NetworkCredential(this.msWebServiceUser, this.msWebServicePass, this.msWebServiceDomain);

			int nSoapTimeout = wsClient.Timeout;
			nSoapTimeout = InputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_alctime, 0); // timeout in seconds
			if (nSoapTimeout > 0)
				wsClient.Timeout = nSoapTimeout * 1000;

			this.moDebug.WriteLn("Timeout (s) = " + wsClient.Timeout);

			// Proxi settings
			GWSProxi proxi = new GWSProxi(InputParams, moDebug);
			if (proxi.IsConfigured)
			{
				wsClient.Proxy = proxi.GetProxi();
			}

			return wsClient;
		}

		/// <summary>
		/// Client for the PostScript-to-PDF distilling step, on a URL derived the same way.
		/// </summary>
		private DistillerServiceService CreateWSClientDistillerService(string url)
		{
			var wsClient = new DistillerServiceService();

			if (url == null || url.Trim().Length == 0)
				throw new Exception("Url DistillerServiceService is not defined");

			wsClient.Url = url;
			wsClient.Credentials = new NetworkCredential(this.msWebServiceUser, this.msWebServicePass, this.msWebServiceDomain);

			int nSoapTimeout = wsClient.Timeout;
			nSoapTimeout = InputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_alctime, 0); // timeout in seconds
			if (nSoapTimeout > 0)
				wsClient.Timeout = nSoapTimeout * 1000;

			this.moDebug.WriteLn("Timeout (s) = " + wsClient.Timeout);

			// Proxi settings
			GWSProxi proxi = new GWSProxi(InputParams, moDebug);
			if (proxi.IsConfigured)
			{
				wsClient.Proxy = proxi.GetProxi();
			}

			return wsClient;
		}

		/// <summary>
		/// Route used when gin_pdf_alcamos is set. PDF input goes straight to DocConverterService,
		/// while other input is first turned into PDF by GeneratePDFService. An invalid PDF/A
		/// result is distilled and converted again. A failed generate, first convert or distill
		/// call ends at once with false; a failed or still-invalid final reconversion starts the
		/// next attempt from the original input.
		/// </summary>
		public bool ConvertFileToPdfAem(byte[] input, string fileName, out byte[] output)
		{
			moDebug.WriteLn("   - Convert by recommended AEM way ");
			StringResult = string.Empty;
			output = null;

			if (Path.GetExtension(fileName).TrimStart('.').ToUpper() == "PDF")
			{
				for (int i = 1; i <= WebMethodAttemptCount; i++)
				{
					bool bIsValid;
					if (!ConvertByDocConverterService(input, fileName, out output, out StringResult, out bIsValid))
					{
						output = null;
						return false;
					}

					if (!bIsValid)
					{
						// try distiller
						if (!ConvertByDistillerService(output, Path.GetFileNameWithoutExtension(fileName) + ".pdf", out output, out StringResult))
						{
							output = null;
							return false;
						}

						// validate
						if (ConvertByDocConverterService(output, fileName, out output, out StringResult, out bIsValid) && bIsValid)
							return true;
					}
					else
						return true;
				}
			}
			else
			{
				for (int i = 1; i <= WebMethodAttemptCount; i++)
				{
					if (ConvertByGeneratePDFService(input, fileName, out output, out StringResult))
					{
						bool bIsValid;
						if (ConvertByDocConverterService(output, Path.GetFileNameWithoutExtension(fileName) + ".pdf", out output, out StringResult, out bIsValid))
						{
							if (!bIsValid)
							{
								// try distiller
								if (!ConvertByDistillerService(output, Path.GetFileNameWithoutExtension(fileName) + ".pdf", out output,
														 out StringResult))
								{
									output = null;
									return false;
								}
								// validate
								if (ConvertByDocConverterService(output, fileName, out output, out StringResult, out bIsValid) && bIsValid)
									return true;
							}
							else
								return true;
						}
						else
						{
							output = null;
							return false;
						}
					}
					else
					{
						output = null;
						return false;
					}
				}
			}
			// Reached when every attempt ends unvalidated or when WebMethodAttemptCount is below
			// 1; the result then depends only on whether the last output is non-empty.
			return (output != null) && (output.Length != 0);
		}

		public bool ConvertToPdf(byte[] Input, string FileName, out byte[] Output)
		{
			moDebug.WriteLn("[GAdobeLCGenerator - ConvertToPdf]");
			moDebug.WriteLn(string.Format("File '{0}' - size: {1}", FileName, Input == null ? "0" : Input.Length.ToString()));
			// Turns off the Expect: 100-continue handshake for the whole process through
			// ServicePointManager before any service call.
			System.Net.ServicePointManager.Expect100Continue = false;
			StringResult = string.Empty;
			return ConvertFileToPdf(Input, FileName, out Output);
		}

		/// <summary>
		/// Executes the request and gets the PDF/A files
		/// </summary>
		/// <param name="input">Source file contents as bytes array to Convert</param>
		/// <param name="fileName">Name of the source file in language User PC</param>
		/// <returns>PDF/A file byte contents is returned, error message excess within {StringResult}</returns>
		public bool ConvertFileToPdf(byte[] input, string fileName, out byte[] output)
		{
			StringResult = string.Empty;
			output = null;
			bool bIsValid = false;
			string msg = "";

			// Route choice: gin_pdf_alcamos takes precedence over a CreatePdf2 server URL, and
			// both bypass the GeneratePDFService and ConvertPdfToPdfA path below.
			if (InputParams.GetParam(GConParams.ParametersEnum.gin_pdf_alcamos, false)) // recomandation of AEM
				return ConvertFileToPdfAem(input, fileName, out output);

			// A server URL containing CREATEPDFA2B in any letter case uses the single-call
			// service, and its result is not validated here.
			if(InputParams.GetParam(GConParams.ParametersEnum.server).ToUpper().Contains("CREATEPDFA2B".ToUpper())) // new ws
				return ConvertByCreatePdf2(input, fileName, out output, out StringResult);

			if (UseGeneratePDFService) //r9105
			{
				moDebug.WriteLn("   - ConvertByGeneratePDFService");
				for (int i = 0; i < WebMethodAttemptCount; i++)
				{
					// On retries, an extension in the only-one-attempt list stops the loop; with
					// gin_pdf_popokov 3 and DOC listed, report.doc gets exactly one attempt.
					if (i > 0 && m_oFileTypeOnlyOneAttempt.Contains(Path.GetExtension(fileName).ToUpper().Trim('.'))) break;
					moDebug.WriteLn($"   - Attempt {i + 1}");

					if (!ConvertByGeneratePDFService(input, fileName, out output, out StringResult))
					{
						output = null;
						return false;
					}

					// Validation opens its own DocConverterService client, and an exception from
					// it propagates out of this method.
					bIsValid = this.ValidityTest(GIOSupport.BytesToStream(output), out msg).Result;
					if (bIsValid)
						break;
				}
			}
			// Conversion to PDF/A runs when validation failed or GeneratePDFService is switched
			// off. It also runs whenever PDF/A-2b output is requested, even when the result is
			// already valid.
			if (!bIsValid || OutputPdfType == PdfType.PDFA_2b)
			{
				// With GeneratePDFService switched off, or with no attempts made, the original
				// input is handed on as the PDF to convert.
				if (output == null)
					output = input;//set orig

				// A failed conversion ends with no output; otherwise success is judged by the
				// output length.
				if (!ConvertPdfToPdfA(output, Path.GetFileNameWithoutExtension(fileName) + ".pdf", out output, out StringResult, Path.GetExtension(fileName)))
				{
					output = null;
					return false;
				}
			}

			moDebug.WriteLn("   - output file size: " + (output == null ? "0" : output.Length.ToString()));
			return (output != null) && output.Length != 0;
		}

		/// <summary>
		/// Sends the file with the configured file type and PDF settings and the "No Security"
		/// setting. It then takes the CONVERTEDDOC map item, matched regardless of case, from
		/// inline bytes or its download URL. Exceptions are caught and returned in errText as
		/// message plus stack trace.
		/// </summary>
		public bool ConvertByGeneratePDFService(byte[] input, string fileName, out byte[] output, out string errText)
		{
			errText = "";
			output = null;

			try
			{
				moDebug.WriteLn("   - creating GeneratePDFService client");
				using (GeneratePDFServiceService wsClient = this.CreateWSClientFile2Pdf())
				{
					wsClient.Url = msWebServiceURL;

					moDebug.WriteLn("   - creating blob");
					AdobeLCGenToPdf.BLOB blob = new AdobeLCGenToPdf.BLOB();
					blob.binaryData = input;

					moDebug.WriteLn("   - blob binaryData length: " + (blob.binaryData == null ? "0" : blob.binaryData.Length.ToString()));
					moDebug.WriteLn("   - calling GeneratePDFService.CreatePDF");

					AdobeLCGenToPdf.mapItem[] items = wsClient.CreatePDF(blob, fileName, msFileTypeSettings, moPdfSettings, "No Security",
																	   null, null);

					moDebug.WriteLn("   - getting data from output");
					output = GetOutputData(items, "CONVERTEDDOC");
					moDebug.WriteLn("   - output size: " + (output == null ? "0" : output.Length.ToString()));

					return (output != null) && output.Length != 0;
				}
			}
			catch (Exception e)
			{
				errText = errText + e.Message + e.StackTrace;
				moDebug.WriteLn("   - " + errText);
				return false;
			}
		}

		/// <summary>
		/// Sends the bytes with a single "file" attribute carrying the file name and uses only the
		/// inline binaryData of the reply; a null reply or missing data gives false.
		/// </summary>
		private bool ConvertByCreatePdf2(byte[] input, string fileName, out byte[] output, out string errText)
		{
			errText = "";
			output = null;
			try
			{
				moDebug.WriteLn("   - creating GeneratePDFService client");
				using (var wsClient = this.CreateCreatePdf2WsClient())
				{
					wsClient.Url = msWebServiceURL;

					moDebug.WriteLn("   - creating blob");
					AdobeLCCreatePdf2.BLOB blob = new AdobeLCCreatePdf2.BLOB();
					blob.attributes = new[]
					{
					  new MyMapOf_xsd_string_To_xsd_anyType_Item(){key="file", value=fileName }
					};

					blob.binaryData = input;

					moDebug.WriteLn("   - blob binaryData length: " + (blob.binaryData == null ? "0" : blob.binaryData.Length.ToString()));
					moDebug.WriteLn("   - calling invoke");

					var result = wsClient.invoke(blob);
					if (result != null)
					{
						moDebug.WriteLn("   - output content type: " + result.contentType);
						output = result.binaryData;
						moDebug.WriteLn("   - output size: " + (output == null ? "0" : output.Length.ToString()));
					}

					return (output != null) && output.Length != 0;
				}
			}
			catch (Exception e)
			{
				errText = errText + e.Message + e.StackTrace;
				moDebug.WriteLn("   - " + errText);
				return false;
			}
		}

		/// <summary>
		/// Converts the PDF to level-3 PostScript with ConvertPdfService, then distills it back to
		/// PDF with DistillerService using the PDF settings. Both URLs keep the 2PDFA URL up to its
		/// last slash, so "x/services/DocConverterService" becomes
		/// "x/services/DistillerService?wsdl"; a URL without a slash leaves only the bare name.
		/// </summary>
		public bool ConvertByDistillerService(byte[] input, string fileName, out byte[] output, out string errText)
		{
			errText = "";
			output = null;

			try
			{
				moDebug.WriteLn("   - creating ConvertPdfService client");
				var convToPsClient = CreateConvertPdfServiceWSClient(this.m_sWebServiceURL2PDFA.Substring(0, this.m_sWebServiceURL2PDFA.LastIndexOf('/') + 1) + "ConvertPdfService?wsdl");
				var bin = new AdobeLCConvertPdfService.BLOB() { binaryData = input };
				moDebug.WriteLn("   - calling ConvertPdfService toPS");
				var resultPS = convToPsClient.toPS(bin, PSLevel.LEVEL_3);
				moDebug.WriteLn($"   - creating blob from PS. ContentType: {resultPS.contentType} | RemoteURL: {resultPS.remoteURL} | BinaryData length: {(resultPS.binaryData == null ? 0 : resultPS.binaryData.Length)}");
				
				// Copies the PostScript result field by field, because each service has its own
				// BLOB type.
				var blobPS = new AdobeLCDistillerService.BLOB()
				{
					attachmentID = resultPS.attachmentID,
					binaryData = resultPS.binaryData,
					contentType = resultPS.contentType,
					remoteURL = resultPS.remoteURL
				};
				moDebug.WriteLn("   - creating DistillerService client");
				DistillerServiceService wsClient = this.CreateWSClientDistillerService(this.m_sWebServiceURL2PDFA.Substring(0, this.m_sWebServiceURL2PDFA.LastIndexOf('/') + 1) + "DistillerService?wsdl");

				moDebug.WriteLn($"   - DistillerService.CreatePDF ({moPdfSettings})");
				var items = wsClient.CreatePDF(blobPS, fileName, moPdfSettings, "",null,null);

				moDebug.WriteLn("items count: " + items.Length);
				// Keys are matched exactly, ConvertedDoc and LogDoc. The log text goes to errText
				// even on success, and ConvertPdfToPdfA clears it after a passed validation.
				foreach (var item in items)
				{
					moDebug.WriteLn("key - " + item.key + ", value - " + item.value);
					// The cast throws if a value is not a DistillerService BLOB, and the catch
					// below turns that into false.
					var val = (AdobeLCDistillerService.BLOB) item.value;
					if (item.key.ToString() == "ConvertedDoc")
					{
						moDebug.WriteLn("   - GetDataFromBlob - Output");
						output = this.GetDataFromBlob(val.binaryData, val.remoteURL);
					}
					if (item.key.ToString() == "LogDoc")
					{
						moDebug.WriteLn("   - GetDataFromBlob - LogDoc");
						errText = this.GetStringFromBlob(val.binaryData, val.remoteURL);
					}
				}

				moDebug.WriteLn($"   - output size: {(output == null ? 0 : output.Length)}");
				return (output != null) && output.Length != 0;
			}
			catch (Exception e)
			{
				errText = errText + e.Message + e.StackTrace;
				moDebug.WriteLn("   - " + errText, true);
				return false;
			}
		}

		//WORKAROUND for wcf. Old signatures need to stay (compatibility)
		private PDFAValidationResult GetDeserializedPdfAValidationResult(object resultXmlNodes)
		{
			// Used for the AEM650 client, which returns XmlNode[] instead of a typed result. Any
			// other object gives an empty result whose isPDFA is false and whose logs are null.
			var result = new PDFAValidationResult();
			var nodes = resultXmlNodes as System.Xml.XmlNode[];
			if (nodes != null)
			{
				result.validationLog = DeserializeBlob(GetNodeByName(nodes, "validationLog"));
				result.jobLog = DeserializeBlob(GetNodeByName(nodes, "jobLog"));
				result.isPDFA = Boolean.Parse(GetNodeByName(nodes, "isPDFA").InnerXml);
			}
			return result;
		}
		//WORKAROUND for wcf. Old signatures need to stay (compatibility)
		private BLOB DeserializeBlob(System.Xml.XmlNode blobNode)
		{
			// Fills only the four known child elements and ignores any others; binaryData arrives
			// as base64 text and is decoded to bytes.
			var result = new BLOB();
			foreach (System.Xml.XmlNode node in blobNode.ChildNodes)
				switch (node.LocalName)
				{
					case "remoteURL": result.remoteURL = node.InnerXml; break;
					case "attachmentID": result.attachmentID = node.InnerXml; break;
					case "binaryData": result.binaryData = Convert.FromBase64String(node.InnerXml); break;
					case "contentType": result.contentType = node.InnerXml; break;
				}
			return result;
		}

		//WORKAROUND for wcf. Old signatures need to stay (compatibility)
		private PDFAConversionResult GetDeserializedToPdfAResult(object resultXmlNodes)
		{
			// Same pattern for toPDFA results. A missing child element makes GetNodeByName return
			// null, so DeserializeBlob or the InnerXml read throws, and the calling method's catch
			// handles it.
			var result = new PDFAConversionResult();
			var nodes = resultXmlNodes as System.Xml.XmlNode[];
			if (nodes != null)
			{
				result.PDFADocument = DeserializeBlob(GetNodeByName(nodes, "PDFADocument"));
				result.isPDFA = Boolean.Parse(GetNodeByName(nodes, "isPDFA").InnerXml);
				result.conversionLog = DeserializeBlob(GetNodeByName(nodes, "conversionLog"));
				result.jobLog = DeserializeBlob(GetNodeByName(nodes, "jobLog"));
			}
			return result;
		}
		//WORKAROUND for wcf. Old signatures need to stay (compatibility)
		private System.Xml.XmlNode GetNodeByName(System.Xml.XmlNode[] nodes, string name) {
			// SingleOrDefault returns null when no node has the name and throws
			// InvalidOperationException when two nodes do.
			return nodes.SingleOrDefault(item => item.LocalName == name);
		}

		/// <summary>
		/// Converts to PDF/A and then validates the result. The return value only says that a
		/// non-empty document came back, while isValid carries the validation outcome separately;
		/// both callers check the return value first and isValid second.
		/// </summary>
		public bool ConvertByDocConverterService(byte[] input, string fileName, out byte[] output, out string errText, out bool isValid)
		{
			errText = "";
			output = null;
			isValid = false;

			try
			{
				moDebug.WriteLn("   - creating blob");
				var blob = new BLOB();
				blob.binaryData = input;

                moDebug.WriteLn("   - blob binaryData length: " + (blob.binaryData == null ? "0" : blob.binaryData.Length.ToString()));

				// The regular client is created even on the AEM650 route, so the 2PDFA URL must be
				// set either way; it is also the client passed to the validation below.
				using (DocConverterServiceService wsClient = this.CreateDocConverterServiceWSClient())
				{  
					AdobeLCConvToPDFA.PDFAConversionOptionSpec options = new PDFAConversionOptionSpec();
					// Target compliance comes from the parameters, with PDF/A-1b as default. Only
					// 1b and 2b are mapped, so any other value leaves options.compliance at its
					// default.
					var pdfCompliance = GSupportCommon.GetOutputPdfTypeFromParams(InputParams, PdfType.PDFA_1b);
					if (pdfCompliance.HasValue)
						switch (pdfCompliance.Value)
						{
							case PdfType.PDFA_1b:
								moDebug.WriteLn("  - PDFAConversionOptionSpec_Compliance.PDFA_1B");
								options.compliance = PDFAConversionOptionSpec_Compliance.PDFA_1B;
								break;
							case PdfType.PDFA_2b:
								moDebug.WriteLn("  - PDFAConversionOptionSpec_Compliance.PDFA_2B");
								options.compliance = PDFAConversionOptionSpec_Compliance.PDFA_2B;
								break;
						}
					options.resultLevel = PDFAConversionOptionSpec_ResultLevel.SUMMARY;
					options.verify = true;
					moDebug.WriteLn("   - calling DocConverterService toPDFA");
					if (InputParams.GetParam(GConParams.ParametersEnum.gin_pdf_alcamos, false))
					{
						using (AEM650DocConverterService.DocConverterServiceService wsClient650 = this.CreateAEM650DocConverterServiceWSClient())
						{
							object result650 = wsClient650.toPDFA(blob, options);
							AdobeLCConvToPDFA.PDFAConversionResult result = GetDeserializedToPdfAResult(result650);
							output = GetOutputData(result.PDFADocument);
						}
					}
					else
					{
						AdobeLCConvToPDFA.PDFAConversionResult result = wsClient.toPDFA(blob, options);
						output = GetOutputData(result.PDFADocument);
					}


					moDebug.WriteLn(String.Format("   - output size: " + (output == null ? 0 : output.Length)));

					string validationError = "";
					moDebug.WriteLn("   - ValidityTest");
					// A null output makes validation throw on the MemoryStream, and the catch
					// below then reports the whole step as failed.
					var validationResult = ValidityTest(wsClient, null, output, out validationError);
					moDebug.WriteLn("   - Validity result" + validationResult.Result);
					isValid = validationResult.Result;

					return (output != null) && output.Length != 0;
				}
			}
			catch (Exception e)
			{
				errText = errText + e.Message + e.StackTrace;
				moDebug.WriteLn("Failed to convert by DocConverterService");
				moDebug.WriteLn(e);


				return false;
			}
		}

		/// <summary>
		/// Read from InputParams on every access, defaulting to PDF/A-1b. It allows the distiller
		/// fallback only for 1b and makes ConvertFileToPdf reconvert valid output for 2b.
		/// </summary>
		PdfType? OutputPdfType
		{
			get
			{
				return GSupportCommon.GetOutputPdfTypeFromParams(InputParams, PdfType.PDFA_1b);
			}
		}

		/// <summary>
		/// Converts the PDF file to PDF/A file
		/// </summary>
		/// <param name="input">Source file contents as bytes array to Convert</param>
		/// <param name="fileName">Filename in User language</param>
		/// <param name="origExt">Original file extension </param>
		/// <returns>PDF/A file byte contents is returned, error message excess within {StringResult}</returns>
		public bool ConvertPdfToPdfA(byte[] input, string fileName, out byte[] output, out string errText, string origExt = "")
		{
			// output starts as the input, so with both services switched off the input itself is
			// returned, unless gin_ele_pvnpdfa is 0.
			errText = "";
			output = input;

			// Callers pass the source extension because fileName already ends in .pdf there; when
			// it is empty, fileName's own extension is used. It only feeds the only-one-attempt
			// check.
			if (string.IsNullOrEmpty(origExt))
				origExt = Path.GetExtension(fileName);

			try
			{
				// When called from ConvertFileToPdf, errText is the StringResult field itself, so
				// this line also clears errText.
				StringResult = string.Empty;

				bool bIsValid = false;
				bool bWasDistill = false;

				bool bUseDistill = m_bUseDistillerService;
				if (m_bUseDocConverterService) // if false, skip DocConverter and use Distiller
				{
					output = null;
					moDebug.WriteLn("   - ConvertByDocConverterService");
					for (var i = 0; i < WebMethodAttemptCount; i++)
					{
						if (i > 0 && m_oFileTypeOnlyOneAttempt.Contains(origExt.ToUpper().Trim('.'))) break;
						moDebug.WriteLn($"   - Attempt {i + 1}");
						// A false return here means the call itself failed, not that the result is
						// invalid; an invalid result just leads to the next attempt.
						if (!ConvertByDocConverterService(input, fileName, out output, out errText, out bIsValid))
						{
							// The distiller fallback is allowed only for PDF/A-1b; otherwise a
							// failed call ends the method with false. Each distilled result is
							// checked with a fresh DocConverterService client.
							if (bUseDistill && OutputPdfType == PdfType.PDFA_1b)
							{
								bWasDistill = true;
								moDebug.WriteLn("   - Result is NOT a PDF/A, try to convert by DistillerService");
								output = null;
								moDebug.WriteLn("   - ConvertByDistillerService");
								// Distilling starts from this method's input, not from an earlier
								// output. If no distilled result validates, the outer loop goes on
								// and may run this fallback again on its next failed call.
								for (var j = 0; j < WebMethodAttemptCount; j++)
								{
									if (j > 0 && m_oFileTypeOnlyOneAttempt.Contains(origExt.ToUpper().Trim('.'))) break;
									moDebug.WriteLn($"   - Attempt {j + 1}");
									if (ConvertByDistillerService(input, fileName, out output, out errText))
									{
										string vError = "";
										moDebug.WriteLn("   - creating ConverterService client");
										using (DocConverterServiceService wsClient = this.CreateDocConverterServiceWSClient()) 
										{
											bIsValid = ValidityTest(wsClient, null, output, out vError).Result;
											if (bIsValid)
											{
												errText = vError;
												break;
											}
										}
									}
								}
							}
							else
							{
								bIsValid = false;
								output = null;
								return false;
							}
						}

						if (bIsValid)
							break;

					}
				}

				if (bIsValid)
				{
					errText = ""; //some errors in distiller are OK was successfull validation
					moDebug.WriteLn("   - Result is PDF/A");
					return (output != null) && output.Length != 0;
				}

				// Second-chance distilling when DocConverterService returned invalid output or was
				// switched off; bWasDistill prevents repeating it after the in-loop fallback
				// already ran.
				if (!bWasDistill && bUseDistill) // dont make it second time 
				{
					if (OutputPdfType == PdfType.PDFA_1b)
					{
						moDebug.WriteLn("   - Result is NOT a PDF/A, try to convert by DistillerService");
						output = null;
						moDebug.WriteLn("   - ConvertByDistillerService");
						for (var i = 0; i < WebMethodAttemptCount; i++)
						{
							if (i > 0 && m_oFileTypeOnlyOneAttempt.Contains(origExt.ToUpper().Trim('.'))) break;
							moDebug.WriteLn($"   - Attempt {i + 1}");
							if (ConvertByDistillerService(input, fileName, out output, out errText))
							{
								string vError = "";
								moDebug.WriteLn("   - creating ConverterService client");
								using (var wsClient = this.CreateDocConverterServiceWSClient()) 
								{
									bIsValid = ValidityTest(wsClient, null, output, out vError).Result;
									if (bIsValid)
									{
										errText = vError;
										break;
									}
								}
							}
						}
					}

				}


				moDebug.WriteLn($"   - PDF is {(bIsValid ? "" : "NOT ")}valid PDF/A");

				// An unvalidated result is rejected only when gin_ele_pvnpdfa is 0. With its
				// default of 1, a non-empty output is returned as success even though it did not
				// pass the check.
				if (bIsValid)
				{
					errText = ""; //some errors in distiller are OK was successfull validation
				}
				else if (InputParams.GetParamNum(GConParams.ParametersEnum.gin_ele_pvnpdfa, 1) == 0)
				{
					errText = GResources.GetResourceText(29550021); //29550021|Pdf not passed Pdf/A validity test
					return false;
				}

				return (output != null) && output.Length != 0;
			}
			catch (Exception coException)
			{
				// Every exception, including GNonFatalException from validation, is rethrown here
				// as a GException, so callers of this method get an exception rather than false.
				errText = errText + coException.Message + coException.StackTrace;
				moDebug.WriteLn("   - " + errText, true);
				throw new GException(29500005, 29550018, coException, coException.Message); //29500005  |Internal server error  //29550018  |Cannot convert pdf to pdfa  -> {0}
			}
		}

		/// <summary>
		/// Make "Validity" test to pdf document
		/// </summary>
		/// <param name="file">Stream to PDF file for validity test</param>
		/// <param name="valErr">Int the case of failed test, the results of fail is part of this object</param>
		/// <returns>Input file is valid as is indicated in out parameter show or not show indication about invalidity.</returns>
		public PdfValidationResult ValidityTest(Stream file, out string valErr)
		{
			// Creates a DocConverterService client per call. GNonFatalException passes through
			// unchanged, and any other exception, such as the one for a blank 2PDFA URL, is
			// wrapped in one.
			try
			{
				using (DocConverterServiceService wsClient = this.CreateDocConverterServiceWSClient())
				{
					moDebug.WriteLn("ValidityTest");
					return ValidityTest(wsClient, file, null, out valErr);
				}
			}
			//catch ods GNonFatalException a next je seznamu Plug in v GPdfValidator tak aby neprobehnuti nasledujici iterace tak aby vyjde z cyklu.
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GNonFatalException(29500007, 29550020, ex, ex.Message); //29500007  |Internal server error  //29550020  |Cannot validate the PDF results -> {0}
			}
		}

		/// <summary>
		/// Reads the PDF/A conformance claimed in the file header and validates against exactly
		/// that level with detailed results. It returns the service verdict together with the
		/// validation log text when validation fails; file is used when given, otherwise bytes.
		/// </summary>
		private PdfValidationResult ValidityTest(DocConverterServiceService service, Stream file, byte[] bytes, out string valErr)
		{
			valErr = "";
			try
			{
				PdfValidationResult result = null;
				moDebug.WriteLn("CheckPdfAHeader");
				if (file != null)
					result = GPdfValidator.CheckPdfAHeader(file, "", moDebug);
				else
					using (var ms = new MemoryStream(bytes))
						result = GPdfValidator.CheckPdfAHeader(ms, "", moDebug);

				var vSettings = new AdobeLCConvToPDFA.PDFAValidationOptionSpec();
				// Only 1b, 2b and 3b are sent to the service; any other conformance returns a
				// failed result without a service call.
				if (result.Conformance == PdfType.PDFA_1b)
					vSettings.compliance = AdobeLCConvToPDFA.PDFAValidationOptionSpec_Compliance.PDFA_1B;
				else if (result.Conformance == PdfType.PDFA_2b)
					vSettings.compliance = AdobeLCConvToPDFA.PDFAValidationOptionSpec_Compliance.PDFA_2B;
				else if (result.Conformance == PdfType.PDFA_3b)
					vSettings.compliance = AdobeLCConvToPDFA.PDFAValidationOptionSpec_Compliance.PDFA_3B;
				else
					return new PdfValidationResult(PdfValidationPlugin.AdobeLiveCycle, false, $"Nepodporovaný typ shody s normou [{result.Conformance}] pro validaci", true);


				vSettings.resultLevel = PDFAValidationOptionSpec_ResultLevel.DETAILED;
				// gin_pdf_alciur, default true, sets ignoreUnusedResource on the validation
				// options.
				vSettings.ignoreUnusedResource = InputParams.GetParam(GConParams.ParametersEnum.gin_pdf_alciur, true);

				var blob = new BLOB();
				if (file != null)
					blob.binaryData = file.StreamToBytes();
				else
					blob.binaryData = bytes;

				moDebug.WriteLn($"   - blob binaryData length: {(blob.binaryData == null ? 0 : blob.binaryData.Length)}");

				PDFAValidationResult resultService;

				// On the AEM650 route the service argument is not used, and a separate client does
				// the validation.
				if (InputParams.GetParam(GConParams.ParametersEnum.gin_pdf_alcamos, false)) // recomandation of AEM
				{
					using (AEM650DocConverterService.DocConverterServiceService wsClient650 = this.CreateAEM650DocConverterServiceWSClient())
					{
						moDebug.WriteLn("   - validating PDF - calling AEM650 DocConverterService.isPDFA");
						var result1 = wsClient650.isPDFA(blob, vSettings);
						resultService = GetDeserializedPdfAValidationResult(result1);
					}
				}
				else
				{
					moDebug.WriteLn("   - validating PDF - calling DocConverterService.isPDFA");
					resultService = service.isPDFA(blob, vSettings);
				}

				moDebug.WriteLn($"isPDFA: {resultService.isPDFA}");
				// The validation log is fetched only on failure, and it may arrive inline or need
				// downloading.
				if (!resultService.isPDFA)
				{
					moDebug.WriteLn("GetStringFromBlob");
					valErr = GetStringFromBlob(resultService.validationLog.binaryData, resultService.validationLog.remoteURL);
					moDebug.WriteLn(valErr);
				}
				return new PdfValidationResult(PdfValidationPlugin.AdobeLiveCycle, resultService.isPDFA, valErr, true);
			}
			catch (GNonFatalException gex)
			{
				// GNonFatalException is rethrown as it is, and other errors become
				// GNonFatalException, so this method ends either with a result or with that one
				// exception type.
				this.moDebug.WriteLn("GNonFatalException: " + gex.Message);
				throw;
			}
			catch (Exception ex)
			{
				this.moDebug.WriteLn("Exception: " + ex.Message);
				throw new GNonFatalException(29500006, 29550020, ex, ex.Message); //29500006  |Internal server error - validity result is fail  //29550020  |Cannot validate the PDF results -> {0}
			}
		}

		/// <summary>
		/// Returns the document bytes of a DocConverterService BLOB, or null when the BLOB itself
		/// is null.
		/// </summary>
		private byte[] GetOutputData(AdobeLCConvToPDFA.BLOB blob)
		{
			moDebug.WriteLn("[GAdobeLCGenerator - GetOutputData]");
			if (blob == null)
				return (null);

			return GetDataFromBlob(blob.binaryData, blob.remoteURL);
		}



		/// <summary>
		/// Same lookup for log BLOBs, decoded as UTF-8 text.
		/// </summary>
		private string GetLog(AdobeLCConvToPDFA.BLOB blob)
		{
			moDebug.WriteLn("[GAdobeLCGenerator - GetLog]");
			if (blob == null)
				return (null);

			return GetStringFromBlob(blob.binaryData, blob.remoteURL);
		}



		/// <summary>
		/// Finds the named map item and returns its bytes; null when no matching item exists.
		/// </summary>
		private byte[] GetOutputData(AdobeLCGenToPdf.mapItem[] itemsset, string MapItemID)
		{
			moDebug.WriteLn("[GAdobeLCGenerator - GetOutputData]");
			AdobeLCGenToPdf.BLOB blob = this.GetBlob(itemsset, MapItemID);

			if (blob == null)
				return (null);

			return GetDataFromBlob(blob.binaryData, blob.remoteURL);
		}

		/// <summary>
		/// Returns the first item whose trimmed key equals MapItemID regardless of case and whose
		/// value is non-null, so a key " ConvertedDoc " matches "CONVERTEDDOC". The cast throws
		/// when the value is another type.
		/// </summary>
		private AdobeLCGenToPdf.BLOB GetBlob(AdobeLCGenToPdf.mapItem[] itemsset, string MapItemID)
		{
			AdobeLCGenToPdf.BLOB blob = null;

			if (itemsset != null)
			{
				foreach (AdobeLCGenToPdf.mapItem coItem in itemsset)
				{
					if (coItem.key.ToString().Trim().ToUpper() == MapItemID.Trim().ToUpper() && coItem.value != null)
					{
						blob = (AdobeLCGenToPdf.BLOB) coItem.value;
						break;
					}
				}
			}

			return blob;
		}


		/// <summary>
		/// Inline bytes win. An empty array counts as missing and triggers a download from
		/// remoteURL, which yields null when that URL is blank.
		/// </summary>
		byte[] GetDataFromBlob(byte[] binaryData, string remoteURL)
		{
			if (binaryData != null && binaryData.Length > 0)
				return binaryData;

			return DownloadUrlData(remoteURL);

		}

		/// <summary>
		/// Same preference as GetDataFromBlob, followed by UTF-8 decoding; when neither source
		/// yields data, GetString receives null and throws.
		/// </summary>
		string GetStringFromBlob(byte[] binaryData, string remoteURL)
		{
			byte[] dataFromBlob = null;
			if (binaryData != null && binaryData.Length > 0)
				dataFromBlob = binaryData;

			if (dataFromBlob == null)
				dataFromBlob = DownloadUrlData(remoteURL);

			return Encoding.UTF8.GetString(dataFromBlob);
		}

		/// <summary>
		/// Reads the whole response into memory in 50000-byte chunks until Read returns 0. Returns
		/// null for a null or blank URL and for an empty response.
		/// </summary>
		private byte[] DownloadUrlData(string sURL)
		{
			int BufferSize = 50000;
			int readBytes = 0;
			byte[] result = new byte[BufferSize];
			byte[] data = null;
			if (sURL != null && sURL.Trim().Length > 0)
			{
				System.Net.WebRequest wr = System.Net.WebRequest.Create(sURL);
				using (Stream s = wr.GetResponse().GetResponseStream())
				using (MemoryStream ms = new MemoryStream())
				{
					do
					{
						readBytes = s.Read(result, 0, BufferSize);
						if (readBytes > 0)
						{
							ms.Write(result, 0, readBytes);
						}
					} while (readBytes != 0);

					// ms sits at its end after writing, so it is rewound before copying into an
					// array of exactly its length.
					if (ms.Length > 0)
					{
						ms.Seek(0, SeekOrigin.Begin);
						data = new byte[ms.Length];
						ms.Read(data, 0, data.Length);
					}
				}
			}

			return data;
		}

	}
}
