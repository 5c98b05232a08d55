/*
 * Wraps an OCSP response: raw bytes or a loaded TElOCSPResponse are stored in moData and parsed
 * once. Parsing copies the produced-at time and the signature validity, and, when the response
 * holds exactly one single response, that certificate's serial, status, revocation data and update
 * times. Every constructor and the Data setter go through Parse, then ParseSingleResponse, then
 * FillValues, so the getters only read cached fields. The response status, OCSP status and
 * download error text are set by the caller and never read from the response.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using SBCore;
using SBOCSPClient;
using SBPKICommon;
using System;

namespace Telvovio.Security.Service
{
	[Serializable]
	public class GOCSP : GSBBObject, System.IDisposable
	{
		/// <summary>
		/// FillValues casts the library's CertStatus straight to this enum, so the member order
		/// must match the library's numbering.
		/// </summary>
		public enum OcspCertStatusEnum
		{
			Good,
			Revoked,
			Unknown
		}
		/// <summary>
		/// Each value is a single bit, so the set cast from RevocationReasons may combine several
		/// reasons.
		/// </summary>
		public enum OcspRevocationReasonEnum
		{
			Unspecified = 0x1,
			KeyCompromise = 0x2,
			CACompromise = 0x4,
			AffiliationChanged = 0x8,
			Superseded = 0x10,
			CessationOfOperation = 0x20,
			CertificateHold = 0x40,
			Obsolete1 = 0x80,
			RemoveFromCRL = 0x100,
			PrivilegeWithdrawn = 0x200,
			AACompromize = 0x400
		}
		private int mnResponseStatus = 0;
		private int mnOocspStatus = 0;
		private byte[] moData;
		private string msDownloadErrorText = "";
		private TSBCMSSignatureValidity moValidity = TSBCMSSignatureValidity.csvInvalid;
		private string moSerialNumber = "";
		private OcspCertStatusEnum moCertStatus = OcspCertStatusEnum.Unknown;
		private System.DateTime m_ProducedAt = System.DateTime.MinValue;
		private System.DateTime moThisUpdate = System.DateTime.MinValue;
		/// <summary>
		/// Stays null when the response carries no usable next-update time.
		/// </summary>
		private System.DateTime? moNextUpdate = null;
		private OcspRevocationReasonEnum moRevocationReasons = OcspRevocationReasonEnum.Unspecified;
		private System.DateTime moRevocationTime = System.DateTime.MinValue;

		public GOCSP(IGDocConvLog logger = null) : base(logger)
		{
			return;
		}

		public GOCSP(int responsestatus, int ocspstatus, byte[] bytesResponse, string aDownloadErrorText, IGDocConvLog logger = null) : base(logger)
		{
			msDownloadErrorText = aDownloadErrorText;
			mnResponseStatus = responsestatus;
			mnOocspStatus = ocspstatus;
			Parse(bytesResponse);
		}

		public GOCSP(byte[] bytesResponse, IGDocConvLog logger = null) : base(logger)
		{
			Parse(bytesResponse);
		}

		private void Parse(TElOCSPResponse OcspResponse)
		{
			int lnLen = 0;
			// The first Save, with a length of zero, reports the needed size in lnLen. The buffer
			// is then allocated, filled by the second Save and trimmed to the length actually
			// written.
			OcspResponse.Save(ref moData, 0, ref lnLen);
			moData = new byte[lnLen];
			OcspResponse.Save(ref moData, 0, ref lnLen);
			Array.Resize(ref moData, lnLen);

			ParseSingleResponse(OcspResponse);
		}

		internal GOCSP(TElOCSPResponse OcspResponse, IGDocConvLog logger = null) : base(logger)
		{
			Parse(OcspResponse);
		}

		public override string ToString()
		{
			return string.Format("Cert. serial: {0}, produced at: {1}, this update: {2}, next update: {3}", CertSerial, GSecServiceCommon.DateToLocalWithOffset(ProducedAt), GSecServiceCommon.DateToLocalWithOffset(ThisUpdate), GSecServiceCommon.DateToLocalWithOffset(NextUpdate));
		}

		private void Parse(byte[] ocspResponse)
		{
			// The caller's array is kept by reference, not copied. A null array fails at
			// moData.Length.
			moData = ocspResponse;
			using(TElOCSPResponse lcResponse = new TElOCSPResponse())
			{
				lcResponse.Load(ocspResponse, 0, moData.Length);
				ParseSingleResponse(lcResponse);
			}
		}

		/// <summary>
		/// With two or more single responses none is copied, so CertSerial stays empty and
		/// CertStatus stays Unknown, yet ContainsSingleRespose is still true.
		/// </summary>
		private void ParseSingleResponse(TElOCSPResponse response)
		{
			m_ProducedAt = response.ProducedAt;
			moValidity = response.Validate();
			if (response.ResponseCount == 1)
			{
				TElOCSPSingleResponse lcSingleResponse = response.get_Responses(0);
				FillValues(lcSingleResponse);
			}

			ContainsSingleRespose = response.ResponseCount > 0;
		}

		public bool ContainsResponse
		{
			get
			{
				return (moData != null);
			}
		}

		public bool ContainsSingleRespose { get; protected set; }

		private void FillValues(TElOCSPSingleResponse singleResponse)
		{
			if (singleResponse != null)
			{
				moSerialNumber = GSecServiceCommon.BytesToHexaString(singleResponse.SerialNumber);
				moCertStatus = (OcspCertStatusEnum)singleResponse.CertStatus;
				moRevocationReasons = (OcspRevocationReasonEnum)singleResponse.RevocationReasons;
				moThisUpdate = singleResponse.ThisUpdate;
				try
				{
					// Years up to 1900 count as absent. An exception while reading NextUpdate also
					// leaves moNextUpdate null.
					if (singleResponse.NextUpdate.Year > 1900)
						moNextUpdate = singleResponse.NextUpdate;
				}
				catch (Exception)
				{
				}
				moRevocationTime = singleResponse.RevocationTime;
			}
		}

		/// <summary>
		/// Code 0 and codes 79873 to 79881 map to consecutive resource ids 23420144 to 23420153.
		/// Any other code gets the generic text with the number appended, so 5 yields the generic
		/// text followed by " (5)".
		/// </summary>
		private string ErrorText(int errnum)
		{
			if (errnum == 0)
				return GResources.GetResourceText(23420144);
			else if (errnum == 79873)
				return GResources.GetResourceText(23420145);
			else if (errnum == 79874)
				return GResources.GetResourceText(23420146);
			else if (errnum == 79875)
				return GResources.GetResourceText(23420147);
			else if (errnum == 79876)
				return GResources.GetResourceText(23420148);
			else if (errnum == 79877)
				return GResources.GetResourceText(23420149);
			else if (errnum == 79878)
				return GResources.GetResourceText(23420150);
			else if (errnum == 79879)
				return GResources.GetResourceText(23420151);
			else if (errnum == 79880)
				return GResources.GetResourceText(23420152);
			else if (errnum == 79881)
				return GResources.GetResourceText(23420153);
			else
				return GResources.GetResourceText(23420140) + " (" + errnum.ToString() + ")";
		}

		public int ResponseStatus
		{
			get
			{
				return mnResponseStatus;
			}
			set
			{
				mnResponseStatus = value;
			}
		}

		public string ResponseStatusText
		{
			get
			{
				return ErrorText(mnResponseStatus);
			}
		}

		public int OCSPStatus
		{
			get
			{
				return mnOocspStatus;
			}
			set
			{
                mnOocspStatus = value;
			}
		}

		public byte[] Data
		{
			get
			{
				return moData;
			}
			set
			{
				// Reparsing does not reset fields first. If the new response lacks exactly one
				// single response, the serial, status and dates from the previous response remain.
				Parse(value);
				return;
			}
		}

        /// <summary>
        /// Each call loads a new TElOCSPResponse from moData, and the caller owns it and must
        /// dispose it.
        /// </summary>
        public TElOCSPResponse GetSbbResponse()
        {
            TElOCSPResponse lcResponse =new TElOCSPResponse();
            lcResponse.Load(moData, 0, moData.Length);
            return lcResponse;
        }

		public override void Dispose()
		{
			base.Dispose();
			return;
		}

		public bool Validity
		{
			get
			{
				// Only csvValid counts as valid; ValidityNum exposes the raw library code.
				return (moValidity == TSBCMSSignatureValidity.csvValid);
			}
		}

		public int ValidityNum
		{
			get
			{
				return (int)moValidity;
			}
		}

		public string CertSerial
		{
			get
			{
				return moSerialNumber;
			}
		}

		public OcspCertStatusEnum CertStatus
		{
			get
			{
				return moCertStatus;
			}
		}

		public System.DateTime ThisUpdate
		{
			get
			{
                return GSecServiceCommon.CheckDateTimeKind(moThisUpdate, System.DateTimeKind.Utc).Value;
			}
		}

		public System.DateTime? NextUpdate
		{
			get
			{
                // A missing value is returned as null directly rather than being passed to the
                // helper.
                if (moNextUpdate == null)
                    return null;
				return GSecServiceCommon.CheckDateTimeKind(moNextUpdate, System.DateTimeKind.Utc);
			}
		}

		public System.DateTime ProducedAt
		{
			get
			{
				return GSecServiceCommon.CheckDateTimeKind(m_ProducedAt, System.DateTimeKind.Utc).Value;
			}
		}

		public OcspRevocationReasonEnum RevocationReasons
		{
			get
			{
				return moRevocationReasons;
			}
		}

		public System.DateTime RevocationTime
		{
			get
			{
				return GSecServiceCommon.CheckDateTimeKind(moRevocationTime, System.DateTimeKind.Utc).Value;
			}
		}

		public string DownloadErrorText
		{
			get
			{
				return msDownloadErrorText;
			}
		}

	}
}
