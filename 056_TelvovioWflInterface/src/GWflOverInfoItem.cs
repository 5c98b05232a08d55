/*
 * Holds the outcome of verifying one signature or timestamp, and links such outcomes into a tree
 * through Parent and Child so that timestamp items can hang under the signature they belong to.
 * Items are filled in one of two ways: the constructors load them from stored history rows, or a
 * verifier calls SetStartUpValues followed by the SetStatus methods. The validity flags together
 * with StavOvereni then drive IsSignatureValid. Certificate, CRL and OCSP data kept on the item
 * feed the LTV check, the PAdES level, the revocation search helpers and the display texts.
 * GetStatusy and GetTsInfo flatten the tree into '#'-separated strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.General;
using Telvovio.Security.Service;
using System.Xml.Serialization;
using Telvovio.Support.Sign;
using Telvovio.DocConv.Common;
using System.Reflection;

namespace Telvovio.Wfl.Interface
{
	[Serializable()]
	public class GWflOverInfoItem : IGObject
	{
		/// <summary>
		/// Built lazily from _Certificate by the Certificate getter, or assigned directly through
		/// its setter.
		/// </summary>
		private GCertificateInfoDTO m_CertificateInfo;

		/// <summary>
		/// Caches the result of the issuer search in IssuerCertificate, so the search runs only
		/// while this is null.
		/// </summary>
		private GCertificateInfoDTO m_IssuerCertificateInfo;
		private GCertificate _Certificate;
		/// <summary>
		/// Validation results for chain certificates. They are searched by thumbprint to find the
		/// signer entry and by IsIssuer to find the issuer.
		/// </summary>
		private GCertificateValidationInfo[] _CertsToVerifyInfo;
		private GTimeStampInfo _timeStampInfo;
		private string _status;
		private GString _statusHist;
		private DateTime? _sigDate;
		private GDateTime _changeDate;
		private DateTime? _verifDate;
		private DateTime? _verificationTime;
		private GVerifiedToTimeType _verifDateType;
		private GDateTime _verifDateHist;
		private GString _user;
		private bool _valid;
		private bool _sigValid;
		private bool _certValid;
		private bool _certQualified;
		private bool? _authorityTrustedByADM;
		private bool _isSigned;
		private GString _ixb;
		private GString _ixsZmp;
		private GString _ixbSgn;
		private GString _ixsUloOrig;
		private GString _ixsUloOrigSgn;
		/// <summary>
		/// The current verification state. SetStartUpValues sets it to OK, the SetStatus methods
		/// overwrite it, and IsSignatureValid reads it.
		/// </summary>
		private StavVerif _stavVerif;
		private PrizVerif _prizVerif;
		/// <summary>
		/// History values stay null when the stored row held a database null.
		/// </summary>
		private StavVerif? _stavVerifHist;
		private PrizVerif? _prizVerifHist;
		private GInt16 _prizCrlAktHist;
		private string _sigFileName;
		private GString _verifFileName;
		private GString _ixsCer;
		private GString _ixsCau;
		/// <summary>
		/// Walked upward by Root and by IsLtvEnabled.
		/// </summary>
		private GWflOverInfoItem _parent;
		private List<GWflOverInfoItem> _child;
		private ElpCasRazitkoEnum _typOvereni;
		private SignatureVerifyPluginType? m_VerifPlugin;
		/// <summary>
		/// Not serialized, so after deserialization this is null, and the concatenation in
		/// GetChildStatus then adds nothing between entries.
		/// </summary>
		[XmlIgnore()]
		[NonSerialized()]
		private string _StatSeparator;
		private GInt16 _typSgn;
		private GInt32 _porCisHver;
		private GInt32 _porCisHverNad;
		[Obsolete()]
		private string _PdfType;
		[Obsolete()]
		public GPdfSign.SignatureTypeEnum _PdfTypeEnum;
		/// <summary>
		/// CRLs are not serialized, so LTV and PAdES checks on a deserialized item see no CRL data
		/// unless the set is assigned again.
		/// </summary>
		[XmlIgnore()]
		[NonSerialized()]
		private Dictionary<long, GCRL> _CrlSet;
		/// <summary>
		/// OCSP responses are not serialized either. HasTimestampAfterOcspDate, GetLastOCSP and
		/// IsCompleted read them.
		/// </summary>
		[XmlIgnore()]
		[NonSerialized()]
		private Dictionary<int, GOCSP> m_OcspResponseSet;
		[XmlIgnore()]
		[NonSerialized()]
		public List<GSignVerifyProtocol> Protocols;
		[XmlIgnore()]
		[NonSerialized()]
		public GString VerifiedBy;
		/// <summary>
		/// Cache filled from AllSignatureCerts by the AllSignatureCertificates getter.
		/// </summary>
		private List<GCertificateInfoDTO> m_AllSignatureCertificates;
		/// <summary>
		/// Null means no decision has been made yet. IsLTVCompleted then runs IsCompleted on every
		/// read, while SetLtvCompleted fixes the answer.
		/// </summary>
		private bool? m_IsLtvComplete;
		/// <summary>
		/// Signature types that IsLtvEnabled accepts outright. IsCompleted and GetPAdESLevel depend
		/// on this list through IsLtvEnabled.
		/// </summary>
		private SignatureType[] m_LtvEnabledTypes = new SignatureType[]
		{
			SignatureType.PAdES_B,
			SignatureType.PAdES_B_wR,
			SignatureType.PAdES_B_t,
			SignatureType.PAdES_B_LT,
			SignatureType.PAdES_B_LTA,
			SignatureType.CAdES_B_LTA,
			SignatureType.CAdES_B_LT,
			SignatureType.CMS_B_LTA,
			SignatureType.X_ES_B_LTA,
			SignatureType.ASiC_E_LTA,
			SignatureType.PAdES_B_LT_PROFI
		};
		/// <summary>
		/// When non-empty, GetSignStandard returns this string instead of mapping SignType.
		/// </summary>
		private string m_SignStandard;
		public GWflOverInfoItem()
		{
		}
		/// <summary>
		/// One stored verification (a row of vas.wflhver), as the verification history lists it.
		/// </summary>
		public GWflOverInfoItem(GHistorieOvereniDS.WflhverRow row)
		{
			// Maps a stored history row field by field. Nullable dates and enum codes become null;
			// otherwise the code is cast through short to the enum.
			_ixsUloOrig = row.ixs_ulo_orig;
			_ixsUloOrigSgn = row.ixs_ulo_podp;
			_ixsCer = row.ixs_cer;
			// A null signing date leaves SignDate null, so GetPrizAktCrl returns 0 for this item.
			_sigDate = row.dat_podpisu.IsNull ? (DateTime?)null : (DateTime)row.dat_podpisu;
			_verifDateHist = row.dat_over_k;
			_typSgn = row.typ_sgn;
			_prizVerifHist = row.priz_verif.IsNull ? (PrizVerif?)null : (PrizVerif)(short)row.priz_verif;
			_stavVerifHist = row.stav_verif.IsNull ? (StavVerif?)null : (StavVerif)(short)row.stav_verif;
			_statusHist = row.poznamka;
			_prizCrlAktHist = row.priz_crl_akt;
			_changeDate = row.dat_zmena;
			_user = row.zmenu_prov;
			_porCisHver = row.por_cislo_hver;
			_porCisHverNad = row.por_cislo_hver_nad;
			_sigFileName = (string)row.soubor;
			// Child and Protocols start empty, so callers can add items without a null check.
			_child = new List<GWflOverInfoItem>();
			Protocols = new List<GSignVerifyProtocol>();
			// Adds up to two protocol entries, one for each of the two protocol references,
			// keeping each only when it is non-empty.
			foreach (GString ixb in new GString[] { row.ixb_prot, row.ixb_prot_uziv })
				if (!ixb.IsNullOrEmpty)
					Protocols.Add(new GSignVerifyProtocol { Ixb = ixb });
		}
		/// <summary>
		/// One stored verification of a signature inside a container file (a row of vas.wflhsop, 057 GWflEle.ContainerFile):
		/// the same fields as a wflhver row; the file is ixs_ulo.
		/// </summary>
		public GWflOverInfoItem(GWflhsopDto item)
		{
			// The container file reference goes into IxsUloOrig. This constructor sets no
			// signed-file reference and no file name.
			_ixsUloOrig = item.ixs_ulo;
			_ixsCer = item.ixs_cer;
			_sigDate = item.dat_podpisu.IsNull ? (DateTime?)null : (DateTime)item.dat_podpisu;
			_verifDateHist = item.dat_over_k;
			_typSgn = item.typ_sgn;
			_prizVerifHist = item.priz_verif.IsNull ? (PrizVerif?)null : (PrizVerif)(short)item.priz_verif;
			_stavVerifHist = item.stav_verif.IsNull ? (StavVerif?)null : (StavVerif)(short)item.stav_verif;
			_statusHist = item.poznamka;
			_prizCrlAktHist = item.priz_crl_akt;
			_changeDate = item.dat_zmena;
			_user = item.zmenu_prov;
			_porCisHver = item.por_cislo_hver;
			_porCisHverNad = item.por_cislo_hver_nad;
			_child = new List<GWflOverInfoItem>();
			Protocols = new List<GSignVerifyProtocol>();
			// Unlike the row constructor, this one also skips null references coming from the DTO.
			foreach (GString ixb in new GString[] { item.ixb_prot, item.ixb_prot_uziv })
				if (ixb != null && !ixb.IsNullOrEmpty)
					Protocols.Add(new GSignVerifyProtocol { Ixb = ixb });
		}
		/// <summary>
		/// This separator is placed before every descendant entry in GetStatusy.
		/// </summary>
		public string StatSeparator
		{
			get
			{
				return _StatSeparator;
			}
			set
			{
				_StatSeparator = value;
			}
		}
		public GWflOverInfoItem Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}
		/// <summary>
		/// Climbs Parent links until one is null and returns the last item reached. An item without
		/// a parent returns itself.
		/// </summary>
		public GWflOverInfoItem Root
		{
			get
			{
				GWflOverInfoItem tmpItem = this;
				GWflOverInfoItem tmpItemParent = tmpItem;
				while (!(tmpItemParent == null))
				{
					tmpItem = tmpItemParent;
					tmpItemParent = tmpItem.Parent;
				}
				return tmpItem;
			}
		}
		public ElpCasRazitkoEnum TypOvereni
		{
			get
			{
				return _typOvereni;
			}
			set
			{
				_typOvereni = value;
			}
		}
		public SignatureVerifyPluginType? Plugin
		{
			get
			{
				return m_VerifPlugin;
			}
			set
			{
				m_VerifPlugin = value;
			}
		}
		public string PluginTxt { get; set; }
		/// <summary>
		/// Child items make up the tree read by ExpandedStructure, GetStatusy, HasTimestamp and the
		/// timestamp checks.
		/// </summary>
		public List<GWflOverInfoItem> Child
		{
			get
			{
				return _child;
			}
			set
			{
				_child = value;
			}
		}
		/// <summary>
		/// The timestamp data of this item. GetPAdESLevel and the HasTimestampAfter checks look at
		/// it together with the TimeStamp of each direct child.
		/// </summary>
		public GTimeStampInfo TimeStamp
		{
			get
			{
				return _timeStampInfo;
			}
			set
			{
				_timeStampInfo = value;
			}
		}
		[Obsolete("Pouzijte vlastnost Certificate")]
		public GCertificate Certifikat
		{
			get
			{
				return _Certificate;
			}
			set
			{
				_Certificate = value;
			}
		}
		public GCertificateInfoDTO Certificate
		{
			get
			{
				// The DTO is built only once. After that, a new value assigned through Certifikat
				// is not picked up unless Certificate is first set to null.
				if (m_CertificateInfo == null && _Certificate != null && _Certificate.IsAssigned)
				{
					m_CertificateInfo = new GCertificateInfoDTO(_Certificate);
				}
				return m_CertificateInfo;
			}
			set
			{
				m_CertificateInfo = value;
			}
		}
		public GCertificateInfoDTO IssuerCertificate
		{
			get
			{
				try
				{
					// Searches the validation entries first, then the full certificate list of the
					// signature. Within each loop the last certificate that IsIssuer accepts is
					// kept. Any exception ends the search and returns whatever was found so far,
					// which may be null.
					if (m_IssuerCertificateInfo == null && CertsToVerifyValidationInfo != null)
					{
						foreach (GCertificateValidationInfo item in CertsToVerifyValidationInfo)
						{
							GCertificateInfoDTO temp = new GCertificateInfoDTO(item.Certificate);
							if (GCertificateChain.IsIssuer(Certificate, temp))
							{
								m_IssuerCertificateInfo = temp;
							}
						}
					}
					if (m_IssuerCertificateInfo == null && AllSignatureCertificates != null)
					{
						foreach (GCertificateInfoDTO item in AllSignatureCertificates)
						{
							if (GCertificateChain.IsIssuer(Certificate, item))
							{
								m_IssuerCertificateInfo = item;
							}
						}
					}
					return m_IssuerCertificateInfo;
				}
				catch
				{
					return m_IssuerCertificateInfo;
				}
			}
			set
			{
				m_IssuerCertificateInfo = value;
			}
		}
		public string CertifikatEmail
		{
			get
			{
				string result = string.Empty;
				if (_Certificate != null)
				{
					// Falls back to the RFC 822 alternative name when the subject e-mail is blank
					// after trimming.
					result = (_Certificate.SubjectEMail.Trim().Length > 0 ? _Certificate.SubjectEMail : _Certificate.SubjAlternNameRFC822);
				}
				return result;
			}
		}
		public string Status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}
		public string StatusHist
		{
			get
			{
				return _statusHist;
			}
			set
			{
                _statusHist = value;
			}
		}
		public DateTime? SignDate
		{
			get
			{
				// The getter passes the stored time through CheckDateTimeKind with UTC; the setter
				// stores the value unchanged. VerificationTime and VerifiedToTime follow the same
				// pattern.
				return GSecServiceCommon.CheckDateTimeKind(_sigDate, DateTimeKind.Utc);
			}
			set
			{
				_sigDate = value;
			}
		}
		[Obsolete("Pouzijte SignDate")]
		public GDateTime SigDate
		{
			get
			{
                // pro kompatibilitu
                return (GDateTime)_sigDate;
			}
			set
			{
                // pro kompatibilitu
                _sigDate = (DateTime?)value;
			}
		}
		public GDateTime ChangeDate
		{
			get
			{
				return _changeDate;
			}
			set
			{
				_changeDate = value;
			}
		}
        public DateTime? VerificationTime
        {
			get
			{
				return GSecServiceCommon.CheckDateTimeKind(_verificationTime, DateTimeKind.Utc);
			}
            set
			{
				_verificationTime = value;
			}
		}
		public DateTime? VerifiedToTime
		{
			get
			{
				return GSecServiceCommon.CheckDateTimeKind(_verifDate, DateTimeKind.Utc);
			}
			set
			{
				_verifDate = value;
			}
		}
		[Obsolete("Pouzijte VerifiedToTime")]
		public GDateTime VerifDate
		{
			get
			{
                // pro kompatibilitu
                return (GDateTime)_verifDate;
			}
			set
			{
                // pro kompatibilitu
                _verifDate =  (DateTime?)value;
			}
		}
		public GVerifiedToTimeType VerifDateType
		{
			get
			{
				return _verifDateType;
			}
			set
			{
				_verifDateType = value;
			}
		}
		public GDateTime VerifDateHist
		{
			get
			{
				return _verifDateHist;
			}
			set
			{
				_verifDateHist = value;
			}
		}
		public GString User
		{
			get
			{
				return _user;
			}
			set
			{
				_user = value;
			}
		}
		public bool? IsCompletelyValid
		{
			get
			{
				return IsSignatureValid(this);
			}
		}
		/// <summary>
		/// Gives a three-way result. It returns false when SigValid is false, even if the state is
		/// OK, and also when StavOvereni names one of the listed certificate, CA or timestamp
		/// failures. It returns true only when CertValid is set and the state is OK. It returns
		/// null when no rule decides, for example when SigValid and CertValid are both true and the
		/// state is PodpisNenalezen.
		/// </summary>
		public static bool? IsSignatureValid(GWflOverInfoItem item)
		{
			if (!item.SigValid)
				return false;
			if (item.CertValid && item.StavOvereni == StavVerif.OK)
				return true;
			if (item.StavOvereni == StavVerif.NeduveryhodnyCertifikat ||
				item.StavOvereni == StavVerif.ZneplatnenyCertifikat ||
				item.StavOvereni == StavVerif.VyprselaDobaPlatnostiCertifikatu ||
				item.StavOvereni == StavVerif.NekorektniCertifikat ||
				item.StavOvereni == StavVerif.CertifikacniAutoritaCertifikatNenalezen ||
				item.StavOvereni == StavVerif.CertifikacniAutoritaNeduveryhodnyCertifikat ||
				item.StavOvereni == StavVerif.CertifikacniAutoritaZneplatnenyCertifikat ||
				item.StavOvereni == StavVerif.CertifikacniAutoritaVyprselaDobaPlatnostiCertifikatu ||
				item.StavOvereni == StavVerif.CertifikacniAutoritaNekorektniCertifikat ||
				item.StavOvereni == StavVerif.CertifikacniAutoritaNezarazenaMeziDuveryhodne ||
				item.StavOvereni == StavVerif.ChybneCasoveRazitko
				)
				return false;
			return null;
		}
		[Obsolete("Pouzijte vlastnost IsValid, ktera vraci i stav, kdy nelze o podpisu rozhodnout")]
		public bool Valid
		{
			get
			{
				return _valid;
			}
			set
			{
				_valid = value;
			}
		}
		public bool SigValid
		{
			get
			{
				return _sigValid;
			}
			set
			{
				_sigValid = value;
			}
		}
		public bool CertValid
		{
			get
			{
				return _certValid;
			}
			set
			{
				_certValid = value;
			}
		}
		public bool CertQualified
		{
			get
			{
				return _certQualified;
			}
			set
			{
				_certQualified = value;
			}
		}
		public bool? AuthorityTrustedByADM
		{
			get
			{
				return _authorityTrustedByADM;
			}
			set
			{
				_authorityTrustedByADM = value;
			}
		}
		public bool? AuthorityTrustedByEuTsl { get; set; }
		public bool IsSigned
		{
			get
			{
				return _isSigned;
			}
			set
			{
				_isSigned = value;
			}
		}
		public GString Ixb
		{
			get
			{
				return _ixb;
			}
			set
			{
				_ixb = value;
			}
		}
		public GString IxbSgn
		{
			get
			{
				return _ixbSgn;
			}
			set
			{
				_ixbSgn = value;
			}
		}
		public GString VerifiedBy_IxsZmp
		{
			get
			{
				return _ixsZmp;
			}
			set
			{
				_ixsZmp = value;
			}
		}
		public GString IxsUloOrig
		{
			get
			{
				return _ixsUloOrig;
			}
			set
			{
				_ixsUloOrig = value;
			}
		}
		public GString IxsUloOrigSgn
		{
			get
			{
				return _ixsUloOrigSgn;
			}
			set
			{
				_ixsUloOrigSgn = value;
			}
		}
		public GString VerifFileName
		{
			get
			{
				return _verifFileName;
			}
			set
			{
				_verifFileName = value;
			}
		}
		/// <summary>
		/// The current verification flag, set alongside StavOvereni by the SetStatus methods and
		/// written into GetItemStatus as a number.
		/// </summary>
		public PrizVerif PriznakOvereni
		{
			get
			{
				return _prizVerif;
			}
			set
			{
				_prizVerif = value;
			}
		}
		public StavVerif StavOvereni
		{
			get
			{
				return _stavVerif;
			}
			set
			{
				_stavVerif = value;
			}
		}
		public PrizVerif? PriznakOvereniHist
		{
			get
			{
				return _prizVerifHist;
			}
			set
			{
				_prizVerifHist = value;
			}
		}
		public StavVerif? StavOvereniHist
		{
			get
			{
				return _stavVerifHist;
			}
			set
			{
				_stavVerifHist = value;
			}
		}
		public GInt16 PrizCrlAktHist
		{
			get
			{
				return _prizCrlAktHist;
			}
			set
			{
				_prizCrlAktHist = value;
			}
		}
		/// <summary>
		/// For signature items only the signing certificate counts. For other items the first
		/// timestamp certificate is preferred, with the signing certificate as fallback. An empty
		/// string means nothing was found. SubjectName and Thumbprint use the same rule.
		/// </summary>
		public string IssuerName
		{
			get
			{
				string result = string.Empty;
				if (TypOvereni == ElpCasRazitkoEnum.Podpis)
				{
					if (Certificate != null)
					{
                        result = Certificate.Issuer;
					}
				}
				else if (TimeStamp != null && TimeStamp.Certificates != null && TimeStamp.Certificates.Length > 0)
				{
					result = TimeStamp.Certificates[0].IssuerSimpleName;
				}
				else if (Certificate != null)
				{
					result = Certificate.Issuer;
				}
				return result;
			}
		}
		public string SubjectName
		{
			get
			{
				string result = string.Empty;
				if (TypOvereni == ElpCasRazitkoEnum.Podpis)
				{
					if (Certificate != null)
					{
						result = Certificate.SubjectSimpleName;
					}
				}
				else if (TimeStamp != null && TimeStamp.Certificates != null && TimeStamp.Certificates.Length > 0)
				{
					result = TimeStamp.Certificates[0].SubjectSimpleName;
				}
				else if (Certificate != null)
				{
					result = Certificate.SubjectSimpleName;
				}
				return result;
			}
		}
		public string Thumbprint
		{
			get
			{
				string result = string.Empty;
				if (TypOvereni == ElpCasRazitkoEnum.Podpis)
				{
					if (Certificate != null)
					{
						result = Certificate.Thumbprint;
					}
				}
				else if (TimeStamp != null && TimeStamp.Certificates != null && TimeStamp.Certificates.Length > 0)
				{
					result = TimeStamp.Certificates[0].Thumbprint;
				}
				else if (Certificate != null)
				{
					result = Certificate.Thumbprint;
				}
				return result;
			}
		}
		public string SigFileName
		{
			get
			{
				// A null or empty file name on a timestamp item is shown as the timestamp label.
				if (TypOvereni == ElpCasRazitkoEnum.CasoveRazitko && string.IsNullOrEmpty(_sigFileName))
					return "(časové razítko)";
				return _sigFileName;
			}
			set
			{
				_sigFileName = value;
			}
		}
		public string IxsCau
		{
			get
			{
				return _ixsCau;
			}
			set
			{
				_ixsCau = value;
			}
		}
		public string IxsCer
		{
			get
			{
				return _ixsCer;
			}
			set
			{
				_ixsCer = value;
			}
		}
		public GInt16 Typ_Sgn
		{
			get
			{
				return _typSgn;
			}
			set
			{
				_typSgn = value;
			}
		}
		/// <summary>
		/// Resolved again on every read by thumbprint match. It is null whenever Certificate is
		/// null.
		/// </summary>
		public GCertificateValidationInfo CertifikatValidationInfo
		{
			get
			{
				return GetSigningCertValidationInfo();
			}
		}
		public GCertificateValidationInfo[] CertsToVerifyValidationInfo
		{
			get
			{
				return _CertsToVerifyInfo;
			}
			set
			{
				_CertsToVerifyInfo = value;
			}
		}
		public List<GCertificate> AllSignatureCerts { get; set; }
		public List<GCertificateInfoDTO> AllSignatureCertificates
		{
			get
			{
				// Rebuilt only while the cache is null or empty, so a non-empty list assigned
				// through the setter is kept even if AllSignatureCerts changes later. Null entries
				// in AllSignatureCerts are skipped.
				if (m_AllSignatureCertificates == null || m_AllSignatureCertificates.Count == 0)
				{
					if (AllSignatureCerts != null && AllSignatureCerts.Count > 0)
					{
						if (m_AllSignatureCertificates == null)
						{
							m_AllSignatureCertificates = new List<GCertificateInfoDTO>();
						}
						foreach (GCertificate item in AllSignatureCerts)
						{
							if (item != null)
							{
								m_AllSignatureCertificates.Add(new GCertificateInfoDTO(item));
							}
						}
					}
				}
				return m_AllSignatureCertificates;
			}
			set
			{
				m_AllSignatureCertificates = value;
			}
		}
		/// <summary>
		/// A pre-order flattened list of this item and all its descendants, built anew on every
		/// read.
		/// </summary>
		public List<GWflOverInfoItem> ExpandedStructure
		{
			get
			{
				return GetChilds(this);
			}
		}
		public GInt32 PorCisHver
		{
			get
			{
				return _porCisHver;
			}
			set
			{
				_porCisHver = value;
			}
		}
		public GInt32 PorCisHverNad
		{
			get
			{
				return _porCisHverNad;
			}
			set
			{
				_porCisHverNad = value;
			}
		}
		[Obsolete]
		public string PdfType
		{
			get
			{
				return _PdfType;
			}
			set
			{
				_PdfType = value;
			}
		}
		[Obsolete("Pouzijte SignType")]
		public GPdfSign.SignatureTypeEnum PdfTypeEnum
		{
			get
			{
				return _PdfTypeEnum;
			}
			set
			{
				_PdfTypeEnum = value;
			}
		}
		public Dictionary<long, GCRL> CRLSet
		{
			get
			{
				return _CrlSet;
			}
			set
			{
				_CrlSet = value;
			}
		}
        public Dictionary<int, GOCSP> OCSPResponseSet
        {
            get
            {
                return m_OcspResponseSet;
            }
            set
            {
                m_OcspResponseSet = value;
            }
        }
		public bool IsLTVCompleted
		{
			get
			{
				// Without a value from SetLtvCompleted, the chain and revocation check runs on
				// every read and builds certificates and a chain each time.
				if (!m_IsLtvComplete.HasValue)
				{
					return IsCompleted();
				}
				return m_IsLtvComplete.Value;
			}
		}
		public bool IsLtvEnabled
		{
			get
			{
				// A non-detached signature is LTV-enabled in three ways: by its type, by being a
				// PDF of type Other (judged by the extension of VerifFileName,
				// case-insensitively), or by inheriting from an LTV-enabled parent. A detached
				// signature is LTV-enabled only by its type, never through the parent.
				if (SignType != SignatureType.Detached)
				{
					if (m_LtvEnabledTypes.Contains(SignType))
					{
						return true;
					}
					// For a file named "a.pdf", GetExtension gives ".pdf", which is upper-cased to
					// ".PDF" and matches.
					if (SignType == SignatureType.Other && Path.GetExtension(VerifFileName).ToUpper() == ".PDF")
					{
						return true;
					}
                    if (Parent != null && Parent.IsLtvEnabled)
                    {
                        return true;
                    }
					return false;
				}
                if (m_LtvEnabledTypes.Contains(SignType))
                {
                    return true;
                }
                return false;
			}
		}
		public SignatureType SignType { get; set; }
		/// <summary>
		/// Maps SignType to a standard family name. Types outside the listed cases get a resource
		/// text with the type name in parentheses; if that lookup throws, the error is logged and a
		/// fixed fallback string is returned.
		/// </summary>
		public string GetSignStandard()
		{
			if (!m_SignStandard.IsNullOrEmpty())
			{
				return m_SignStandard;
			}
			switch (SignType)
			{
			case SignatureType.PAdES_B:
			case SignatureType.PAdES_B_wR:
			case SignatureType.PAdES_B_t:
				return "PAdES";
			case SignatureType.CMS_B:
			case SignatureType.CMS_T:
			case SignatureType.CAdES_B_LTA:
				return "CAdES";
			case SignatureType.X_ES_B:
			case SignatureType.X_ES_T:
				return "XAdES";
			case SignatureType.ASiC_S:
			case SignatureType.ASiC_E:
			case SignatureType.ASiC_E_LTA:
				return "ASiC";
			default:
				string sTyp;
				try
				{
					// For SignatureType.CAdES_B_LT, for example, the result is the resource text
					// followed by "(CAdES_B_LT)".
					sTyp = GResources.GetResourceText(Assembly.GetAssembly(GetType()), 29550046, true) + "(" + SignType.ToString() + ")";
				}
				catch (Exception e)
				{
					GLogManager.GetLogger(GetType()).Error(e, "Failed to get resource");
					sTyp = "Neurčeno";
				}
				return sTyp;
			}
		}
		/// <summary>
		/// Walks the tree in pre-order. This item's status comes first, then each child subtree
		/// through GetChildStatus, with every descendant entry prefixed by this item's
		/// StatSeparator.
		/// </summary>
		public string GetStatusy()
		{
			string strSeparator = string.Empty;
			strSeparator = GetItemStatus();
			if (Child != null)
			{
				foreach (GWflOverInfoItem item in Child)
				{
					strSeparator += GetChildStatus(item);
				}
			}
			return strSeparator;
		}
		/// <summary>
		/// Compares the signer thumbprint with either the raw certificate or the DTO of each
		/// validation entry and returns the first match, or null.
		/// </summary>
		private GCertificateValidationInfo GetSigningCertValidationInfo()
		{
			if (Certificate == null)
				return null;
			GCertificateValidationInfo result = null;
			if (CertsToVerifyValidationInfo != null)
			{
				foreach (GCertificateValidationInfo item in CertsToVerifyValidationInfo)
				{
					if (item.Certificate != null && item.Certificate.Thumbprint == Certificate.Thumbprint)
					{
						return item;
					}
					if (item.CertificateInfo != null && item.CertificateInfo.Thumbprint == Certificate.Thumbprint)
					{
						return item;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Returns 1 when the comparison time is at least 24 hours after SignDate, otherwise 0. The
		/// comparison time is dateToCompare24Hod when given, otherwise VerifiedToTime. For example,
		/// signed at 10:00 and verified to 11:00 the next day is 25 hours, giving 1; verified to
		/// 09:00 the next day is 23 hours, giving 0. Without SignDate or VerifiedToTime the result
		/// is 0 even when dateToCompare24Hod is passed.
		/// </summary>
		public GInt16 GetPrizAktCrl(DateTime? dateToCompare24Hod = null)
		{
			GInt16 result = new GInt16();
			if (SignDate.HasValue && VerifiedToTime.HasValue)
			{
				DateTime Casove24Hod = SignDate.Value.AddHours(24.0);
				if (!dateToCompare24Hod.HasValue)
				{
					if (VerifiedToTime >= Casove24Hod)
					{
						result = 1;
					}
					else
					{
						result = 0;
					}
				}
				else if (dateToCompare24Hod.Value >= Casove24Hod)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Scans every item in the tree and keeps only the last timestamp item found. The result
		/// has the form IxsCer, then "#1" when IsCompletelyValid is true or "#0" otherwise, then
		/// "#" and Status. The result is empty when there is no timestamp item.
		/// </summary>
		public string GetTsInfo()
		{
			string res = "";
			foreach (GWflOverInfoItem ovItem in ExpandedStructure)
			{
				if (ovItem.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
				{
					res = ovItem.IxsCer;
					if (ovItem.IsCompletelyValid == true)
					{
						res += "#1";
					}
					else
					{
						res += "#0";
					}
					res += "#" + ovItem.Status;
				}
			}
			return res;
		}

		/// <summary>
		/// Only the first child is inspected, so a timestamp child in any later position does not
		/// count.
		/// </summary>
		public bool HasTimestamp()
		{
			return Child != null && Child.Count > 0 && (Child[0].TypOvereni == ElpCasRazitkoEnum.CasoveRazitko);
		}

		/// <summary>
		/// Collects the timestamp of this item and those of its direct children, then compares them
		/// with the newest CRL date in CRLSet (the variable holds the maximum despite its name).
		/// Returns true when any timestamp is strictly later. With no CRLs the comparison is
		/// against null, which is false, so the method returns false.
		/// </summary>
		private bool HasTimestampAfterCrlDate()
		{
			List<GTimeStampInfo> datumyTs = new List<GTimeStampInfo>();
			if (TimeStamp != null)
			{
				datumyTs.Add(TimeStamp);
			}
			if (Child != null)
			{
				foreach (GWflOverInfoItem item in Child)
				{
					if (item.TimeStamp != null)
					{
						datumyTs.Add(item.TimeStamp);
					}
				}
			}
			if (datumyTs.Count == 0)
			{
				return false;
			}
			Nullable<DateTime> firstCrl = null;
			if (CRLSet != null)
			{
				foreach (var item in CRLSet.Values)
				{
					if (!firstCrl.HasValue)
					{
						firstCrl = new Nullable<DateTime>(item.Date);
					}
					else if (firstCrl < item.Date)
					{
						firstCrl = new Nullable<DateTime>(item.Date);
					}
				}
			}
			foreach (var datum in datumyTs)
			{
				if (datum.TimeUTC > firstCrl)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Uses the same rule as HasTimestampAfterCrlDate, but compares against the newest OCSP
		/// ThisUpdate instead of CRL dates.
		/// </summary>
		private bool HasTimestampAfterOcspDate()
		{
			List<GTimeStampInfo> datumyTs = new List<GTimeStampInfo>();
			if (TimeStamp != null)
			{
				datumyTs.Add(TimeStamp);
			}
			if (Child != null)
			{
				foreach (GWflOverInfoItem item in Child)
				{
					if (item.TimeStamp != null)
					{
						datumyTs.Add(item.TimeStamp);
					}
				}
			}
			if (datumyTs.Count == 0)
			{
				return false;
			}
			Nullable<DateTime> firstOcspDate = null;
			if (OCSPResponseSet != null)
			{
				foreach (var item in OCSPResponseSet.Values)
				{
					if (!firstOcspDate.HasValue)
					{
						firstOcspDate = new Nullable<DateTime>(item.ThisUpdate);
					}
					else if (firstOcspDate < item.ThisUpdate)
					{
						firstOcspDate = new Nullable<DateTime>(item.ThisUpdate);
					}
				}
			}
			foreach (var datum in datumyTs)
			{
				if (datum.TimeUTC > firstOcspDate)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the OCSP response with the latest ThisUpdate, or null when none qualifies. With
		/// afterSigningTime set, responses at or before signingTime are skipped. Without a
		/// certificate, any response qualifies. With a certificate, only responses whose CertSerial
		/// equals the certificate serial and whose ThisUpdate lies strictly between ValidFrom and
		/// ValidTo qualify. Example: responses at 10:00 and 12:00 with signingTime 11:00 and
		/// afterSigningTime set give the 12:00 response.
		/// </summary>
		public GOCSP GetLastOCSP(GCertificateInfoDTO cert, DateTime signingTime, bool afterSigningTime)
		{
			if (OCSPResponseSet == null || OCSPResponseSet.Count == 0)
			{
				return null;
			}
			GOCSP result = null;
			foreach (GOCSP item in OCSPResponseSet.Values)
			{
				if (afterSigningTime && (item.ThisUpdate <= signingTime))
				{
					continue;
				}
				if (cert == null && result == null)
				{
					result = item;
					continue;
				}
				if (cert == null && item.ThisUpdate > result.ThisUpdate)
				{
					result = item;
					continue;
				}
				if (cert != null && item.CertSerial == cert.SerialNumber)
				{
					if (cert.ValidTo > item.ThisUpdate && cert.ValidFrom < item.ThisUpdate)
					{
						if (result == null)
						{
							result = item;
						}
						else
						{
							if (item.ThisUpdate > result.ThisUpdate)
							{
								result = item;
							}
						}
					}
				}
			}
			return result;
		}

        /// <summary>
        /// Same selection as the DTO overload, but uses NotBefore and NotAfter of the raw
        /// certificate.
        /// </summary>
        public GOCSP GetLastOCSP(GCertificate cert, DateTime signingTime, bool afterSigningTime)
        {
            if (OCSPResponseSet == null || OCSPResponseSet.Count == 0)
            {
                return null;
            }
            GOCSP result = null;
            foreach (GOCSP item in OCSPResponseSet.Values)
            {
                if (afterSigningTime && (item.ThisUpdate <= signingTime))
                {
                    continue;
                }
                if (cert == null && result == null)
                {
                    result = item;
                    continue;
                }
                if (cert == null && item.ThisUpdate > result.ThisUpdate)
                {
                    result = item;
                    continue;
                }
                if (cert != null && item.CertSerial == cert.SerialNumber)
                {
                    if (cert.NotAfter > item.ThisUpdate && cert.NotBefore < item.ThisUpdate)
                    {
                        if (result == null)
                        {
                            result = item;
                        }
                        else
                        {
                            if (item.ThisUpdate > result.ThisUpdate)
                            {
                                result = item;
                            }
                        }
                    }
                }
            }
            return result;
        }

		/// <summary>
		/// Picks the newest CRL by Date, with the same signingTime skip as GetLastOCSP. When a
		/// certificate is given, a CRL is skipped if its AuthorityKeyID, IssuerId or Issuer differs
		/// from the certificate's AuthorityKeyID, IssuerSerialNumber or Issuer; each comparison is
		/// made only when both sides are non-empty. Any exception yields null instead of
		/// propagating.
		/// </summary>
		private static GCRL GetLastCrl(GCRL[] crls, GCertificateInfoDTO cert, DateTime signingTime, bool afterSigningTime)
		{
            try
            {
                if (crls == null || crls.Length < 1)
                {
                    return null;
                }
                GCRL result = null;
                foreach (GCRL item in crls)
                {
                    if (afterSigningTime && (item.Date <= signingTime))
                    {
                        continue;
                    }
                    if (cert == null && result == null)
                    {
                        result = item;
                        continue;
                    }
                    if (cert == null && item.Date > result.Date)
                    {
                        result = item;
                        continue;
                    }
                    if (cert != null && string.IsNullOrEmpty(item.AuthorityKeyID) == false && string.IsNullOrEmpty(cert.AuthorityKeyID) == false && item.AuthorityKeyID != cert.AuthorityKeyID)
                    {
                        continue;
                    }
                    if (cert != null && string.IsNullOrEmpty(item.IssuerId) == false && string.IsNullOrEmpty(cert.IssuerSerialNumber) == false && item.IssuerId != cert.IssuerSerialNumber)
                    {
                        continue;
                    }
                    if (cert != null && string.IsNullOrEmpty(item.Issuer) == false && string.IsNullOrEmpty(cert.Issuer) == false && item.Issuer != cert.Issuer)
                    {
                        continue;
                    }
                    // Without a certificate every remaining CRL passes. The strict validity window
                    // check applies only when a certificate is given.
                    if ((cert == null || (cert.ValidTo > item.Date && cert.ValidFrom < item.Date)))
                    {
                        if (result == null)
                        {
                            result = item;
                        }
                        else
                        {
                            if (item.Date > result.Date)
                            {
                                result = item;
                            }
                        }
                    }
                }
                return result;
            }
            catch 
            {
                return null;
            }
		}

        [Obsolete()]
        public GCRL GetLastCrl(GCertificate cert, DateTime signingTime, bool afterSigningTime)
        {
            if (CRLSet == null || CRLSet.Count == 0)
            {
                return null;
            }
            // Wraps the raw certificate in a DTO and delegates to the array-based search over the
            // CRLSet values.
            return GetLastCrl(CRLSet.Values.ToArray(), new GCertificateInfoDTO(cert), signingTime, afterSigningTime);
        }

        public GCRL GetLastCrl(GCertificateInfoDTO cert, DateTime signingTime, bool afterSigningTime)
		{
			if (CRLSet == null || CRLSet.Count == 0)
			{
				return null;
			}
			return GetLastCrl(CRLSet.Values.ToArray(), cert, signingTime, afterSigningTime);
		}
		/// <summary>
		/// No timestamp gives B, or B_s_revok_info when LTV data is complete. A timestamp without
		/// complete LTV data gives T. Complete LTV data plus a timestamp later than the newest CRL
		/// or OCSP date gives LTA; otherwise the result is LT. The timestamp search here also
		/// counts direct children typed as timestamps, whereas the HasTimestampAfter checks read
		/// only TimeStamp values.
		/// </summary>
		public PAdESLevel GetPAdESLevel()
		{
			bool hasTimestamp = false;
			if (TimeStamp != null)
			{
				hasTimestamp = true;
			}
			if (Child != null && Child.Count > 0)
			{
				foreach (GWflOverInfoItem item in Child)
				{
					if (item.TimeStamp != null || item.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
					{
						hasTimestamp = true;
						break;
					}
				}
			}
			// Read once, because IsLTVCompleted may run the full chain check.
			bool isLtvCompleted = IsLTVCompleted;
			if (hasTimestamp == false)
			{
				if (isLtvCompleted)
				{
					return PAdESLevel.B_s_revok_info;
				}
				return PAdESLevel.B;
			}
			if (isLtvCompleted == false)
			{
				return PAdESLevel.T;
			}
			if (HasTimestampAfterCrlDate() || HasTimestampAfterOcspDate())
			{
				return PAdESLevel.LTA;
			}
			return PAdESLevel.LT;
		}
		/// <summary>
		/// Copies identifiers and metadata only; nazevRf becomes User. Validity fields are left
		/// unchanged.
		/// </summary>
		public void SetSignatureInfoValues(GString ixb, GString ixbSign, GString ixsUloOrig, GString ixsUloOrigSgn, GString nazevRf, GDateTime changeDate, GString verifFileName, GInt16 typSgn)
		{
			Ixb = ixb;
			IxbSgn = ixbSign;
			IxsUloOrig = ixsUloOrig;
			IxsUloOrigSgn = ixsUloOrigSgn;
			User = nazevRf;
			ChangeDate = changeDate;
			VerifFileName = verifFileName;
			Typ_Sgn = typSgn;
		}
		/// <summary>
		/// Starts an item as a successful verification that later SetStatus calls can override.
		/// CertValid is not touched here, so IsSignatureValid returns true only once CertValid is
		/// set elsewhere.
		/// </summary>
		public void SetStartUpValues(ElpCasRazitkoEnum typOvereni, GDateTime verifDate, SignatureType sgnType)
		{
			SigValid = true;
			SignType = sgnType;
			PriznakOvereni = PrizVerif.Overeno;
			StavOvereni = StavVerif.OK;
			IxsCer = "-1";
			TypOvereni = typOvereni;
			// A null date clears VerifiedToTime; otherwise the UTC instant of the offset value is
			// stored.
			if (verifDate.IsNull)
			{
				VerifiedToTime = null;
			}
			else
			{
                // pro kompatibilitu
                VerifiedToTime = verifDate.BaseOffsetValue.UtcDateTime;
			}
			// Picks the initial status text from resources according to the item type.
			if (typOvereni == ElpCasRazitkoEnum.CasoveRazitko)
			{
				Status = GResources.GetResourceText(29550006);
			}
			else
			{
				Status = GResources.GetResourceText(29550007);
			}
		}

		/// <summary>
		/// Marks the document as unsigned. Both validity flags are set true, so IsSignatureValid
		/// does not return false because of them, and with state PodpisNenalezen it returns null.
		/// </summary>
		public void SetStatusNotSigned(GDateTime verifDate)
		{
			Status = GResources.GetResourceText(29550008);
			SigValid = true;
			CertValid = true;
			PriznakOvereni = PrizVerif.Nepodepsano;
			StavOvereni = StavVerif.PodpisNenalezen;
            VerifiedToTime = verifDate == null || verifDate.IsNull ? (DateTime?)null : verifDate.BaseOffsetValue.UtcDateTime;
		}

		public void SetLtvCompleted(bool value)
		{
			m_IsLtvComplete = value;
		}
		/// <summary>
		/// Changes only signature-level fields and leaves CertValid as it is. SigValid false alone
		/// is enough to make IsSignatureValid return false.
		/// </summary>
		public void SetStatusSignatureNotVallid(string comment)
		{
			Status = comment;
			SigValid = false;
			PriznakOvereni = PrizVerif.NeplatnyPodpis;
			StavOvereni = StavVerif.ChybnyPodpis;
		}

		/// <summary>
		/// Starts from NekorektniCertifikat and refines StavOvereni from the signer validation
		/// entry, falling back to the first chain entry. The first matching branch wins. With no
		/// entry at all, the generic failed-trust state is used.
		/// </summary>
		public void SetStatusCertifikatNotVallid(string comment)
		{
			Status = comment;
			CertValid = false;
			PriznakOvereni = PrizVerif.NeplatnyPodpis;
			StavOvereni = StavVerif.NekorektniCertifikat;
			GCertificateValidationInfo info = CertifikatValidationInfo ?? (CertsToVerifyValidationInfo != null && CertsToVerifyValidationInfo.Length > 0 ? CertsToVerifyValidationInfo[0] : null);
			if (info != null)
			{
				// A reason value of 128 together with KeyInactive, or a CRL that failed the date
				// check, is mapped to missing valid revocation information. This check comes
				// before the text matches, so it takes precedence over them.
				if (((info.InvalidityReason != null && (int)info.InvalidityReason == 128) && info.Validity == GCertificateValidity.KeyInactive) || info.Validity == GCertificateValidity.CrlDidntPassDateCheck)
				{
					StavOvereni = StavVerif.OdvolaniCertifikatuNeexistujiPlatneInformace;
				}
				else if (info.CertValidityText.Contains("Error downloading CRL"))
				{
					StavOvereni = StavVerif.OdvolaniCertifikatuNelzeStahnoutInformace;
				}
				else if (info.CertValidityText.Contains("Revoked certificate by CRL") || info.InvalidityReason == GCertificateInvalidityReason.Revoked)
				{
					StavOvereni = StavVerif.ZneplatnenyCertifikat;
				}
				else if (info.InvalidityReason == GCertificateInvalidityReason.Expired)
				{
					StavOvereni = StavVerif.VyprselaDobaPlatnostiCertifikatu;
				}
				else if (info.InvalidityReason == GCertificateInvalidityReason.UnknownCA)
				{
					StavOvereni = StavVerif.CertifikacniAutoritaCertifikatNenalezen;
				}
				else if (info.InvalidityReason == GCertificateInvalidityReason.CAUnauthorized)
				{
					StavOvereni = StavVerif.CertifikacniAutoritaNekorektniCertifikat;
				}
				else if (info.InvalidityReason == GCertificateInvalidityReason.CRLNotVerified)
				{
					StavOvereni = StavVerif.OdvolaniCertifikatuNelzeStahnoutInformace;
				}
				else
				{
					StavOvereni = StavVerif.NepodariloSeOveritDuveryhodnostCertifikatu;
				}
			}
			else
			{
				StavOvereni = StavVerif.NepodariloSeOveritDuveryhodnostCertifikatu;
			}
		}
		/// <summary>
		/// Sets the certificate-not-found state with a resource text. SigValid is left unchanged,
		/// while CertValid false keeps IsSignatureValid from returning true.
		/// </summary>
		public void SetStatusCertifikateNotFound()
		{
			Status = GResources.GetResourceText(29550009);
			CertValid = false;
			PriznakOvereni = PrizVerif.NeplatnyPodpis;
			StavOvereni = StavVerif.CertifikatNenalezen;
		}
		/// <summary>
		/// Leaves SigValid and CertValid unchanged, so IsSignatureValid depends on their earlier
		/// values.
		/// </summary>
		public void SetStatusError(string errorMsg, GDateTime verifDate)
		{
			PriznakOvereni = PrizVerif.Neurceno;
			StavOvereni = StavVerif.InterniChyba;
			Status = errorMsg;
            VerifiedToTime = verifDate == null || verifDate.IsNull ? (DateTime?)null : verifDate.BaseOffsetValue.UtcDateTime;
		}
		/// <summary>
		/// Rebuilds the signing certificate from Certificate, or from the entry flagged Signing in
		/// AllSignatureCertificates. It loads that certificate with all known certificates into a
		/// chain and asks CheckRevocationInfoAvailable whether the CRL and OCSP sets cover the
		/// chain. For signatures that are neither LTV-enabled nor detached it returns false without
		/// checking.
		/// </summary>
		private bool IsCompleted()
		{
			GSecServiceLog logger = new GSecServiceLog("");
			using (GCertificate certificate = new GCertificate())
			{
				if (Certificate != null)
				{
					certificate.RawData = Certificate.RawData;
				}
				else if (Certificate == null && AllSignatureCertificates != null && AllSignatureCertificates.Count > 0)
				{
					GCertificateInfoDTO signCert = AllSignatureCertificates.Find((GCertificateInfoDTO item) => {
						return item.Signing == true;
					});
					if (signCert != null)
					{
						certificate.RawData = signCert.RawData;
					}
				}
				// A null AllSignatureCertificates list leaves allCerts empty.
				List<GCertificate> allCerts = new List<GCertificate>();
				if (AllSignatureCertificates != null)
				{
					foreach (GCertificateInfoDTO item in AllSignatureCertificates)
					{
						GCertificate cert = new GCertificate();
						cert.RawData = item.RawData;
						allCerts.Add(cert);
					}
				}
				GCertificateChain validationChain = new GCertificateChain((IGDocConvLog)null);
				validationChain.Load(certificate, allCerts.ToArray());
				// Uses the sorted chain when a signing certificate was found. Otherwise it uses
				// the collected certificates, or, when none were collected, the certificates from
				// the validation entries.
				GCertificate[] orderedChain = certificate != null && certificate.IsAssigned ? validationChain.GetSortedChain(false).ToArray() : allCerts.Count == 0 ? GetChain(CertsToVerifyValidationInfo) : allCerts.ToArray();

				if (IsLtvEnabled || SignType == SignatureType.Detached)
				{
					GCRL[] crls = CRLSet?.Values.ToArray();
					GOCSP[] ocspResponses = OCSPResponseSet?.Values.ToArray();
					bool ignoreEmbedded = true;
					GCertificate[] chainCerts = orderedChain;
					// Checks at the signing time if known, else at the verified-to time, else at
					// the current local time.
					DateTime validationTime = SignDate ?? VerifiedToTime ?? DateTime.Now;
					List<GCertificate> missingCrls;
					if (GFileSigner.CheckRevocationInfoAvailable(crls, ocspResponses, ignoreEmbedded, chainCerts, validationTime, out missingCrls, logger, null, null) == true)
					{
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Get information about revocation process type
		/// </summary>
		/// <returns>string. Empty string when no OCSP or CRL date is known</returns>
		public string GetRevocationInfoTypeText (bool embedded = true)
		{
			if (CertifikatValidationInfo != null)
			{
				if (CertifikatValidationInfo.IsRevocationInfoEmbedded || !embedded)
				{				
					if (CertifikatValidationInfo.VerifyToOcspDate.Year > 1980)
					{
						return "OCSP, " + GSecServiceCommon.DateToLocalWithOffset(CertifikatValidationInfo.VerifyToOcspDate);
					}
					else if (CertifikatValidationInfo.KnownCrlDate.Year > 1980)
					{
						return "CRL, " + GSecServiceCommon.DateToLocalWithOffset(CertifikatValidationInfo.KnownCrlDate);
					}
				}
			}
			return "";
		}
		
		/// <summary>
		/// isError is false only in the undecided case, whose text combines Status with the reason
		/// text when a validation entry exists. Otherwise the text names the item kind (seal,
		/// signature or other) from resources. It is followed by the certificate validity text when
		/// the signature counts as valid but certificate validation failed, and by Status in every
		/// other case.
		/// </summary>
		public string GetNotValidText(out bool isError)
		{
			isError = true;

			if (IsCompletelyValid == null)
			{
				isError = false;
				if (CertifikatValidationInfo != null)
				{
					return GResources.GetResourceText(29550038, Status, CertifikatValidationInfo.ReasonText);
				}
				return GResources.GetResourceText(29550039, Status);
			}
			string types;
			if (Certificate != null && Certificate.EtsiQctEseal == true)
			{
				types = GResources.GetResourceText(29550040);
			}
			else if (TypOvereni == ElpCasRazitkoEnum.Podpis)
			{
				types = GResources.GetResourceText(29550041);
			}
			else
			{
				types = GResources.GetResourceText(29550042);
			}
			if (IsCompletelyValid == true && CertifikatValidationInfo != null && CertifikatValidationInfo.Result == false)
			{
				return types + ": " +  CertifikatValidationInfo.CertValidityText;				
			}
			else
			{
				return types + ": " + Status;
			}
		}

		/// <summary>
		/// Falls back to the not-valid text whenever the item is invalid, or its certificate
		/// validation is missing or failed. Otherwise it picks the timestamp, seal or signature
		/// success text, in that order of checks.
		/// </summary>
		private string GetValidityText(bool isTs, bool isSign, bool isSeal)
		{
			if (IsCompletelyValid == false || CertifikatValidationInfo == null || CertifikatValidationInfo.Result == false)
			{
				bool tmpIsError;
				return GetNotValidText(out tmpIsError);
			}
			else if (isTs)
			{
				return GResources.GetResourceText(29550043);
			}
			else if (isSeal)
			{
				return GResources.GetResourceText(29550045);
			}
			else
			{
				return GResources.GetResourceText(29550044);
			}
		}

		/// <summary>
		/// Adds ". " and the validity text only when withValidity is true; otherwise it returns an
		/// empty string.
		/// </summary>
		private string CheckValidityAppendix(bool withValidity, bool isTs,  bool isSign, bool isSeal)
		{
			if (withValidity == false)
			{
				return "";
			}
			return ". " + GetValidityText(isTs, isSign, isSeal);
		}

		/// <summary>
		/// Signature items choose the resource by the qualified-certificate flag, the
		/// qualified-device flag and the e-seal flag. Other items choose by the qualified flag
		/// alone. Certificate is non-null on the flag branches, because CertifikatValidationInfo is
		/// null whenever Certificate is null.
		/// </summary>
		public string GetSignatureTypeText(bool withValidity = false)
		{
			if (TypOvereni == ElpCasRazitkoEnum.Podpis)
			{
				if (CertifikatValidationInfo == null)
				{
					return GResources.GetResourceText(29550035) + CheckValidityAppendix(withValidity, false, true, false);
				}
				else if (Certificate.HasQualifiedCertificateFlag && Certificate.HasQualifiedDeviceFlag)
				{
					if (Certificate.EtsiQctEseal)
					{
						return GResources.GetResourceText(29550031) + CheckValidityAppendix(withValidity, false, false, true);
					}
					else
					{
						return GResources.GetResourceText(29550032) + CheckValidityAppendix(withValidity, false, true, false);
					}
				}
				else if (Certificate.HasQualifiedCertificateFlag)
				{
					if (Certificate.EtsiQctEseal)
					{
						return GResources.GetResourceText(29550033) + CheckValidityAppendix(withValidity, false, false, true);
					}
					else
					{
						return GResources.GetResourceText(29550034) + CheckValidityAppendix(withValidity, false, true, false);
					}
				}
				return GResources.GetResourceText(29550035) + CheckValidityAppendix(withValidity, false, true, false);
			}
			if ((Certificate != null) && Certificate.HasQualifiedCertificateFlag)
			{
				return GResources.GetResourceText(29550036) + CheckValidityAppendix(withValidity, true, false, false);
			}
			return GResources.GetResourceText(29550037) + CheckValidityAppendix(withValidity, true, false, false);			
		}

		/// <summary>
		/// Returns null for a null or empty array; IsCompleted then passes that null on as the
		/// chain.
		/// </summary>
		private GCertificate[] GetChain(GCertificateValidationInfo[] certInfos)
		{
			if (certInfos == null || certInfos.Length == 0)
			{
				return null;
			}
			List<GCertificate> certs = new List<GCertificate>();
			foreach (GCertificateValidationInfo item in certInfos)
			{
				certs.Add(item.Certificate);
			}
			return certs.ToArray();
		}
		/// <summary>
		/// Recurses through every descendant in pre-order. The separator comes from the item that
		/// started the walk, not from the child.
		/// </summary>
		private string GetChildStatus(GWflOverInfoItem child)
		{
			string retValue = string.Empty;
			retValue = StatSeparator + child.GetItemStatus();
			if (child.Child != null)
			{
				foreach (GWflOverInfoItem item in child.Child)
				{
					retValue += GetChildStatus(item);
				}
			}
			return retValue;
		}
		/// <summary>
		/// Recursive pre-order flattening that starts with the parent. Any exception is wrapped in
		/// a GException with fixed codes.
		/// </summary>
		private List<GWflOverInfoItem> GetChilds(GWflOverInfoItem parent)
		{
			List<GWflOverInfoItem> res = new List<GWflOverInfoItem>();
			try
			{
				if (parent != null)
				{
					res.Add(parent);
					// A leaf with a null Child list contributes only itself.
					if (parent.Child != null)
					{
						foreach (GWflOverInfoItem item in parent.Child)
						{
							foreach (GWflOverInfoItem items in GetChilds(item))
							{
								res.Add(items);
							}
						}
					}
				}
				return res;
			}
			catch (Exception exc)
			{
				throw new GException(23402300, 23421413, exc);
			}
		}
		/// <summary>
		/// Joins seven fields with '#': flag, state, IxsCer, Status, SubjectName, local signing
		/// date and item type, with the enums written as numbers. A '#' inside Status or
		/// SubjectName is not escaped.
		/// </summary>
		private string GetItemStatus()
		{
			string retValue;
			retValue = string.Empty + ((int)PriznakOvereni).ToString() + "#" +
				((int) StavOvereni).ToString() + "#" + 
				IxsCer + "#" + 
				Status + "#" + 
				SubjectName + "#" +
				GSecServiceCommon.DateToLocalWithOffset(SignDate) + "#" +
				((int)TypOvereni).ToString();
			return retValue;
		}
		/// <summary>
		/// Shows VALID only when IsCompletelyValid is true; both false and undecided show Status
		/// instead.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} - {1} - {2}", SubjectName, GSecServiceCommon.DateToLocalWithOffset(SignDate), IsCompletelyValid == true ? "VALID" : Status);		
		}

	}
}
