/*
 * Sends a document to the SecuSign validation web service through GSecuSign and converts the
 * returned XML report into a GFileSignatureVerificationInfo. ValidateSignatures deserializes the
 * DocInfo element and hands each signature to GetSigVerifyInfo. GetSigVerifyInfo maps the service
 * status to local validity values through GetTextFromStatus, adds the signer and chain
 * certificates, converts signature timestamps with GetTimestampVerifyInfo and records CRL and OCSP
 * data. The remaining helpers translate service enums, revocation sources and document types into
 * local types. Any failure ends in a GException that carries the file name.
 */
using System;
using System.Linq;
using System.Xml;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Support.SignVerify.S602;
using SignatureType = Telvovio.Security.Service.SignatureType;

namespace Telvovio.Support.SignVerify
{
	/// <summary>
	/// Validate signatures using SecuSign
	/// </summary>
	public class SecuSignValidate :GSBBObject
	{
		private  string m_WsUrl;
		private  string m_UserId;
		private  IPasswordSecret m_Password;

		private int? m_WsPort;



		//PROXY
		private  string m_ProxyUrl;
		private int? m_ProxyPort;

		private string m_AuthUserName;
		private GCertificate m_AuthCert;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="wsUrl"></param>
		/// <param name="userId"></param>
		/// <param name="password"></param>
		/// <param name="wsPort"></param>
		/// <param name="proxyUrl"></param>
		/// <param name="proxyPort"></param>
		/// <param name="authUserName"></param>
		/// <param name="authCert"></param>
		/// <param name="logger"></param>
		public SecuSignValidate( string wsUrl, string userId, IPasswordSecret password, int? wsPort, string proxyUrl, int? proxyPort, string authUserName, GCertificate authCert, IGDocConvLog logger  ) :base(logger)
		{
			// All connection and proxy values are stored here, but ValidateSignatures passes only
			// the URL, user id and password to GSecuSign.
			m_WsUrl=wsUrl;
			m_UserId=userId;
			m_Password=password;
			m_WsPort=wsPort;
			m_ProxyUrl = proxyUrl;
			m_ProxyPort=proxyPort;
			m_AuthUserName=authUserName;
			m_AuthCert=authCert;
		}


		/// <summary>
		/// Validates signatures
		/// </summary>
		/// <param name="file"></param>
		/// <param name="fileName"></param>
		/// <param name="verifyToTime"></param>
		/// <param name="canUseCurrentTime"></param>
		/// <param name="timeoutMs"></param>
		/// <returns></returns>
		public GFileSignatureVerificationInfo ValidateSignatures( byte[] file, string fileName, DateTime? verifyToTime, bool canUseCurrentTime, int timeoutMs )
		{
			try
			{
				// A new GSecuSign client is built on every call; the request passes the file, its
				// name, the timeout, verifyToTime and canUseCurrentTime, and it also returns a PDF
				// report through reportPdf.
				GSecuSign gsecuSign = new GSecuSign(m_WsUrl, m_UserId, m_Password, Logger );
				byte[] reportPdf;
				var report = gsecuSign.GetSignatureValidationReportXml( fileName, file, "", null, timeoutMs, verifyToTime, canUseCurrentTime, true, out reportPdf );

				// A null report is treated as a document without signatures, so an empty result
				// with no Report or ReportPdf is returned.
				if ( report==null )
				{
					return new GFileSignatureVerificationInfo(); //empty report - no signatures
				}
				XmlDocument reportXml = new XmlDocument();
				reportXml.Load( report.BytesToStream());
				// Only the first DocInfo element found anywhere in the report is used; it is
				// reloaded as a document of its own so that GXmlWorker can deserialize it into
				// DocInfo.
				XmlNode docInfoNode =  reportXml.SelectSingleNode( "//DocInfo" );
				
				GFileSignatureVerificationInfo returnInfo = new GFileSignatureVerificationInfo();

				

				try
				{
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(  docInfoNode.OuterXml );
					DocInfo docInfo = GXmlWorker.DeserializeXml<DocInfo>( doc );
					if ( docInfo.sigInfos.Length>0 )
					{
						// Each signature becomes one entry in Signatures, in report order.
						foreach ( var sigInfo in docInfo.sigInfos )
						{
							GSignatureVerifyResultDto signatureResult = this.GetSigVerifyInfo( docInfo, sigInfo );
							returnInfo.Signatures.Add( signatureResult );
						}
					}

					// The raw XML report bytes are kept alongside the parsed signatures.
					returnInfo.Report = report;
				}
				catch ( Exception )
				{
					// On a parse or conversion failure the DocInfo XML is logged before the
					// exception is rethrown, and the outer handler then wraps it.
					Logger.WriteLn(docInfoNode.OuterXml);
					throw;
				}



				returnInfo.ReportPdf = reportPdf;

				return returnInfo;
			}
			catch ( Exception ex)
			{
				// Every exception from the service call, XML loading or conversion, including a
				// GException from GetSigVerifyInfo, becomes a new GException built with the caught
				// exception and the file name.
				throw new GException( 29500018, 29550042, ex, fileName );
			}

		}


		/// <summary>
		/// Builds a result for one signature timestamp. Each certificate in its path becomes an
		/// entry named TIMESTAMP with empty validity text, and it gets a parsed certificate only
		/// when its data is non-empty. Validity is true only for VALID and VALID_WITH_WARNINGS. The
		/// type comes from the document type alone, so a timestamp in a PDF is typed Pdf.
		/// </summary>
		private GSignatureVerifyResultDto GetTimestampVerifyInfo( DocInfo docInfo, CmsInfo ts )
		{
			var output = new GSignatureVerifyResultDto();

			//parse certificate info
			foreach ( var certInfo in ts.certPath )
			{
				GCertificateValidationInfo certValidInfo = new GCertificateValidationInfo();
				if ( certInfo.Data != null && certInfo.Data.Length > 0 )
				{
					certValidInfo.Certificate = new GCertificate( certInfo.Data, null );
				}
				certValidInfo.CertValidityText = "";
				certValidInfo.SignatureName = "TIMESTAMP";

				output.CertVerifications.Add( certValidInfo );
			}

			//validation state
			output.Name = ts.message;
			output.SignatureValid = ts.status == CmsStatus.VALID || ts.status == CmsStatus.VALID_WITH_WARNINGS;
			output.SigningTimeUtc = ts.time;
			output.Type = GetSignatureType( docInfo, ts );

			return output;
		}

		/// <summary>
		/// Maps a service status to a localized reason text and four outputs. The certificate
		/// validities start as NotPerformed and signValidity as null, and each case overrides only
		/// what its status determines; for example, INVALID_HASH_FAILURE sets signValidity to false
		/// and ChybnyPodpis, while both certificate validities stay NotPerformed.
		/// </summary>
		private string GetTextFromStatus( CmsStatus status, out GCertificateValidity signingCertValidity, out bool? signValidity, out GCertificateValidity chainValidity, out GSignatureVerificationStatus completeStatus)
		{
			signingCertValidity = GCertificateValidity.NotPerformed;
			signValidity = null;
			chainValidity = GCertificateValidity.NotPerformed;

			switch ( status )
			{
				// GENERAL_ERROR and UNKNOWN return the same text (29550044) but different overall
				// statuses.
				case CmsStatus.GENERAL_ERROR:
					completeStatus = GSignatureVerificationStatus.IndeterminateWithServerProblems;
					return GResources.GetResourceText(29550044);

				case CmsStatus.INDETERMINATE_NO_CERTIFICATE_CHAIN_FOUND:
					completeStatus = GSignatureVerificationStatus.IndeterminateWithInsufficientTechReqs;
					signingCertValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					return GResources.GetResourceText(29550046);

				case CmsStatus.INDETERMINATE_NO_POE:
					chainValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					signingCertValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					completeStatus = GSignatureVerificationStatus.IndeterminateWithInsufficientTechReqs;
					return GResources.GetResourceText(29550047);

				case CmsStatus.INDETERMINATE_NO_SIGNER_CERTIFICATE_FOUND:
					completeStatus = GSignatureVerificationStatus.CertifikatNenalezen;
					return GResources.GetResourceText(29550051);

				case CmsStatus.INDETERMINATE_OUT_OF_BOUNDS_NO_POE:
					signingCertValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					completeStatus = GSignatureVerificationStatus.IndeterminateWithOutOfBoundsNoPoe;
					return GResources.GetResourceText(29550052);

				case CmsStatus.INDETERMINATE_REVOKED_CA_NO_POE:
					signingCertValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					chainValidity = GCertificateValidity.Revoked;
					completeStatus = GSignatureVerificationStatus.OdvolaniCertifikatuNeexistujiPlatneInformace;
					return GResources.GetResourceText(29550053);

				case CmsStatus.INDETERMINATE_REVOKED_NO_POE:
					signingCertValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					completeStatus = GSignatureVerificationStatus.ZneplatnenyCertifikat;
					return GResources.GetResourceText(29550054);

				case CmsStatus.INDETERMINATE_SIGNED_DATA_NOT_FOUND:
					completeStatus = GSignatureVerificationStatus.DokumentNenalezen;
					return GResources.GetResourceText(29550048);

				case CmsStatus.INDETERMINATE_TRY_LATER:
					signingCertValidity = GCertificateValidity.RevocationStateNotKnownTryLater;
					completeStatus = GSignatureVerificationStatus.IndeterminateWithServerProblems;
					return GResources.GetResourceText(29550055);

				case CmsStatus.INDETERMINATE_TRY_LATER_TSL_CONNECTION_ERROR:
					signingCertValidity = GCertificateValidity.RevocationStateNotKnownNoInternetTslConnection;
					completeStatus = GSignatureVerificationStatus.IndeterminateWithServerProblems;
					return GResources.GetResourceText(29550056);

				case CmsStatus.INDETERMINATE_UNKNOWN_SIGNING_TIME:
					completeStatus = GSignatureVerificationStatus.IndeterminateWithTimeProblems;
					return GResources.GetResourceText(29550057);

				case CmsStatus.INVALID_CHAIN_CONSTRAINTS_FAILURE:
					signingCertValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					chainValidity = GCertificateValidity.NoCrlOnlineOrCADisabled;
					completeStatus = GSignatureVerificationStatus.IndeterminateWithInsufficientTechReqs;
					return GResources.GetResourceText(29550058);

				case CmsStatus.INVALID_EXPIRED:
					signingCertValidity = GCertificateValidity.CertificateExpired;
					completeStatus = GSignatureVerificationStatus.VyprselaDobaPlatnostiCertifikatu;
					return GResources.GetResourceText(29550060);

				case CmsStatus.INVALID_FORMAT_FAILURE:
					completeStatus = GSignatureVerificationStatus.ChybaDat;
					return GResources.GetResourceText(29550062);

				case CmsStatus.INVALID_HASH_FAILURE:
					signValidity = false;
					completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
					return GResources.GetResourceText(29550050);

				// A not-yet-valid certificate gets the same validity and overall status as an
				// expired one; only the text differs.
				case CmsStatus.INVALID_NOT_YET_VALID:
					signingCertValidity = GCertificateValidity.CertificateExpired;
					completeStatus = GSignatureVerificationStatus.VyprselaDobaPlatnostiCertifikatu;
					return GResources.GetResourceText(29550061);

				case CmsStatus.INVALID_REVOKED:
					signingCertValidity = GCertificateValidity.Revoked;
					completeStatus = GSignatureVerificationStatus.ZneplatnenyCertifikat;
					return GResources.GetResourceText(29550049);

				case CmsStatus.INVALID_SIG_CONSTRAINTS_FAILURE:
					signValidity = false;
					completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
					return GResources.GetResourceText(29550063);

				case CmsStatus.INVALID_SIG_CRYPTO_FAILURE:
					signValidity = false;
					completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
					return GResources.GetResourceText(29550064);

				case CmsStatus.UNKNOWN:
					completeStatus = GSignatureVerificationStatus.Neurceno;
					return GResources.GetResourceText(29550044);

				// VALID returns an empty text, which GetSigVerifyInfo stores as the reason and as
				// the chain certificate texts; VALID_WITH_WARNINGS sets the same outputs but
				// returns a warning text.
				case CmsStatus.VALID:

					signingCertValidity = GCertificateValidity.Valid;
					signValidity = true;
					chainValidity = GCertificateValidity.Valid;
					completeStatus = GSignatureVerificationStatus.OK;
					return "";

				case CmsStatus.VALID_WITH_WARNINGS:

					signingCertValidity = GCertificateValidity.Valid;
					signValidity = true;
					chainValidity = GCertificateValidity.Valid;
					completeStatus = GSignatureVerificationStatus.OK;
					return GResources.GetResourceText(29550065);


				//NEW as of V-524
				case CmsStatus.INVALID_POLICY_PROCESSING_ERROR:
					// These statuses and any unlisted one share text 29550059, formatted with the
					// status value, so a status missing from this switch still yields a message
					// that names it.
					completeStatus = GSignatureVerificationStatus.IndeterminateWithServerProblems;
					return GResources.GetResourceText(29550059, status);

				case CmsStatus.INVALID_ESS_PROCESSING_ERROR:
					completeStatus = GSignatureVerificationStatus.IndeterminateWithServerProblems;
					return GResources.GetResourceText(29550059, status);

				case CmsStatus.INVALID_TIMESTAMP_ORDER_FAILURE:
					completeStatus = GSignatureVerificationStatus.ChybneCasoveRazitko;
					return GResources.GetResourceText(29550059, status);

				case CmsStatus.INVALID_UNKNOWN_COMMITMENT_TYPE:
					completeStatus = GSignatureVerificationStatus.Nepodporovano;
					return GResources.GetResourceText(29550059, status);

				case CmsStatus.INVALID_ATS_HASH_INDEX_FAILURE:
					signValidity = false;
					completeStatus = GSignatureVerificationStatus.ChybnyPodpis;
					return GResources.GetResourceText(29550059, status);

				// An unlisted status gives Neurceno, with the certificate and signature outputs
				// left at their initial values.
				default:
					completeStatus = GSignatureVerificationStatus.Neurceno;
					return GResources.GetResourceText(29550059, status);


			}



		}


		/// <summary>
		/// Builds the result for one signature: the signer certificate first, then every
		/// certificate of the path, then validity, time and type fields, timestamp children and
		/// revocation flags. Any exception is logged and replaced by a GException that is built
		/// without it.
		/// </summary>
		private GSignatureVerifyResultDto GetSigVerifyInfo( DocInfo docInfo, SigInfo sigInfo )
		{
			try
			{
				GSignatureVerifyResultDto output = new GSignatureVerifyResultDto();
				string sigStatus = this.GetTextFromStatus( sigInfo.status,
				                                           out var signCertValidity,
				                                           out var signValidity,
				                                           out var chainValidity,
				                                           out var signVerifStatus );

				//SIGNER INFORMATION
				GCertificateValidationInfo signCert = new GCertificateValidationInfo();
				// Without a signer certificate no signer entry is added, and the name then comes
				// from the first chain certificate below.
				if ( sigInfo.signCert != null )
				{
					signCert.Certificate = new GCertificate( sigInfo.signCert.Data, null );
					output.CertVerifications.Add( signCert );

					signCert.Validity = signCertValidity;
					// Name is taken from the signer certificate; the chain only supplies it when
					// no signer certificate is present.
					output.Name =
						signCert.CertificateName;
					// Only for these three statuses does the signer entry receive the status text;
					// for all other statuses this method sets no text on it.
					if ( sigInfo.status == CmsStatus.INDETERMINATE_OUT_OF_BOUNDS_NO_POE ||
					     sigInfo.status == CmsStatus.INVALID_CHAIN_CONSTRAINTS_FAILURE ||
					     sigInfo.status == CmsStatus.INDETERMINATE_REVOKED_NO_POE )
					{
						signCert.CertValidityText = sigStatus;
					}
				}

				//CHAIN (either jen s certifikatem podpisujiciho nebo i s CA)
				foreach ( var certInfo in sigInfo.certPath )
				{
					GCertificateValidationInfo certValidInfo = new GCertificateValidationInfo();
					// Each path certificate gets the chain validity and the same status text, so
					// for INVALID_REVOKED the chain entries keep NotPerformed while the signer
					// entry is Revoked.
					certValidInfo.Certificate = new GCertificate( certInfo.Data, null );
					output.CertVerifications.Add( certValidInfo );
					if ( string.IsNullOrEmpty( output.Name ) )
						output.Name = certValidInfo.CertificateName;
					certValidInfo.Validity = chainValidity;
					certValidInfo.CertValidityText = sigStatus;
				}

				output.SignatureValid = signValidity;
				output.Reason = sigStatus;
				// The eIDAS type is stored as its enum name.
				output.SignatureStandard = sigInfo.eidasType.ToString();
				// This overrides the signValidity assignment above, so SignatureValid ends true
				// only for VALID and VALID_WITH_WARNINGS and false for every other status,
				// including those where signValidity was null.
				output.SignatureValid = sigInfo.status == CmsStatus.VALID || sigInfo.status == CmsStatus.VALID_WITH_WARNINGS;
				output.SigningTimeUtc = sigInfo.time;
				output.Type = GetSignatureType( docInfo, sigInfo );
				output.VerificationError = sigInfo.message;
				output.VerificationPlugin = SignatureVerifyPluginType.SecuSignValidateWs;
				output.VerificationStatus = signVerifStatus;
				// VerifiedTo is the service's decisive moment, and GetVerifiedToTimeType
				// translates its source.
				output.VerifiedTo = sigInfo.DecisiveMoment;
				output.VerifiedToDateType = GetVerifiedToTimeType( sigInfo.DecisiveMomentSource );


				//NEW children
				if ( sigInfo.sigTimestamps != null && sigInfo.sigTimestamps.Length > 0 ) //pokud jsou nejake timestampy, tak pouzijeme jejich casove razitko
				{
					foreach ( var tsVerInfo in sigInfo.sigTimestamps )
					{
						output.AssociatedTimestampsDtos.Add( this.GetTimestampVerifyInfo( docInfo, tsVerInfo ) );
					}
				}
				else
				{
					output.SigningTimeUtc = sigInfo.timeFromComputerClock;
				} //pokud nejsou, tak musime pouzit cas z PC


				//CRL and OCSP revocation data
				foreach ( var revocData in sigInfo.crlPath )
				{
					// Revocation entries are matched by exact type strings, and an entry that is
					// neither CRL nor OCSP is ignored.
					if ( revocData.Type == "CRL" ) //nevim jak to vypada s DELTA CRL??? - ale v tomhle pripade jsou vracena vzdycky cela crl
					{
						if ( revocData.Data != null )
						{
							// Only CRLs from a source that counts as embedded are parsed and
							// added; Add returns the collection, which is stored back.
							if ( IsRevocationInfoEmbedded( revocData ) ) //pokud je rev info embedded
							{
								var crl = new GCRL( revocData.Data, (IGDocConvLog)null );
								output.CrlsEmbeddedInSignature = output.CrlsEmbeddedInSignature.Add( crl );
							}


							// A certificate is flagged whenever its CRL address contains the
							// distribution point, whether or not the CRL itself was embedded.
							// Every entry has a Certificate, because each one was created in this
							// method.
							foreach ( var certInfo in output.CertVerifications )
							{
								//pokud se Distr point shodujou s adresou v certifikatu, tak explicitne nastavime, ze bylo pouzito CRL, protoze nemame zadny PROCIT u SecuSignu
								if ( certInfo.Certificate.CRLAddress != null &&
								     certInfo.Certificate.CRLAddress.Contains( revocData.DistributionPoint ) )
								{
									certInfo.IsRevocationInfoEmbedded = true;
									certInfo.IsVerifiedByEmbeddedRevInfo = true;
								}
							}
						}
						else
						{
							Logger.WriteLn("CRL data not set!");
						}
					}
					else
					{
						if ( revocData.Type == "OCSP" ) //pokud je rev info typu OCSP
						{
							if ( revocData.Data != null )
							{
								// The OCSP response is parsed even when it is not embedded,
								// because its certificate serial is needed for the match below.
								var ocspResponse = new GOCSP( revocData.Data,null );

								//pokud je rev info embedded
								if ( IsRevocationInfoEmbedded( revocData ))
								{
									output.OcspResponsesEmbeddedInSignature = output.OcspResponsesEmbeddedInSignature.Add( ocspResponse);
								}

								// Unlike the CRL case, a certificate is flagged only when its OCSP
								// address contains the distribution point and its serial number
								// equals the response's serial.
								foreach ( var certInfo in output.CertVerifications )
								{
									//pokud se adresa a seriove cislo shoduji, tak je pouzit OCSP
									if ( certInfo.Certificate.OCSPAddress != null &&
									     certInfo.Certificate.OCSPAddress.Contains( revocData.DistributionPoint ) &&
									     ocspResponse.CertSerial == certInfo.Certificate.SerialNumber )
									{
										certInfo.IsRevocationInfoEmbedded = true;
										certInfo.IsVerifiedByEmbeddedRevInfo = true;
									}
								}
							}
							else
							{
								Logger.WriteLn("OCSP data not set!");
							}
						}
					}
				}

				return output;
			}
			catch ( Exception ex )
			{
				Logger.WriteLn(ex);
				throw new GException( 29500020, 29550066 );
			}
		}

		/// <summary>
		/// Returns true only for the PAdES DSS/VRI, CAdES signed-data and XAdES unsigned-properties
		/// sources; every other source counts as not embedded.
		/// </summary>
		private bool IsRevocationInfoEmbedded( RevocationData revocData )
		{
			if ( revocData.Source == RevocationDataSource.PADES_DSS_VRI
			     || revocData.Source == RevocationDataSource.CADES_SIGNED_DATA
			     || revocData.Source == RevocationDataSource.XADES_UNSIGNED_SIGNATURE_PROPERTIES )
			{
				return true;
			}

			return false;
		}

		private GVerifiedToTimeType GetVerifiedToTimeType( DecisiveMomentSource source )
		{
			// Four decisive-moment sources have a local equivalent, and any other value gives
			// Unspecified.
			switch ( source )
			{
				case DecisiveMomentSource.CUSTOM_VALIDATION_DATE:
					return GVerifiedToTimeType.UserDefined;
				case DecisiveMomentSource.TIMESTAMP:
					return GVerifiedToTimeType.AttachedTimestamp;
				case DecisiveMomentSource.VALIDATION_DATE:
					return GVerifiedToTimeType.VerificationTime;
				case DecisiveMomentSource.CLAIMED_TIME:
					return GVerifiedToTimeType.SignatureSigningTime;
			}

			return GVerifiedToTimeType.Unspecified;
		}

		/// <summary>
		/// Chooses the type from the document type alone; cmsInfo is not read, so all signatures
		/// and timestamps of one document share a type. For example, ASiC_E_CAdES_Tst and
		/// ASiC_S_CAdES give CAdES, EML and MSG give EML, and the listed form and office types, as
		/// well as any unlisted type, give Office2007.
		/// </summary>
		private SignatureType GetSignatureType( DocInfo docInfo, CmsInfo cmsInfo )
		{
			switch ( docInfo.docType )
			{
				case DocType.ASiC_E_CAdES_Tst:
					return SignatureType.CAdES;
				case DocType.ASiC_S_XAdES:
				case DocType.ASiC_E_XAdES:
					return SignatureType.XAdES;
				case DocType.ASiC_S_CAdES:
					return SignatureType.CAdES;
				case DocType.ASiC_S_Tst:
					return SignatureType.Timestamp_RFC3161;
				case DocType.CMSPKCS7:
					return SignatureType.Pkcs7;
				case DocType.CMSPKCS7Ext:
					return SignatureType.P7S;
				case DocType.EML:
				case DocType.MSG:
					return SignatureType.EML;
				case DocType.XML:
					return SignatureType.XML_Simple;
				case DocType.PDF:
					return SignatureType.Pdf; //default pdf signatura
				case DocType.XML602FORM:
				case DocType.XMLISDOC:
				case DocType.MS_WORD:
				case DocType.MS_EXCEL:
				case DocType.MS_PWR_PNT:
				case DocType.ODF:
					return SignatureType.Office2007;
				default:
					return SignatureType.Office2007;
			}
		}
	}
}
