/*
 * Holds signature-level verification settings and a lazily built result, and derives
 * per-certificate configurations from them. CreateSingleCertificateVerifConfig builds a
 * GCertificateVerifyConfig for one certificate. It copies the shared base settings into that
 * config but keeps the config's own time window, and it adjusts the CRL options when OCSP cannot
 * be used. The copying constructor rebuilds a signature config from an existing one with a new end
 * time and a given result, and takes its certificate chain from that result.
 */
using System;
using System.Collections.Generic;
using Telvovio.DocConv.Common;
using Telvovio.Security.Service;

namespace Telvovio.Support.SignVerify
{
	/// <summary>
	/// Context for sertificate verification (parsed certificate chan + certificate timestamps + ocsp responses)
	/// </summary>
	[Serializable]
	public class GSignatureVerifyConfig : GSignatureVerifyConfigBase
	{
		private GSignatureVerificationInfo m_Result;
		public  GThreadSafeList<GSignatureCrucialTime> AvailableCrucialTimes =new GThreadSafeList<GSignatureCrucialTime>();
		

		public GSignatureVerifyConfig( DateTime verificationTime, DateTime? verifyToTime, IsAuthorityTrustedDelegate isAuthTrustedDel) : base(verificationTime, verifyToTime, isAuthTrustedDel)
		{
		}


		public GSignatureVerificationInfo Result
		{
			get {
				// A null Result, whether from the start or from the setter, is replaced on the
				// next read by a new info that carries the current Logger.
				if (m_Result == null)
				{
					m_Result = new GSignatureVerificationInfo();
					m_Result.Logger = Logger;
				}
				
				return m_Result;
			}
			set { m_Result = value; }
		}


		/// <summary>
		/// Vytvori config pro konkretni certifikat z certifikatu podpisujiciho
		/// </summary>
		/// <param name="certVerifInfo"></param>
		/// <param name="chain"></param>
		/// <param name="verifyTo"></param>
		/// <returns></returns>
		public GCertificateVerifyConfig CreateSingleCertificateVerifConfig( GCertificateValidationInfo certVerifInfo, GCertificateChain chain, DateTime? verifyTo =null)
		{
			//kopirovat OcspResponsesEmbeddedInSignature a CrlsEmbeddedInSignature z hlavniho configu GSignatureVerifyConfig!!!!

			GCertificateVerifyConfig confForTimestampVerif =
				new GCertificateVerifyConfig( certVerifInfo, VerificationTime, verifyTo??VerificationTime, IsAuthorityTrustedDel );

			// The constructor sets the new config's times from verifyTo, or from VerificationTime
			// when verifyTo is null. They are saved here and written back after the property copy,
			// so copying this config's base settings cannot replace that window; for example, a
			// verifyTo of noon keeps the value the constructor derived from noon.
			var verificationTimeFromCtor = confForTimestampVerif.VerificationTime;
			var verifyToTimeUtcFromCtor = confForTimestampVerif.VerifyToTimeUtc;
			GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>( this, confForTimestampVerif );
			confForTimestampVerif.VerificationTime = verificationTimeFromCtor;
			confForTimestampVerif.VerifyToTimeUtc = verifyToTimeUtcFromCtor;

			//GLOBALNI NASTAVENI - DO KONFIGURACE Z ROOT CONFIGU
			if ( !confForTimestampVerif.OcspEnabled || confForTimestampVerif.Certificate.OCSPAddresses == null ||
			     confForTimestampVerif.Certificate.OCSPAddresses.Length == 0 )
			{
				// This applies only when the copied settings disable OCSP or the certificate lists
				// no OCSP address; if the last CRL may be used, the config switches to
				// UseXHourOldCrl with a publish interval of zero hours.
				if ( confForTimestampVerif.CanVerifyUsingLastCrl )
				{
					confForTimestampVerif.UseXHourOldCrl = true;
					confForTimestampVerif.CrlPublishIntervalHours = 0;
				}
			}

			// Reading Result here creates it if it is null, so the new config then receives the
			// embedded collections of a fresh result.
			confForTimestampVerif.OcspResponsesEmbeddedInSignature = this.Result.OcspResponsesEmbeddedInSignature; //obsahuje z hlavniho configu vsechny OCSP embeddovany uvnitr dok - ale to taky nejspis nezajima nikoho
			confForTimestampVerif.CrlsEmbeddedInSignature = this.Result.CrlsEmbeddedInSignature; //obsahuje z hlavniho configu vsechny CRL embeddovany uvnitr dok - ale to taky nejspis nezajima nikoho

			//treba si zaznamenat cestu certifikatu
			if ( chain != null )
			{
				// The chain is stored as DTOs in the order GetSortedChain(false) returns them;
				// with a null chain this block leaves CertificateChain untouched.
				List<GCertificateInfoDTO> arrPath = new List<GCertificateInfoDTO>();
				foreach ( GCertificate certPart in chain.GetSortedChain( false ) )
				{
					arrPath.Add( new GCertificateInfoDTO(certPart ));
				}

				confForTimestampVerif.CertificateChain = arrPath.ToArray();
			}

			return confForTimestampVerif;
		}


		/// <summary>
		/// ONLY FOR SERIALIZATION !
		/// </summary>
		[Obsolete("ONLY FOR SERIALIZATION !")]
		public GSignatureVerifyConfig()
			:base(DateTime.Now, null, null)
		{
			
		}

		/// <summary>
		/// The verification time and trust delegate go to the base constructor, the listed
		/// connection, revocation and store settings are copied one by one, and info becomes
		/// Result. info must not be null, because its CertVerifications are read below.
		/// </summary>
		public GSignatureVerifyConfig(GSignatureVerifyConfig config, GSignatureVerificationInfo info, DateTime verifyToTime)
			: base(config.VerificationTime, verifyToTime, config.IsAuthorityTrustedDel)
		{
			AdditionalOcspUrlsDel = config.AdditionalOcspUrlsDel;
			AdditionalCertificates = config.AdditionalCertificates;
			CrlPublishIntervalHours = config.CrlPublishIntervalHours;
			GetCrlForVerifDel = config.GetCrlForVerifDel;
			SaveDownloadedCrlDel = config.SaveDownloadedCrlDel;
			IsAuthorityTrustedDel = config.IsAuthorityTrustedDel;
			OcspEnabled = config.OcspEnabled;
			RevocationFlag = config.RevocationFlag;
			RevocationMode = config.RevocationMode;
			UseXHourOldCrl = config.UseXHourOldCrl;
			CanUseCurrentCrl = config.CanUseCurrentCrl;
			VerifyMethod = config.VerifyMethod;
			VerificationTime = config.VerificationTime;
			VerifyToTimeUtc = VerifyToTimeUtc;
			Proxy = config.Proxy;
			WsLoginCertificateThumbprint = config.WsLoginCertificateThumbprint;
			Password = config.Password;
			URL = config.URL;
			User = config.User;

			Result = info;

			LoadCertificatesFromStoreUsingDotNet = config.LoadCertificatesFromStoreUsingDotNet;
			GatewayType = config.GatewayType;
			CacheCertificateStore = config.CacheCertificateStore;

			List<GCertificateInfoDTO> arrPath = new List<GCertificateInfoDTO>();
			// Only entries that have CertificateInfo are kept, in list order; for example, three
			// verifications where the second has none give a two-element chain.
			foreach (GCertificateValidationInfo certVerifInfoLoop in info.CertVerifications)
			{
				if (certVerifInfoLoop.CertificateInfo != null)
				{
					arrPath.Add(certVerifInfoLoop.CertificateInfo);
				}
			}
			CertificateChain = arrPath.ToArray();

		}
	}
}
