/*
 * Signs a document through a separately run signing web service and merges what the service
 * returns back into the caller's GSignCreateConfig, which every signing method takes by ref and
 * changes in place. There are three signing paths. SignFileOnDks sends the file as a stream, with
 * a serialized config and a token from GenerateDksToken. CreateRemoteSignature pings the signer
 * service, fetches a certificate chain when none is set, and can wrap the remote call in local
 * preparation and completion steps done by GFileSigner. When SgnWebServiceCheckTemplate is set, it
 * hands off to CreateRemoteSignatureOld, which finds a template name through
 * GetRemoteSignTemplateName, GetRemoteSignTemplate, GetRemoteSignInfo and GetTemplatesFromWsSgn.
 * On failure, the signing paths add a failed Timestamp attempt item when AddTimestamp is set, then
 * throw.
 */
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using System;
using System.Xml;
using System.IO;
using Telvovio.General;
using System.Data;
using Telvovio.Security.Service;
using System.Net;
using Telvovio.Support.Sign.GSignerWebReference;

namespace Telvovio.Support.Sign
{
	/// <summary>
	/// Trida slouzi k zapecetovani dokumentu pomoci webove sluzby, ktera je provozovana zvlast.
	/// </summary>
	public class GRemoteSign : GCertStoreBasedObject
	{
		#region Constructors
		/// <summary>
		/// Both the certificate store and the logger are optional and are passed unchanged to the
		/// base class.
		/// </summary>
		public GRemoteSign(IGCertificateStore store = null, IGDocConvLog logger = null) : base(store, logger)
		{
		}
		#endregion Constructors

		#region Methods
		/// <summary>
		/// Mutates config in place. Every exception raised inside, including the GExceptions thrown
		/// for a null or failed result, is caught below and wrapped again as E_DKSSignFail with the
		/// inner exception kept.
		/// </summary>
		internal void SignFileOnDks(ref GSignCreateConfig config)
		{
			try
			{
				Logger.WriteLn($"Creating token");
				GDksAuthToken token = GenerateDksToken(config.SgnWebServiceCertificateUser, config.SgnWebServiceCertificateUserGroup);
				// The EzCert prefix is stripped before serialization, so the service receives the
				// bare thumbprint. For example, the prefix followed by "AB12" becomes "AB12".
				if (config.CertificateThumbprint.StartsWith(EzCheckType.EzCert))
				{
					config.CertificateThumbprint = config.CertificateThumbprint.Substring(EzCheckType.EzCert.Length);
				}
				Logger.WriteLn($"Creating parameters");
				GCommandParameters cmdParam = new GCommandParameters
				{
					Prm_Template = GCommandParameters.TemplateType.SIGN_FILE,
					Prm_SourceFileExtension = Path.GetExtension(config.FileToSign.FileName),
					Prm_Timeout = config.SgnWebServiceTimeout,
					Prm_OcspEnabled = true,
					Prm_UseCurrentCrl = true,
					Prm_VerifyToSigningTimeEnabled = true,
					Prm_Token = GDksAuthToken.GenerateToken(token.Properties)
				};
				GCommandParameters outParam;
				string resultCode;
				byte[] outputDoc;
				// The file bytes are copied into the stream first, and only then is Release called
				// on FileToSign, before the config is serialized. Serializing therefore happens
				// after the release, while the stream still holds the data that is sent.
				using (Stream inDoc = GIOSupport.BytesToStream(config.FileToSign.GetFileData()))
				{
					config.FileToSign.Release();
					Logger.WriteLn($"Serializing signature configuration");
					cmdParam.Prm_SignCreateConfig = SYSALIXCommon.SerializeObject<GSignCreateConfig>(config);

					GDocConvClient wsClient = new GDocConvClient(config.SgnWebServiceUrl, true, config.SgnWebServiceUser, config.SgnWebServicePassword, config.SgnWebServiceUseNtlm);
					Logger.WriteLn($"Sending file to DKS");
					string resultDetail;
					wsClient.ProcessDocumentSync(config.SgnWebServiceUrl, inDoc, cmdParam, out outParam, out outputDoc, out resultCode, out resultDetail);
				}
				// A null outParam means no usable reply and throws with resultCode. A reply with
				// Prm_OperationSuccess false throws with the service's result text.
				if (outParam != null)
				{
					if (outParam.Prm_OperationSuccess)
					{
						XmlDocument doc = new XmlDocument();
						WriteLn($"Loading result XML");
						doc.LoadXml(outParam.Prm_SignCreateConfig);
						WriteLn($"Deserializing XML");
						GSignCreateConfig result = GXmlWorker.DeserializeXml<GSignCreateConfig>(doc);
						WriteLn(result.ToString());
						// The document returned alongside the reply takes precedence as the signed
						// file. The file stored inside the returned config is used only when no
						// document came back. In both cases the extension comes from the returned
						// config.
						if (outputDoc != null)
						{
							config.SignedFile.Set(outputDoc, result.SignedFile.Extension);
						}
						else if (result.SignedFile.IsSet())
						{
							config.SignedFile.Set(result.SignedFile.GetFileData(), result.SignedFile.Extension);
						}
						// These optional fields are copied only when the service returned a value,
						// so values already in config are not overwritten with null.
						// SignedFileExtension, by contrast, is always copied.
						if (result.DataPreparedForDistributedSignature != null)
						{
							config.DataPreparedForDistributedSignature = result.DataPreparedForDistributedSignature;
						}
						if (result.DistributivelySignedPreparedData != null)
						{
							config.DistributivelySignedPreparedData = result.DistributivelySignedPreparedData;
						}
						if (result.ExternalSignatureData != null)
						{
							config.ExternalSignatureData = result.ExternalSignatureData;
						}
						if (result.ExternalTimestampData != null)
						{
							config.ExternalTimestampData = result.ExternalTimestampData;
						}
						config.SignedFileExtension = result.SignedFileExtension;
						// Attempt log items from the service are appended to the caller's list,
						// not substituted for it.
						if (result.SgnAttemptLogItems != null)
						{
							foreach (GSignatureAttemptLogItem item in result.SgnAttemptLogItems)
							{
								config.SgnAttemptLogItems.Add(item);
							}
						}
					}
					else
					{
						WriteLn("Operation not succesfull. Error: {0}. Result text: {1}", resultCode, outParam.Prm_Resulttext);
						throw new GException(GCodes.E_DKSSignVerificationFailed, GCodes.M_DKSSignVerificationFailed, outParam.Prm_Resulttext);
					}
				}
				else
				{
					WriteLn("output params NULL !! Error: {0}", resultCode);
					throw new GException(GCodes.E_DKSSignFailed, GCodes.M_DKSSignVerificationFailed, resultCode);
				}
			}
			catch (Exception ex)
			{
				if (config.AddTimestamp)
				{
					config.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"DKS Error: {ex.Message}"));
				}
				WriteLn(ex, "Failed to sign file on DKS");
				throw new GException(GCodes.E_DKSSignFail, GCodes.M_DKSSignFailed, ex.Message, ex);
			}
		}
		/// <summary>
		/// Builds a token from the local IP address, the OS user name, a fresh GUID, the local time
		/// formatted to the second, and the given user and group. The GUID and the time make each
		/// call's token differ.
		/// </summary>
		internal static GDksAuthToken GenerateDksToken(string user, string userGroup)
		{
			GDksAuthToken result = new GDksAuthToken();
			result.SetPropertyValue(GDksAuthTokenProperties.ip, GSupportSignCommon.GetLocalIPAddress());
			result.SetPropertyValue(GDksAuthTokenProperties.machine_user, Environment.UserName);
			result.SetPropertyValue(GDksAuthTokenProperties.guid, Guid.NewGuid().ToString());
			result.SetPropertyValue(GDksAuthTokenProperties.time_generated, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			result.SetPropertyValue(GDksAuthTokenProperties.user_id, user);
			result.SetPropertyValue(GDksAuthTokenProperties.user_group, userGroup);
			return result;
		}
		/// <summary>
		/// When SgnWebServiceCheckTemplate is false, this uses the signer service directly.
		/// Otherwise it delegates to the template-based path. On success, signConfig may end up
		/// pointing at the config object returned by the service.
		/// </summary>
		internal void CreateRemoteSignature(ref GSignCreateConfig signConfig)
		{
			if (!signConfig.SgnWebServiceCheckTemplate)
			{
				try
				{
					// A separate GRemoteSign instance with the same certificate store, but no
					// logger, is used only to build the SOAP client.
					GSigner wsSgn = new GRemoteSign(GetCertificateStore()).CreateWsClient(signConfig);
					try
					{
						Logger.WriteLn("Ping");
						wsSgn.WSPing();
					}
					catch (Exception ex)
					{
						Logger.WriteLn(ex);
						// A failed ping is reported as a GException with a fixed code before any
						// certificate or signing work starts.
						throw new GException(29500045, GCodes.M_RemoteSignSvcFail, ex, ex.Message);
					}
					if (signConfig.CertificateThumbprint.StartsWith(EzCheckType.EzCert))
					{
						signConfig.CertificateThumbprint = signConfig.CertificateThumbprint.Substring(EzCheckType.EzCert.Length);
					}
					// The certificate is fetched only when no chain or top certificate is set. A
					// fetch error is only logged, which leaves the chain unset while signing
					// continues. A chain that cannot be completed is still assigned.
					if (signConfig.SigningCertChain == null || signConfig.SigningCertChain.TopCertificate == null)
					{
						GCertificate cert = new GCertificate();
						Logger.WriteLn("Getting certificate data [{0}]", signConfig.CertificateThumbprint);
						byte[] rawData = null;
						try
						{
							rawData = wsSgn.GetCertificate(signConfig.CertificateThumbprint);
						}
						catch (Exception ex)
						{
							Logger.WriteLn("Failed to get signing certificate from web service");
							Logger.WriteLn(ex);
						}
						if (rawData != null)
						{
							cert.RawData = rawData;
							GCertificateChain chn = new GCertificateChain(null);
							chn.Load(cert);
							string msg;
							if (!chn.TryCompleteChain(out msg))
							{
								Logger.WriteLn("Failed to complete certificate chain: {0}", msg);
							}
							signConfig.SigningCertChain = chn;
						}
					}
					// Pdf, PdfTst and PkcsPades always use distributed signing. Pkcs7 and Pades
					// use it only when DistributedSignature was already true. For these cases the
					// flag is forced on, and data is prepared locally only when none was prepared
					// earlier.
					if (signConfig.SignatureType == SignatureType.Pdf
						|| signConfig.SignatureType == SignatureType.PdfTst
						|| signConfig.SignatureType == SignatureType.PkcsPades
						|| (signConfig.DistributedSignature == true
							&& (signConfig.SignatureType == SignatureType.Pkcs7
								|| signConfig.SignatureType == SignatureType.Pades)))
					{
						signConfig.DistributedSignature = true;
						if (signConfig.DataPreparedForDistributedSignature == null)
						{
							Logger.WriteLn("Creating data for distributed signature");
							new GFileSigner(GetCertificateStore()).SignFile(ref signConfig);
						}
					}
					Logger.WriteLn("Signing on web service");
					// The service returns a new config object rather than filling in signConfig.
					GSignCreateConfig result = wsSgn.SignFile(signConfig);
					// The same test runs again. Because the flag was set above, every case matched
					// earlier still matches. The remotely signed data must then be completed
					// locally, and the missing data case throws.
					if (signConfig.SignatureType == SignatureType.Pdf
						|| signConfig.SignatureType == SignatureType.PdfTst
						|| signConfig.SignatureType == SignatureType.PkcsPades
						|| (signConfig.DistributedSignature == true
							&& (signConfig.SignatureType == SignatureType.Pkcs7
								|| signConfig.SignatureType == SignatureType.Pades)))
					{
						if (result.DistributivelySignedPreparedData != null)
						{
							Logger.WriteLn("Completing signature");
							new GFileSigner(GetCertificateStore(), Logger).SignFile(ref result);
						}
						else
						{
							Logger.WriteLn("Prepared data not signed distributively!");
							throw new GException(GCodes.E_DataNotSignedDistributively, GCodes.M_DataNotSignedDistributively);
						}
						// The caller's reference is replaced by the completed result, and the
						// distributed flag is cleared so that later processing treats the
						// signature as finished.
						signConfig = result;
						signConfig.DistributedSignature = false;
					}
					else
					{
						signConfig = result;
					}
					// The success entry is added to whichever config signConfig now points at,
					// which is the returned result.
					if (signConfig.AddTimestamp)
					{
						signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, $"TS OK: {signConfig.FileToSign.FileName}"));
					}
				}
				catch (Exception ex)
				{
					// The failure entry is added before rethrowing with throw;, which keeps the
					// original exception and its stack.
					if (signConfig.AddTimestamp)
					{
						signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"GTS Error: {ex.Message}"));
					}
					Logger.WriteLn(ex);
					throw;
				}
			}
			else
			{
				CreateRemoteSignatureOld(ref signConfig);
			}
		}
		/// <summary>
		/// The template-based path. A template name is resolved first, then the file is signed with
		/// WSMake, or with WSMakeSetTxt when visual sign text is present. The returned bytes are
		/// stored in a field chosen by SignatureType.
		/// </summary>
		internal void CreateRemoteSignatureOld(ref GSignCreateConfig signConfig)
		{
			try
			{
				NetworkCredential soapCredentials = new NetworkCredential(signConfig.SgnWebServiceUser, signConfig.SgnWebServicePassword);
				GSignerWSClient wsSgn = new GSignerWSClient(signConfig.SgnWebServiceUrl, soapCredentials, signConfig.SgnWebServiceProxy);

				try
				{
					wsSgn.WSPing();
				}
				catch (Exception ex)
				{
					throw new GException(29500003, GCodes.M_RemoteSignSvcFail, ex, ex.Message);
				}
				String wsTemplate = this.GetRemoteSignTemplateName(signConfig);
				// An empty template name raises a non-fatal exception. The catch below still logs
				// it and rethrows it.
				if (String.IsNullOrEmpty(wsTemplate))
				{
					throw new GNonFatalException(GCodes.E_RemoteNoSignTemplate, GCodes.M_RemoteNoSignTemplate);
				}
				byte[] sig = null;
				if (signConfig.VisualSignText == null)
				{
					String msg;
					if (!wsSgn.WSMake(wsTemplate, signConfig.SignReason, signConfig.FileToSign.FileData, out sig, out msg))
					{
						throw new GException(GCodes.E_RemoteSignFail, GCodes.M_RemoteSignInvalidParams, msg);
					}
				}
				else
				{
					string msg;
					if (!wsSgn.WSMakeSetTxt(wsTemplate, signConfig.VisualSignText.DoSerialize(), signConfig.SignReason, signConfig.FileToSign.FileData, out sig, out msg))
					{
						throw new GException(GCodes.E_RemoteSignSetTextFail, GCodes.M_RemoteSignInvalidParams, msg);
					}
				}
				// For Pkcs7 the bytes are an external signature, optionally followed by a local
				// TST timestamp. For Timestamp they are timestamp data. For every other type they
				// are the signed file, using the config's own SignedFileExtension.
				if (signConfig.SignatureType == SignatureType.Pkcs7)
				{
					signConfig.ExternalSignatureData = sig;
					if (signConfig.AddTimestamp)
					{
						GFileSigner fileSigner = new GFileSigner(GetCertificateStore());
						fileSigner.CreateTimeStampTst(ref signConfig);
					}
				}
				else
				{
					if (signConfig.SignatureType == SignatureType.Timestamp)
					{
						signConfig.ExternalTimestampData = sig;
					}
					else
					{
						signConfig.SignedFile.Set(sig, signConfig.SignedFileExtension);
					}
				}
				if (signConfig.AddTimestamp)
				{
					signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.OK, $"TS OK: {signConfig.FileToSign.FileName}"));
				}
			}
			catch (Exception ex)
			{
				if (signConfig.AddTimestamp)
				{
					signConfig.SgnAttemptLogItems.Add(new GSignatureAttemptLogItem(GSignatureAttemptType.Timestamp, GSignatureAttemptStatus.Failed, $"GTS Error: {ex.Message}"));
				}
				Logger.WriteLn(ex);
				throw;
			}
		}
		/// <summary>
		/// Builds the SOAP client from the URL and the user/password credentials. A proxy is set
		/// only when one is configured.
		/// </summary>
		public GSigner CreateWsClient(GSignCreateConfig config)
		{
			NetworkCredential soapCredentials = new NetworkCredential(config.SgnWebServiceUser, config.SgnWebServicePassword);
			GSigner wsSgn = new GSigner();
			wsSgn.Url = config.SgnWebServiceUrl;
			if (config.SgnWebServiceProxy != null)
			{
				wsSgn.Proxy = config.SgnWebServiceProxy.GetWebProxy();
			}
			wsSgn.Credentials = soapCredentials;
			return wsSgn;
		}
		/// <summary>
		/// Returns null when the URL is blank or when the ping or the template query throws. The
		/// error is only logged. The XML output of WSTemplatesFull is ignored.
		/// </summary>
		public DataTable GetTemplatesFromWsSgn(GSignCreateConfig config)
		{
			DataTable result = null;
			if (string.IsNullOrWhiteSpace(config.SgnWebServiceUrl))
			{
				return null;
			}
			try
			{
				GSigner wsSgn = CreateWsClient(config);
				wsSgn.WSPing();
				String xml = String.Empty;
				result = wsSgn.WSTemplatesFull(out xml);
			}
			catch (Exception ex)
			{
				WriteLn("Nepodařilo se načíst seznam elektronických značek: {0}", ex.Message);
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Any failure is logged and turned into a null result, so callers cannot tell an error
		/// apart from an unreachable service by the return value alone.
		/// </summary>
		public GCertificateInfoDTO[] GetAvailableCertificatesOnDks(GString url, GString user, GString password, bool useNtlm, GString certUser, GString certUserGroup)
		{
			try
			{
				GDksAuthToken token = GenerateDksToken(certUser, certUserGroup);
				GDocConvClient wsClient = new GDocConvClient(url, true, user, password, useNtlm);
				return wsClient.GetAvailableCertificates(url, token.GenerateEncodedString());
			}
			catch (Exception ex)
			{
				WriteLn(ex, "Failed to get certificates available on DKS.");
				return null;
			}
		}
		/// <summary>
		/// Ziskani profilu sifrovaciho klice s timto certifikatem v sifrovaci DB na WS
		/// </summary>
		public GRemoteSignInfo GetRemoteSignInfo(GSignCreateConfig signConfig, out string denialReason)
		{
			// The thumbprint is uppercased and trimmed. The EzCert prefix length is then cut from
			// this normalized copy, although the prefix test itself runs on the raw thumbprint.
			// denialReason starts as a generic message naming the thumbprint.
			string certThumb = signConfig.CertificateThumbprint.ToUpper().Trim();
			denialReason = GResources.GetResourceText(29550045, certThumb);
			if (signConfig.CertificateThumbprint.StartsWith(EzCheckType.EzCert))
			{
				certThumb = certThumb.Substring(EzCheckType.EzCert.Length);
			}
			// For DKS, the first certificate whose thumbprint occurs anywhere in the uppercased
			// configured thumbprint, prefix included, is returned. Certificates flagged
			// IcaRemoteSeal get that prefix on the returned thumbprint. If nothing matches, the
			// result is null and the generic reason stays.
			if (signConfig.SgnWebServiceType == GSgnWebserviceType.DKS)
			{
				Logger.WriteLn($"Checking certificates on DKS");
				GCertificateInfoDTO[] dksCertificates = GetAvailableCertificatesOnDks(signConfig.SgnWebServiceUrl, signConfig.SgnWebServiceUser, signConfig.SgnWebServicePassword, signConfig.SgnWebServiceUseNtlm, signConfig.SgnWebServiceCertificateUser, signConfig.SgnWebServiceCertificateUserGroup);
				if (dksCertificates != null)
				{
					Logger.WriteLn("Found count: {0}", dksCertificates.Length);
					foreach (GCertificateInfoDTO dksCert in dksCertificates)
					{
						if (signConfig.CertificateThumbprint.ToUpper().Contains(dksCert.Thumbprint))
						{
							return new GRemoteSignInfo(dksCert.IcaRemoteSeal == true ? EzCheckType.IcaRemoteSeal + dksCert.Thumbprint : dksCert.Thumbprint, GSgnWebserviceType.DKS)
							{
								Issuer = dksCert.Issuer,
								Subject = dksCert.Subject,
								DateFrom = dksCert.ValidFrom,
								DateTo = dksCert.ValidTo,
								PasswordProtected = dksCert.NeedsToEnterPassword,
								CertificateInfo = dksCert
							};
						}
					}
				}
				return null;
			}
			// A null or empty template table is reported with the ping-failed reason.
			DataTable tableTemplate = GetTemplatesFromWsSgn(signConfig);
			if (tableTemplate == null || tableTemplate.Rows.Count == 0)
			{
				denialReason = GResources.GetResourceText(GCodes.M_WSsgnPingFailed);
				return null;
			}
			foreach (DataRow row in tableTemplate.Rows)
			{
				GRemoteSignInfo result = new GRemoteSignInfo(row, GSgnWebserviceType.GSignerWcfService);
				if (result.CertThumb.ToUpper().Trim() == certThumb)
				{
					// Without the template check, the first row whose thumbprint matches is
					// returned as is.
					if (!signConfig.SgnWebServiceCheckTemplate)
					{
						return result;
					}
					// The reason is reset for each matching row and then built up from every check
					// that fails on that row.
					denialReason = "";
					if (signConfig.SignatureType.HasValue)
					{
						// The validity window is strict. A signing time exactly equal to DateFrom
						// or DateTo is rejected.
						if ((result.DateFrom < signConfig.SigningTime) && (result.DateTo > signConfig.SigningTime))
						{
							Boolean ok = true;
							switch (signConfig.SignatureType)
							{
								case SignatureType.Standard:
								case SignatureType.Pdf:
								case SignatureType.PdfTst:
								case SignatureType.PkcsPades:
									// For the PDF family, both a timestamp mismatch and a type
									// other than "Podpis PDF" are reported, so the reason can hold
									// two messages. Pkcs7 needs a detached "El.podpis" row and
									// leaves the reason empty on mismatch. Other types match no
									// case, and the loop moves on to the next row.
									if (result.AddTS != signConfig.AddTimestamp)
									{
										denialReason = GResources.GetResourceText(GCodes.M_RemoteSignMissingTS, signConfig.AddTimestamp ? GResources.GetResourceText(GCodes.M_RemoteSignMissingTSwith) : GResources.GetResourceText(GCodes.M_RemoteSignMissingTSwithout));
										ok = false;
									}
									if (result.TypeCol != "Podpis PDF")
									{
										denialReason += GResources.GetResourceText(GCodes.M_RemoteSignMissingType, "Podpis PDF", result.TypeCol);
										ok = false;
									}
									if (ok)
									{
										return result;
									}
									break;
								case SignatureType.Pkcs7:
									if (result.Detached && result.TypeCol == "El.podpis")
									{
										return result;
									}
									break;
							}
						}
						else
						{
							denialReason = GResources.GetResourceText(GCodes.M_CertExpiredDate);
						}
					}
					else
					{
						// When no signature type is set, the first row with a matching thumbprint
						// is accepted.
						return result;
					}
				}
			}

			return null;
		}
		/// <summary>
		/// Repeats the validity and type checks on the row found by GetRemoteSignInfo. For the PDF
		/// family it also requires PdfSgnType to be "Standard" for Standard signatures and "PAdES"
		/// for the others. Each failure throws a GNonFatalException: with the denial reason when no
		/// row matched, otherwise with the requested parameters.
		/// </summary>
		private string GetRemoteSignTemplate(GSignCreateConfig signConfig)
		{
			string denialReason;
			GRemoteSignInfo ezSignInfo = GetRemoteSignInfo(signConfig, out denialReason);
			if (ezSignInfo == null)
			{
				throw new GNonFatalException(29500042, 29550052, denialReason);
			}
			String pdfCheckType = signConfig.SignatureType == SignatureType.Standard ? "Standard" : "PAdES";
			if ((ezSignInfo.DateFrom < signConfig.SigningTime) && (ezSignInfo.DateTo > signConfig.SigningTime))
			{
				switch (signConfig.SignatureType)
				{
					case SignatureType.Standard:
					case SignatureType.Pdf:
					case SignatureType.PdfTst:
					case SignatureType.PkcsPades:
						if (ezSignInfo.AddTS == signConfig.AddTimestamp && ezSignInfo.TypeCol == "Podpis PDF" && ezSignInfo.PdfSgnType == pdfCheckType)
						{
							return ezSignInfo.TemplateCol;
						}
						break;
					case SignatureType.Pkcs7:
						if (ezSignInfo.Detached && ezSignInfo.TypeCol == "El.podpis")
						{
							return ezSignInfo.TemplateCol;
						}
						break;
				}
				
			}
			throw new GNonFatalException(29500006, GCodes.M_NoSignTemplateFound, signConfig.SignatureType, pdfCheckType, signConfig.AddTimestamp, signConfig.CertificateThumbprint);
		}
		/// <summary>
		/// A thumbprint that starts with the Template prefix already names the template. For
		/// example, the prefix followed by "X" yields "X" with no service lookup. Any other
		/// thumbprint goes through the full template search.
		/// </summary>
		internal String GetRemoteSignTemplateName(GSignCreateConfig signConfig)
		{
			String result = "";
			if (signConfig.CertificateThumbprint.StartsWith(EzCheckType.Template))
			{
				result = signConfig.CertificateThumbprint.Substring(EzCheckType.Template.Length);
			}
			else
			{
				result = GetRemoteSignTemplate(signConfig);
			}
			return result;
		}
		#endregion Methods
	}
}
