/*
 * Provides a timestamp client that does not send a request itself: it gets the timestamp token
 * from the conversion API client and then runs it through the base class's reply handling. The
 * detail-based constructor stores the conversion detail and the login. When Login is set,
 * Timestamp calls RazitkoKZMUAPI2, which writes the hex hash and algorithm name into the detail,
 * calls the API and takes the returned token bytes. Timestamp then processes and parses the reply,
 * copies the time, serial number and issuer into fields exposed by read-only properties, and
 * checks the imprint and certificates in GMatchTSPRequirements.
 */
using System;
using SBX509;
using SBHTTPTSPClient;
using SBTSPCommon;
using SBUtils;
using System.Xml;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Zdědění třídy TElHTTPTSPClient pro naší potřebu
	/// </summary>
	public class GHTTPTSPClient : TElHTTPTSPClient
	{
		private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

		/// <summary>
		/// Přetížení konsturktoru, s parametrem pro získání odpovědi. Jindy konstruktor nepotřebujeme.
		/// </summary>
		public GHTTPTSPClient(XmlDocument baseResponse, bool logovani, String logdir)
		{
			m_oBaseResponse = baseResponse;

			m_bLogovani = logovani;

			m_sLogDir = logdir;

			HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

		}

		public GHTTPTSPClient(GDetailAutKonverze detailKonverze, bool logovani, String logdir)
		{
			m_oDetailKonverze = detailKonverze;

			m_oLogin = detailKonverze.WSKZMULogin;
			
			// HashAlgorithm selects the digest the base class uses, and m_sHashAlgorithm is the
			// name RazitkoKZMUAPI2 writes into the detail. Both must name the same algorithm for
			// the imprint check to pass.
			HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

			m_sHashAlgorithm = "SHA256";

			m_oLogin = detailKonverze.WSKZMULogin;
		}

		#region Properties

		public GWSKZMULoginDto Login
		{
			get
			{
				return m_oLogin;
			}
			set
			{
				m_oLogin = value;
			}
		}

		public XmlDocument BaseResponse
		{
			set
			{
				this.m_oBaseResponse = value;
			}
		}

		public XmlDocument Request1
		{
			set
			{
				this.m_oRequest1 = value;
			}
		}

		public DateTime TSATime
		{
			get
			{
				return this.m_oTSATime;
			}
		}

		public string TSASerialNumber
		{
			get
			{
				return this.m_oTSASerialNumber;
			}
		}

		public string TSAIssuer
		{
			get
			{
				return this.m_oTSAIssuer;
			}
		}
		#endregion Properties

		/// <summary>
		/// Metoda volaná u služby automatické konverze, která volá obslužnou metodu pro dotažení 
		/// časového razítka
		/// </summary>
		public int GetKZMUAPITimestampMethod(GTimeStampInfo tsInfop, byte[] HashedData, string filename, out int ServerResult, out int FailureInfo, out Byte[] ReplyCMS)
		{
			// The out values start at -1 and null and are then handed to Timestamp by ref.
			ServerResult = -1;
			FailureInfo = -1;
			ReplyCMS = null;

			int iResult;

			iResult = Timestamp(HashedData, ref ServerResult, ref FailureInfo, ref ReplyCMS);

			return iResult;
		}

		public override int Timestamp(Byte[] HashedData, ref int ServerResult, ref int FailureInfo, ref Byte[] ReplyCMS)
		{
			Log.Debug("[Timestamp] Volání obsluhy dotažení časového razítka:");

			// při volání GetAutKonverzeVydaniCasovehoRazitkaResponse		
			if (Login != null)
			{
				// When Login is null, no API call is made and ReplyCMS keeps the value passed in.
				// Through GetKZMUAPITimestampMethod that value is null.
				RazitkoKZMUAPI2(HashedData, out ReplyCMS);
			}

			Log.Debug("[Timestamp] Volání obsluhy dotažení časového razítka - KONEC");

			// při volání dotazu na časové razítko
			int iResult;
			string Url;

			// ProcessReply's outputs replace ServerResult, FailureInfo and ReplyCMS. A nonzero
			// iResult skips ParseCMS, the nonce copy and the requirements check.
			iResult = ProcessReply(ReplyCMS, out ServerResult, out FailureInfo, out ReplyCMS, out Url);

			if (iResult == 0)
				iResult = FTSPInfo.ParseCMS(ReplyCMS);

			TElX509Certificate oCert = FTSPInfo.GetSignerCertificate();

			this.m_oTSATime = ((TElTSPInfo)FTSPInfo).Time;

			// The serial number becomes uppercase hex, so bytes 0x0A, 0xFF give "0AFF". The issuer
			// text is the subject's common name, then ", ", then its organization.
			this.m_oTSASerialNumber = this.BytesToHexaString(oCert.SerialNumber);

			this.m_oTSAIssuer = oCert.SubjectName.CommonName + ", " + oCert.SubjectName.Organization;

			Log.Debug("Údaje časového razítka: Time={0}, SerialNumber={1}, Issuer={2}",m_oTSATime,m_oTSASerialNumber,m_oTSAIssuer);

			if (iResult == 0)
				((TElTSPInfo)FTSPInfo).Nonce = FTSPInfo.ResponseNonce;

			if (iResult == 0)
				iResult = GMatchTSPRequirements(HashedData);
			
			return iResult;
		}

		private int GMatchTSPRequirements(byte[] HashedData)
		{
			int result = 0;

			// check the imprint
			if (!ValidateImprint(FHashAlgorithm, HashedData, FTSPInfo.MessageImprint))
			{
				result = 83974;
			}

			// check if nonce preset and is equal
			// not mandatory

			// any certificates are unable to be processed
			// don't support

			// checking certificates presence
			else if (!IncludeCertificates && TSPInfo.Certificates.Count > 0)
			{
				result = 83976;
			}
			
			return result;
		}

		//Dotažení časového razítka v aplikaci KZMUAPI
		public void RazitkoKZMUAPI2(Byte[] hashPDFFile, out Byte[] timeStamp)
		{
			Log.Debug("[RazitkoKZMUAPI2] Obsluha dotažení časového razítka z API pro automatickou konverzi:"); 
			// m_oDetailKonverze goes to the API by ref, so the API call may replace the detail
			// object this client holds. Any failure, including a null detail, is rethrown as
			// GException 25300120/25350010.
			timeStamp = null;

			try
			{ 
				// zapiseni hashe do konverze (body v Žádosti konverze)
				m_oDetailKonverze.HashVstupu = BytesToHexaString(hashPDFFile);
				m_oDetailKonverze.HashAlgoritmus = m_sHashAlgorithm;

				GCzechPOINTKZMUAPI oKonverzeClient = new GCzechPOINTKZMUAPI();
				oKonverzeClient.AutKonVydaniCasovehoRazitka(ref m_oDetailKonverze, m_oLogin, false);

				timeStamp = m_oDetailKonverze.CasoveRazitkoBytes;
			}
			catch (Exception e)
			{
				throw new GException(25300120, 25350010, e);
			}
			Log.Debug("[RazitkoKZMUAPI2] Obsluha dotažení časového razítka z API pro automatickou konverzi - KONEC");
		}
                          
		private string m_sHashAlgorithm = "";
		private GDetailAutKonverze m_oDetailKonverze;
		private GWSKZMULoginDto m_oLogin;
		private bool m_bLogovani;
		private String m_sLogDir = "";
		
		private XmlDocument m_oBaseResponse;
		private XmlDocument m_oRequest1;

		public string BytesToHexaString(byte[] Buffer)
		{
			// Each byte is formatted with "{0:X2}" as two uppercase hex digits. An empty array
			// gives an empty string, and a null array throws inside the foreach.
			return BytesToHex(Buffer, "{0:X2}");
		}

		private string BytesToHex(byte[] Buffer, string strformat)
		{
			string result;

			result = string.Empty;
			foreach (byte b in Buffer)
			{
				int iB;

				iB = Convert.ToInt32(b);
				result = result + string.Format(strformat, iB);
			}
			return result;
		}

		/// <summary>
		/// These stay at their defaults, DateTime.MinValue and null, until Timestamp has run.
		/// </summary>
		private DateTime m_oTSATime;
		private string m_oTSASerialNumber;
		private string m_oTSAIssuer; 
	}
}
