/*
 * Builds simulated CUD sandbox responses for test scenarios and supplies helpers for signed
 * containers and form files. GPsrCudDevSendBox picks one scenario by substring match and rewrites
 * SimulatedResponse and Overrides on the sandbox passed by ref. GPsrUtilsStatic pulls files out of
 * ASiC containers through GASiCParser and filters them by extension or by sniffing content with
 * IsXmlFile and IsPDF. It also unwraps an XMLData payload, so that
 * ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularem can report the forms it finds as Base64
 * entries on its DTO. The other helpers test message box ids, build form URLs and clean file
 * names.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Telvovio.Psr.Interface
{
	public static class GPsrCudDevSendBox
	{
		/// <summary>
		/// The branches are tested in order and only the first match runs, so a scenario text
		/// containing two keywords gets the earlier one. Text matching none of them leaves the
		/// sandbox untouched. For example, "CudProcessingError" sets an error SimulatedResponse and
		/// then turns on FakeSignatureValidation.
		/// </summary>
		public static void SetCUDDevSendboxPodleTestovacihoScenare(ref CudDevSandbox CudDevSandbox, GString testovaciScenare, GString kodChyby)
		{
			GString scenar = testovaciScenare;
			if (scenar.Contains("FakeSignatureValidation"))
			{
				GPsrCudDevSendBox.SetFakeSignature(ref CudDevSandbox, scenar);
			}
			else if (scenar.Contains("CudProcessingError"))
			{
				GPsrCudDevSendBox.SetCudProcessingError(ref CudDevSandbox, scenar, kodChyby);
				GPsrCudDevSendBox.SetFakeSignature(ref CudDevSandbox, scenar);
			}
			else if (scenar.Contains("DeliveryAcceptedNotificationRejected"))
			{
				GPsrCudDevSendBox.SetDeliveryAcceptedNotificationRejected(ref CudDevSandbox, scenar, kodChyby);
				GPsrCudDevSendBox.SetFakeSignature(ref CudDevSandbox, scenar);
			}
			else if (scenar.Contains("SetDeliveryResultNotification"))
			{
				GPsrCudDevSendBox.SetDeliveryResultNotification(ref CudDevSandbox, scenar);
				GPsrCudDevSendBox.SetFakeSignature(ref CudDevSandbox, scenar);
			}
			else if (scenar.Contains("DeliveryResultNotificationReturner"))
			{
				GPsrCudDevSendBox.SetDeliveryResultNotificationReturner(ref CudDevSandbox, scenar, kodChyby);
				GPsrCudDevSendBox.SetFakeSignature(ref CudDevSandbox, scenar);
			}
		}

		/// <summary>
		/// A new OverridesType replaces any earlier Overrides object, so override values set before
		/// this call are lost.
		/// </summary>
		public static void SetFakeSignature(ref CudDevSandbox CudDevSandbox, GString scenar)
		{
			CudDevSandbox.Overrides = new OverridesType();
			CudDevSandbox.Overrides.FakeSignatureValidation = true;
		}

		/// <summary>
		/// The built-in code is used when kodChyby is null or empty; otherwise the caller's code is
		/// placed into the CudProcessingErrorType. Each Set method replaces SimulatedResponse
		/// entirely.
		/// </summary>
		public static void SetCudProcessingError(ref CudDevSandbox CudDevSandbox, GString scenar, GString kodChyby)
		{
			GString chyba = "21000014";
			if (!(kodChyby == null) && !kodChyby.IsNullOrEmpty)
			{
				chyba = kodChyby;
			}
			CudDevSandbox.SimulatedResponse = new SimulatedResponseType();
			CudProcessingErrorType processErr = new CudProcessingErrorType();
			processErr.Code = chyba;
			CudDevSandbox.SimulatedResponse.Item = processErr;
		}

		/// <summary>
		/// With a caller code such as "X", both Data_Code and the appended details text carry "X";
		/// without one, the built-in code and its fixed description are used.
		/// </summary>
		public static void SetDeliveryAcceptedNotificationRejected(ref CudDevSandbox CudDevSandbox, GString scenar, GString kodChyby)
		{
			GString chyba = "22000001";
			GString popis = "zlyhala XSL-FO transformácia";
			if (!(kodChyby == null) && !kodChyby.IsNullOrEmpty)
			{
				chyba = kodChyby;
				popis = "Nedopadlo z duvodu testovací chyby:" + kodChyby;
			}
			CudDevSandbox.SimulatedResponse = new SimulatedResponseType();
			PostalNotificationsType res = new PostalNotificationsType
			{
				DeliveryAcceptedNotification = new DeliveryAcceptedNotificationType
				{
					Item = new DeliveryAcceptedRejectedType
					{
						Data_Code = chyba,
						Data_Details = popis
					}
				}
			};
			CudDevSandbox.SimulatedResponse.Item = res;
		}

		/// <summary>
		/// Builds a fully fixed response, an accepted delivery with reception number RN001 and a
		/// REPEATED attempt, so no caller input affects it.
		/// </summary>
		public static void SetDeliveryResultNotification(ref CudDevSandbox CudDevSandbox, GString scenar)
		{
			CudDevSandbox.SimulatedResponse = new SimulatedResponseType();
			PostalNotificationsType res = new PostalNotificationsType
			{
				DeliveryAcceptedNotification = new DeliveryAcceptedNotificationType
				{
					Item = new DeliveryAcceptedAcceptedType
					{
						Data_ReceptionNumber = "RN001"
					}
				},
				DeliveryResultNotification = new DeliveryResultNotificationType
				{
					General = new DeliveryResultGeneralType
					{
						Control_DeliveryAttempt = DeliveryResultGeneralTypeControl_DeliveryAttempt.REPEATED,
						Control_FillDeliveryStorageDate = true,
						Data_PostalBoxRecipient = false
					},
					Item = new DeliveryResultAcceptedType()
				}
			};
			CudDevSandbox.SimulatedResponse.Item = res;
		}

		/// <summary>
		/// Same accepted delivery, but the result is a returned item on the FIRST attempt, with
		/// Data_Code "2" unless kodChyby is non-empty.
		/// </summary>
		public static void SetDeliveryResultNotificationReturner(ref CudDevSandbox CudDevSandbox, GString scenar, GString kodChyby)
		{
			GString chyba = "2";
			if (!(kodChyby == null) && !kodChyby.IsNullOrEmpty)
			{
				chyba = kodChyby;
			}
			CudDevSandbox.SimulatedResponse = new SimulatedResponseType();
			PostalNotificationsType res = new PostalNotificationsType
			{
				DeliveryAcceptedNotification = new DeliveryAcceptedNotificationType
				{
					Item = new DeliveryAcceptedAcceptedType
					{
						Data_ReceptionNumber = "RN001"
					}
				},
				DeliveryResultNotification = new DeliveryResultNotificationType
				{
					General = new DeliveryResultGeneralType
					{
						Control_DeliveryAttempt = DeliveryResultGeneralTypeControl_DeliveryAttempt.FIRST,
						Control_FillDeliveryStorageDate = false,
						Data_PostalBoxRecipient = false
					},
					Item = new DeliveryResultReturnedType
					{
						Data_Code = chyba
					}
				}
			};
			CudDevSandbox.SimulatedResponse.Item = res;
		}
	}

	public static class GPsrUtilsStatic
	{
		public static bool IsEDeskMessageBoxId(GString testedString)
		{
			bool boResult = false;
			if (testedString != null && !testedString.IsNullOrWhiteSpace)
			{
				if (testedString.Value.StartsWith("rc://") || testedString.Value.StartsWith("ico://"))
				{
					boResult = true;
				}
			}
			return boResult;
		}

		/// <summary>
		/// Takes files from the last signature only, at index count minus one; three signatures
		/// read index 2. If a single file is present it wins whatever its name. Otherwise the first
		/// file whose extension contains "xml" or "xdcf" is returned, or null when there is none.
		/// </summary>
		public static OriginalSignedData GetFormFromAsic(byte[] asic)
		{
			OriginalSignedData ret = null;
			GASiCParser asiceParser = new GASiCParser();
			int signaturesCount = 1;
			// If parsing throws, the exception is swallowed and signaturesCount stays 1, so
			// signature index 0 is read.
			try
			{
				using (MemoryStream msZepAsice = new MemoryStream(asic))
				{
					signaturesCount = asiceParser.Parse(msZepAsice).ASiCSignatureCount;
				}
			}
			catch
			{

			}

			var sf = asiceParser.GetSignedFiles(asic, signaturesCount - 1);
			foreach (OriginalSignedData fileInAsice in sf)
			{
				//Když to je jednoducha asice kde je pouze 1 soubor tak to berem jako jsme nasli
				if (sf.Count == 1)
				{
					ret = fileInAsice;
					break;
				}

				if (System.IO.Path.HasExtension(fileInAsice.Filename))
				{
					string ext = System.IO.Path.GetExtension(fileInAsice.Filename);
					if (ext.ToLower().Contains("xml") || ext.ToLower().Contains("xdcf"))
					{
						ret = fileInAsice;
						break;
					}
				}
			}
			return ret;
		}

		public static List<Telvovio.Security.Service.OriginalSignedData> GetAllFilesFromAsic(byte[] asic)
		{
			List<Telvovio.Security.Service.OriginalSignedData> ret = new List<Telvovio.Security.Service.OriginalSignedData>();
			GASiCParser asiceParser = new GASiCParser();
			int signaturesCount = 1;
			try
			{
				using (MemoryStream msZepAsice = new MemoryStream(asic))
				{
					signaturesCount = asiceParser.Parse(msZepAsice).ASiCSignatureCount;
				}
			}
			catch
			{

			}
			// Walks from the highest signature index down to 0. A file already collected with the
			// same name and data length is skipped, so the copy from the higher index is kept.
			for (int i = signaturesCount - 1; i >= 0; i--)
			{
				var sf = asiceParser.GetSignedFiles(asic, i);
				foreach (OriginalSignedData fileInAsice in sf)
				{
					if (!ret.Any(item => item.Filename == fileInAsice.Filename && item.Data.Length == fileInAsice.Data.Length))
					{
						ret.Add(fileInAsice);
					}
				}
			}
			return ret;
		}

		public static List<Telvovio.Security.Service.OriginalSignedData> GetAllFormFilesFromAsic(byte[] asic)
		{
			// Keeps files whose extension GetTypSouboryDlePripony does not recognize, files with
			// no extension, and files whose extension contains "xml" or "xdcf". For example,
			// "a.dat" and "c" are kept while "b.pdf" is dropped.
			return GetAllFilesFromAsic(asic).Where(item => {
				string ext = System.IO.Path.GetExtension(item.Filename);
				if (!string.IsNullOrEmpty(ext) && ext != "" && GetTypSouboryDlePripony(ext) == TypSouboruDlePriponyPsr.neurceno)
				{
					return true;
				}
				if (string.IsNullOrEmpty(ext) || ext == "" || ext.ToLower().Contains("xml") || ext.ToLower().Contains("xdcf"))
				{
					return true;
				}
				return false;
			}).ToList();
		}

		public static List<Telvovio.Security.Service.OriginalSignedData> GetAllPDFFilesFromAsic(byte[] asic)
		{
			return GetAllFilesFromAsic(asic).Where(item => {
				string ext = System.IO.Path.GetExtension(item.Filename);
				// An unrecognized extension is treated like a missing one, so the file is judged
				// by its content; "scan.bin" is kept only if its bytes start with %PDF, while
				// "a.pdf" is kept on its name alone.
				if (!string.IsNullOrEmpty(ext) && ext != "" && GetTypSouboryDlePripony(ext) == TypSouboruDlePriponyPsr.neurceno)
				{
					ext = "";
				}
				if (!string.IsNullOrEmpty(ext) && ext != "" && (ext.ToLower().Contains("pdf")))
				{
					return true;
				}
				if (string.IsNullOrEmpty(ext) || ext == "")
				{
					if (IsPDF(item.Data))
					{
						return true;
					}
				}
				return false;
			}).ToList();
		}


		/// <summary>
		/// Returns the unwrapped XML when extraction yields bytes, and the original array when it
		/// yields null.
		/// </summary>
		public static byte[] GetDataFromOriginalSignedDataOrReturnData(byte[] data)
		{
			byte[] newData = GetDataFromOriginalSignedData(data);
			if (newData != null)
			{
				data = newData;
			}
			return data;
		}

		/// <summary>
		/// Strips a leading BOM, parses, and re-encodes the chosen element as UTF-8 text. Parse
		/// exceptions are not caught here and reach the caller.
		/// </summary>
		public static byte[] GetDataFromOriginalSignedData(byte[] data)
		{
			byte[] retData = null;
			data = RemoveFirstBadCharFromBytes(data);
			XElement extElement = GetXElementFromOriginalSignedData(data);
			if (extElement != null)
			{
				string xml = extElement.ToString();
				retData = System.Text.Encoding.UTF8.GetBytes(xml);
			}
			return retData;
		}

		/// <summary>
		/// The XMLData element is matched by local name in any namespace, and its first descendant
		/// element, the wrapped payload, is returned. Without XMLData the document's first element
		/// is returned. More than one XMLData element makes SingleOrDefault throw.
		/// </summary>
		public static XElement GetXElementFromOriginalSignedData(byte[] data)
		{
			XElement extElement = null;
			var xmlText = System.Text.Encoding.UTF8.GetString(data);
			using (TextReader tr = new StringReader(xmlText))
			{
				XDocument doc = XDocument.Load(tr);

				var txml = doc.Descendants().SingleOrDefault(p => p.Name.LocalName == "XMLData");
				if (txml != null)
				{
					extElement = txml.Descendants().First();
				}
				if (extElement == null)
				{
					extElement = doc.Descendants().First();
				}
			}
			return extElement;
		}

		/// <summary>
		/// Decodes as UTF-8, drops a leading U+FEFF and re-encodes, so invalid byte sequences are
		/// also replaced by the decoder. An empty array makes Substring throw.
		/// </summary>
		public static byte[] RemoveFirstBadCharFromBytes(byte[] data)
		{
			string str = System.Text.Encoding.UTF8.GetString(data);
			if (str.Substring(0, 1) == "\uFEFF")
			{
				str = str.Substring(1, str.Length - 1);
			}
			byte[] newBites = System.Text.Encoding.UTF8.GetBytes(str);
			return newBites;
		}

		/// <summary>
		/// The error text starts as a resource message and is cleared to null only when at least
		/// one form is added. nalezeneFormulare is appended to, never cleared, so earlier entries
		/// survive a repeated call.
		/// </summary>
		public static ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularem(ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto dto)
		{
			if (dto.nalezeneFormulare == null)
			{
				dto.nalezeneFormulare = new List<ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto>();
			}
			dto.chybovaHlaska = GResources.GetResourceText(31962003);
			// The lowercased, trimmed extension chooses the branch. The .asic family lists
			// contained forms and is not editable, .xml or .xdcf becomes a single editable entry,
			// and anything else is not editable with the error text kept.
			string ext = System.IO.Path.GetExtension(dto.fileName).Lower().Trim();
			if (ext == ".asic" || ext == ".asice" || ext == ".asics")
			{
				dto.lzeEditovat = false;
				dto.isAsicForm = true;
				var filesFromAsic = GPsrUtilsStatic.GetAllFormFilesFromAsic(dto.data);
				if (filesFromAsic != null)
				{
					foreach (OriginalSignedData file in filesFromAsic)
					{
						bool isNaZnamoXML = false;
						string extFile = System.IO.Path.GetExtension(file.Filename.Trim());
						// An unrecognized extension is cleared so the content decides. For
						// example, "form.dat" holding well-formed XML counts as a form, while
						// ".XML" is recognized and then matched after lowercasing.
						if (!string.IsNullOrEmpty(extFile) && extFile != "" && GetTypSouboryDlePripony(extFile) == TypSouboruDlePriponyPsr.neurceno)
						{
							extFile = "";
						}
						if (string.IsNullOrEmpty(extFile) || extFile == "")
						{
							if (GPsrUtilsStatic.IsXmlFile(file.Data))
							{
								isNaZnamoXML = true;
							}
						}
						if (isNaZnamoXML || extFile.Lower() == ".xml" || extFile.Lower() == ".xdcf")
						{
							// Each file has its own try block, so an XML that fails to parse is
							// logged and skipped while the remaining files are still processed.
							try
							{
								byte[] data = file.Data;
								//Ukaždé XML převedu
								byte[] newData = GPsrUtilsStatic.GetDataFromOriginalSignedData(data);
								if (newData != null)
								{
									data = newData;
								}
								ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto nfdto = new ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto();
								nfdto.fileName = file.Filename;
								nfdto.fileDataBase64 = System.Convert.ToBase64String(data);
								// A fresh GUID is generated on every call, so the same file gets a
								// different id each time.
								nfdto.id = Guid.NewGuid().ToString();
								dto.nalezeneFormulare.Add(nfdto);
								dto.chybovaHlaska = GString.Null;
							}
							catch (Exception e)
							{
								Telvovio.General.IGLogger log = Telvovio.General.GLogManager.CurrentClassLogger();
								log.Error(e, "ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularem - V Asice bylo nalezeno XML které je nevalidní");
								log.Debug(" ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularem - V souboru " + dto.fileName + "  message: " + e.Message);
							}
						}
					}
				}
			}
			else if (ext == ".xml" || ext == ".xdcf")
			{
				// This branch has no try block, so a parse failure in
				// GetDataFromOriginalSignedData propagates to the caller.
				byte[] data = dto.data;
				//Ukaždé XML převedu
				byte[] newData = GPsrUtilsStatic.GetDataFromOriginalSignedData(data);
				if (newData != null)
				{
					data = newData;
				}
				ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto nfdto = new ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto();
				nfdto.fileName = dto.fileName;
				nfdto.fileDataBase64 = System.Convert.ToBase64String(data);
				nfdto.id = Guid.NewGuid().ToString();
				dto.nalezeneFormulare.Add(nfdto);
				dto.chybovaHlaska = GString.Null;
				dto.lzeEditovat = true;
			}
			else
			{
				dto.lzeEditovat = false;
			}

			return dto;
		}

		/// <summary>
		/// Loads the whole content with XmlDocument; any exception, including one on invalid or
		/// empty input, yields false.
		/// </summary>
		public static bool IsXmlFile(byte[] fileBytes)
		{
			try
			{
				string xmlContent = Encoding.UTF8.GetString(fileBytes);

				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xmlContent);
				return true;
			}
			catch (Exception)
			{
				//Není XML je to něco jiného ale nehází to žádnou chybu je to standard co mám normálně dělat na konci je return;
				return false;
			}
		}

		// Metoda pro kontrolu, norální přístup na datové pole.
		public static bool IsPDF(byte[] fileBytes)
		{
			try
			{
				if (fileBytes.Length < 4)
					return false;

				byte[] header = new byte[4];
				Array.Copy(fileBytes, header, 4);

				return Encoding.ASCII.GetString(header) == "%PDF";
			}
			catch (Exception)
			{
				return false;
			}
		}


		/// <summary>
		/// Metoda jen slouží k převedení ID a version na URL verze aby to odpovídalo instanční části URL
		/// </summary>
		/// <param name="pospID">ddd.ddd</param>
		/// <param name="pospVersion">123</param>
		/// <returns>URL na instanci formuláře</returns>
		public static GString GetFormUrlFromIDAndVersion(GString pospID, GString pospVersion)
		{
			string retUrl = "http://schemas.gov.sk/form/typXX/verzeXX";
			retUrl = retUrl.Replace("typXX", pospID);
			retUrl = retUrl.Replace("verzeXX", pospVersion);
			return new GString(retUrl);
		}


		/// <summary>
		/// Lowercases, trims and removes every dot before matching, so ".PDF", "pdf" and " .pdf "
		/// all give AdobePDF. Null, empty and unknown values give neurceno.
		/// </summary>
		public static TypSouboruDlePriponyPsr GetTypSouboryDlePripony(string pripona)
		{
			if (pripona == null || pripona == "") { return TypSouboruDlePriponyPsr.neurceno; }
			switch (pripona.ToLower().Trim().Replace(".", ""))
			{
				case "txt": return TypSouboruDlePriponyPsr.textovySimple;
				case "pdf": return TypSouboruDlePriponyPsr.AdobePDF;
				case "rtf":
				case "doc":
				case "docx": return TypSouboruDlePriponyPsr.WordDokument;

				case "xls":
				case "xlsx": return TypSouboruDlePriponyPsr.ExcelDokument;

				case "zip": return TypSouboruDlePriponyPsr.komprimovanyZIP;

				case "eml": return TypSouboruDlePriponyPsr.e_mail;

				case "p7s": return TypSouboruDlePriponyPsr.elPodpis;

				case "tst": return TypSouboruDlePriponyPsr.casRazitko;

				case "zfo":
				case "isds": return TypSouboruDlePriponyPsr.datovaZprava;

				//602
				case "fo": return TypSouboruDlePriponyPsr.Xml602;
				case "xml": return TypSouboruDlePriponyPsr.Xml;

				case "gif":
				case "tif":
				case "jpg":
				case "png":
				case "jpeg": return TypSouboruDlePriponyPsr.picture;
				case "p7m": return TypSouboruDlePriponyPsr.CAdES;

					//podepsane podání
				case "asic":
				case "asice": return TypSouboruDlePriponyPsr.ASiC;
				case "asics": return TypSouboruDlePriponyPsr.ASiC;
				case "xzep": return TypSouboruDlePriponyPsr.ZEP;
				case "htm":
				case "html": return TypSouboruDlePriponyPsr.Html;

				case "gfrm": return TypSouboruDlePriponyPsr.GFrm;
				case "xdcf": return TypSouboruDlePriponyPsr.Xdcf;
				default: return TypSouboruDlePriponyPsr.neurceno;
			}
		}



		/// <summary>
		/// HTML-decodes first so that encoded characters are also removed. For example,
		/// "a&amp;lt;b.txt" becomes "a&lt;b.txt" and then "ab.txt". '/' is always in the invalid
		/// file name set, so path separators are stripped.
		/// </summary>
		public static string FilePathDecodeBadChar(string filenameData)
		{
			filenameData = WebUtility.HtmlDecode(filenameData);
			string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
			var regex = new Regex("[" + Regex.Escape(invalidChars) + "]");
			filenameData = regex.Replace(filenameData, "");
			return filenameData;
		}
	}
}
