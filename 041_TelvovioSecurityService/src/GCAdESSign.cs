/*
 * Turns parsed CMS signatures into plain result objects. GCAdESSign takes one signature and its
 * validation outcome and builds read-only arrays of certificates, timestamps, CRLs and OCSP
 * responses, plus the signing certificate serial and signing time. GCAdESSignInfo grows arrays one
 * item at a time. It collects certificates and CRLs, then appends a GCAdESSign for each signature
 * or error. It passes its accumulated certificates along so a signature that embeds none can still
 * find its signer. Certificates must therefore be added before the signatures that need them.
 */
using System;
using SBCMS;
using SBX509;
using SBXMLDefs;
using SBXMLSig;
using SBUtils;
using SBCertValid;
using SBAuthenticodeSign;
using SBConstants;
using SBConverter;
using SBHashTable;
using SBXMLEnc;
using SBTSP;
using SBASN1;
using SBCRL;
using SBOCSPClient;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.Security.Service
{
	public class GCAdESSign : GSBBObject
	{
        public GCAdESSign(IGSecServiceLog logger = null)
            : base(logger)
        {
        }

        /// <summary>
        /// The validation fields are stored before the null check. An error entry (sig null) keeps
        /// its text and code, but its arrays stay null.
        /// </summary>
        public void AssignSignature(TElCMSSignature sig, GCertificate[] allCadesCertificates,
															bool aIsValid, int aValidateResult, string aValidateErrorText)
		{
			mbIsValid = aIsValid;
			mnValidateResult = aValidateResult;
			msValidateErrorText = aValidateErrorText;

			if (sig == null)
				return;
			
			// signing certificate
			TElX509Certificate signCert = sig.FindSigningCertificate();
			// The serial comes from the signing certificate when one is found. Otherwise it is the
			// hex string of the signer's serial number.
			if (signCert != null)
			{
				m_SigningCertificate = new GCertificate(signCert);
				msSigningCertSerial = m_SigningCertificate.SerialNumber;
			}
			else
				msSigningCertSerial = GSecServiceCommon.BytesToHexaString(sig.Signer.SerialNumber);

			// signing time
			moSigningTime = sig.SigningTime;

			// timestamps
			moTimestams = new GTimeStampInfo[sig.TimestampCount];
			for (int i = 0; i < sig.TimestampCount; i++)
			{
				moTimestams[i] = new GTimeStampInfo(Logger);
				moTimestams[i].AssignCMSTs(sig.get_Timestamps(i), sig.CertificateValues);

				// Timestamp status is not checked one by one here; it follows the overall
				// validity, Verified when valid and NotSet otherwise.
				if (mbIsValid)
					moTimestams[i].SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Verified);
				else
					moTimestams[i].SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.NotSet);
			}

			// CRL
			moCRLs = new GCRL[sig.RevocationValues.CRLCount];
			for (int i = 0; i < sig.RevocationValues.CRLCount; i++)
			{
				TElCertificateRevocationList aCRL = (TElCertificateRevocationList) sig.RevocationValues.get_CRLs(i);
				moCRLs[i] = new GCRL(aCRL);
			}

			// OCSP
			moOCSPs = new GOCSP[sig.RevocationValues.OCSPResponseCount];
			for (int i = 0; i < sig.RevocationValues.OCSPResponseCount; i++)
			{
				TElOCSPResponse anOCSP = sig.RevocationValues.get_OCSPResponses(i);
				moOCSPs[i] = new GOCSP(anOCSP);
			}

			// certificates
			moCertificates = new GCertificate[0];

			// With no embedded certificates, the signer is looked up in the shared list by
			// thumbprint. The result holds at most that one certificate, marked Signing; if
			// several match, the last one wins. The shared object itself is flagged.
			if (sig.CertificateValues.Count == 0)
			{
				if (allCadesCertificates != null)
				{

					for (int i = 0; i < allCadesCertificates.Length; i++)
					{
						if (m_SigningCertificate.Thumbprint == allCadesCertificates[i].Thumbprint)
						{
							moCertificates = new GCertificate[1];
							moCertificates[0] = allCadesCertificates[i];
							moCertificates[0].Signing = true;
						}
					}
				}
			}
			else
			{
				// Embedded certificates are copied in order, and the one whose Thumbprint equals
				// the stored serial string is flagged as signing.
				moCertificates = new GCertificate[sig.CertificateValues.Count];
				for (int i = 0; i < sig.CertificateValues.Count; i++)
				{
					moCertificates[i] = new GCertificate();
					moCertificates[i].SBBCert = sig.CertificateValues.get_Certificates(i);
					if (msSigningCertSerial == moCertificates[i].Thumbprint)
						moCertificates[i].Signing = true;
				}
			}
		}

		public GTimeStampInfo[] Timestams
		{
			get { return moTimestams; }
		}

		public GCertificate [] Certificates
		{
			get { return moCertificates; }
		}

		public GCRL[] CRLs
		{
			get { return moCRLs; }
		}

		public GOCSP[] OCSPs
		{
			get { return moOCSPs; }
		}

		public string SigningCertSerial
		{
			get { return msSigningCertSerial; }
		}

		public bool IsValid
		{
			get { return mbIsValid; }
		}

		public int ValidateResult
		{
			get { return mnValidateResult; }
		}

		public string ValidateErrorText
		{
			get { return msValidateErrorText; }
		}

		public DateTime SigningTime
		{
			get
			{
				// Each read converts the stored time to UTC kind and writes it back before
				// returning it.
				moSigningTime = GSecServiceCommon.CheckDateTimeKind(moSigningTime, DateTimeKind.Utc).Value;
				return moSigningTime;
			}
		}

		private GTimeStampInfo [] moTimestams;
		private GCertificate [] moCertificates;
		private GCertificate m_SigningCertificate = null;
		private GCRL[] moCRLs;
		private GOCSP[] moOCSPs;
		private string msSigningCertSerial = "";
		private bool mbIsValid = false;
		private int mnValidateResult = 0;
		private string msValidateErrorText = "";
		private DateTime moSigningTime = DateTime.MinValue;
	}

	/// <summary>
	/// Every array stays null until its first add and then grows by exactly one element per call
	/// through Array.Resize.
	/// </summary>
	public class GCAdESSignInfo
	{
		public GCAdESSignInfo()
		{
		}

		/// <summary>
		/// The error text is chosen from the numeric validation result. The current certificate
		/// list goes with it, so certificates added later are not seen by this signature.
		/// </summary>
		public void AddSignInfo(TElCMSSignature sig, bool aIsValid, int aValidateResult)
		{
			if (moSignatures == null)
				moSignatures = new GCAdESSign [0];

			Array.Resize(ref moSignatures, moSignatures.Length + 1);
			moSignatures[moSignatures.Length - 1] = new GCAdESSign();
			moSignatures[moSignatures.Length - 1].AssignSignature(sig, moCertificates, aIsValid, aValidateResult, GetLastValidationError(aValidateResult)); // certifikaty, casove znacky...
		}

		/// <summary>
		/// Records an error as a signature entry with no CMS signature, marked invalid with code -1
		/// and the given text.
		/// </summary>
		public void AddError(string errtext)
		{
			if (moSignatures == null)					
				moSignatures = new GCAdESSign [0];

			Array.Resize(ref moSignatures, moSignatures.Length + 1);
			moSignatures[moSignatures.Length - 1] = new GCAdESSign();
			moSignatures[moSignatures.Length - 1].AssignSignature(null, moCertificates, false, -1, errtext); // certifikaty, casove znacky...
		}

		public void AddCertificate(TElX509Certificate aSBBCert)
		{
			if (moCertificates == null)
				moCertificates = new GCertificate [0]; 

			Array.Resize(ref moCertificates, moCertificates.Length + 1);
			moCertificates[moCertificates.Length - 1] = new GCertificate();
			moCertificates[moCertificates.Length - 1].SBBCert = aSBBCert;
		}

		public void AddCRL(TElCertificateRevocationList sbbcrl)
		{
			if (moCRLs == null)
			{
				moCRLs = new GCRL [0]; 
			}

			Array.Resize(ref moCRLs, moCRLs.Length + 1);
			moCRLs[moCRLs.Length - 1] = new GCRL(sbbcrl);
		}

		/// <summary>
		/// Codes 0 through 15 each map to a fixed resource text. Any other value, including -1,
		/// falls back to one default text.
		/// </summary>
		private string GetLastValidationError(int err)
		{
			if (err == 0)
				return GResources.GetResourceText(23420232);

			if (err == 1)
				return GResources.GetResourceText(23420233);

			if (err == 2)
				return GResources.GetResourceText(23420074);

			if (err == 3)
				return GResources.GetResourceText(23420234);

			if (err == 4)
				return GResources.GetResourceText(23420210);

			if (err == 5)
				return GResources.GetResourceText(23420211);

			if (err == 6)
				return GResources.GetResourceText(23420235);

			if (err == 7)
				return GResources.GetResourceText(23420213);

			if (err == 8)
				return GResources.GetResourceText(23420236);

			if (err == 9)
				return GResources.GetResourceText(23420237);

			if (err == 10)
				return GResources.GetResourceText(23420238);

			if (err == 11)
				return GResources.GetResourceText(23420239);

			if (err == 12)
				return GResources.GetResourceText(23420140);

			if (err == 13)
				return GResources.GetResourceText(23420240);

			if (err == 14)
				return GResources.GetResourceText(23420241);

			if (err == 15)
				return GResources.GetResourceText(23420242);

			return GResources.GetResourceText(23420075);
		}
		
		/// <summary>
		/// Only the signatures are cleared. Certificates and CRLs remain, so later AddSignInfo
		/// calls still search them.
		/// </summary>
		public void ClearSignInfos()
		{
			moSignatures = null;
		}

		public GCertificate [] Certificates
		{
			get
			{
				return moCertificates;
			}
		}

		public GCRL[] CRLs
		{
			get
			{
				return moCRLs;
			}
		}

		public GOCSP[] OCSPs
		{
			get
			{
				return moOCSPs;
			}
		}

		public GCAdESSign[] Signatures
		{
			get
			{
				return moSignatures;
			}
		}

		public bool IsError
		{
			get
			{
				return mbIsError;
			}
			set
			{
				mbIsError = value;
			}
		}

		public string ErrorText
		{
			get
			{
				return msErrorText;
			}
			set
			{
				msErrorText = value;
			}
		}

		private GCAdESSign []  moSignatures;
		private GCertificate [] moCertificates;
		private GCRL[] moCRLs;
		private GOCSP[] moOCSPs;
		private bool mbIsError = false;
		private string msErrorText = "";
	}
}
