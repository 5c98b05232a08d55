using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Numerics;

// using Telvovio.General.Log; (a namespace no part holds)
// using Telvovio.General.Json; (a namespace no part holds)
// using Telvovio.General.Exceptions; (a namespace no part holds)
// using Telvovio.General.IO; (a namespace no part holds)
// using Telvovio.General.Localization; (a namespace no part holds)
// using Telvovio.General.Xml; (a namespace no part holds)
// using Telvovio.Security.Gui; (a namespace no part holds)
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Mail;
using Telvovio.Support.SignVerify.S602;

using Telvovio.DocConv.Common;
// using Telvovio.DocConv.Common.General.IO.Sign_Verify.AiS602; (a namespace no part holds)
// using Telvovio.DocConv.Common.General.IO.Sign_Verify.AiS602.PDF; (a namespace no part holds)

// using ICA.VerifyClient; (a namespace no part holds)

namespace Telvovio.Support.SignVerify.S602
{
	/// <summary>
	/// Kind of signature being verified. UNKNOWN is the first member, so it is the default value.
	/// </summary>
	public enum SigType
	{
		UNKNOWN,
		/// <summary>
		/// Standard electronic signature
		/// </summary>
		STANDARD,
		/// <summary>
		/// Validity service certificate for electronic filing
		/// </summary>
		XML602FORM_TECHNICAL,
	}

	/// <summary>
	/// Podpisovací algoritmus dle validační služby STA
	/// </summary>
	public enum SdarAdesType
	{
		/// <summary>
		/// Numeric values are grouped by family: tens for CAdES/PKCS7, hundreds for timestamps,
		/// 200s for PAdES, 300s for XMLDSig and XAdES. Keep new members inside their family's
		/// range.
		/// </summary>
		UNKNOWN = 0,
		// AiS Cades:
		PKCS7CMS = 10,
		/// <summary>
		/// The WITH_TST members are their base value plus one, marking the same format with an
		/// attached timestamp token.
		/// </summary>
		PKCS7CMS_WITH_TST = 11,
		CADES_BES = 20,
		CADES_EPES = 21,
		CADES_T = 30,
		CADES_C = 40,
		CADES_X1 = 41,
		CADES_X2 = 42,
		CADES_XL = 43,
		CADES_XL1 = 44,
		CADES_XL2 = 45,
		CADES_LTV = 48,
		CADES_A = 50,
		GENERAL_TIMESTAMP = 100,
		PDF_DOC_TIMESTAMP = 110,
		CADES_T_TIMESTAMP = 130,
		CADES_X_TIMESTAMP = 140,
		CADES_A_TIMESTAMP = 150,
		// A3:
		CADES_A3_TIMESTAMP = 160,
		// AiS Pades:
		PADES_BASIC = 210,
		PADES_BASIC_WITH_TST = 211,
		PADES_BES_EPES = 220,
		PADES_BES_EPES_WITH_TST = 221,
		PADES_LTV = 230,

		// XDSIG:
		XMLDSIG = 310,
		XMLDSIG_WITH_TST = 311,
		XMLDSIG_WITH_ARCH_TST = 312,
		
		// AiS Xades:
		XADES_BES = 320,
		XADES_EPES = 321,
		XADES_T = 330,
		XADES_C = 340,
		XADES_X1 = 341,
		XADES_X2 = 342,
		XADES_XL = 343,
		XADES_A = 350,
		XADES_T_TIMESTAMP = 430,
		XADES_X1_TIMESTAMP = 441,
		XADES_X2_TIMESTAMP = 442,
		XADES_A_TIMESTAMP = 450,
	}

	/// <summary>
	/// Podpora novější baseline profily dle validační služby STA
	/// </summary>
	public enum SdarBaselineType
	{
		/// <summary>
		/// LEGACY is zero, so an unset field reads as no baseline profile.
		/// </summary>
		LEGACY = 0,
		/// <summary>
		/// Each container family has its own hundred (CAdES 100s, PAdES 200s, XAdES 300s, ASiC
		/// 400s), with levels B, T, LT and LTA stepping by ten.
		/// </summary>
		CADES_B = 110,
		CADES_T = 120,
		CADES_LT = 130,
		CADES_LTA = 140,
		PADES_B = 210,
		PADES_T = 220,
		PADES_LT = 230,
		PADES_LTA = 240,
		XADES_B = 310,
		XADES_T = 320,
		XADES_LT = 330,
		XADES_LTA = 340,
		ASIC_B = 410,
		ASIC_T = 420,
		ASIC_LT = 430,
		ASIC_LTA = 440,
	}

	public enum SignatureType
	{
		/// <summary>
		/// Auto recognition
		/// </summary>
		DEFAULT = 0,
		/// <summary>
		/// the signature's signed data is the rest of the XML document
		/// </summary>
		ENVELOPED = 1,
		/// <summary>
		/// the signature's signed data is not present - it is part of another object - XML, TimeStamp, Signature Policy Document
		/// </summary>
		DETACHED = 2,
		/// <summary>
		/// the signature is the signed data
		/// </summary>
		ENCAPSULATE = 3,
		/// <summary>
		/// The signed data is not present, as with DETACHED, but the name ties the signature to a
		/// hash of that data.
		/// </summary>
		DETACHED_FROM_HASH = 4,
	}
}
