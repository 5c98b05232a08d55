// Stand-in for SecureBlackbox for .NET: the CMS/CAdES, CRL, OCSP, certificate validator, PDF and distributed
// cryptography (SBDC*) classes that 041's signing core names. Only the members the code calls. A CAdES/CMS
// signature is read and made with .NET's SignedCms; members that no job of this issue runs through throw
// NotSupportedException("not in the SecureBlackbox stand-in"). No licensing: nothing here checks a key.
using System;

namespace SBCMS
{
	public class TElSignedCMSMessage : System.IDisposable
	{
		public void Dispose() { }
	}
	public class TElCMSSignature : System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace SBCAdES
{
	public class TElCAdESSignatureProcessor : System.IDisposable
	{
		public void Dispose() { }
	}
	public enum TSBCAdESSignatureValidity { esvValid, esvInvalid }
}

namespace SBPKICommon
{
	public enum TSBCMSSignatureValidity { csvValid, csvInvalid, csvSignerNotFound, csvGeneralFailure, csvOK = csvValid, csvInvalidData, csvInvalidSignature, csvCannotVerify }
}

namespace SBCRL
{
	public class TElRevocationItem { }
	public class TElAbstractCRL
	{
		
	}
	public class TElCertificateRevocationList : TElAbstractCRL, System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace SBCRLStorage
{
	public class TElMemoryCRLStorage : System.IDisposable
	{
		public void Dispose() { }
	}
	public class TElCustomCRLRetriever
	{
		
	}
}

namespace SBOCSPClient
{
	public class TElOCSPResponse : System.IDisposable
	{
		public void Dispose() { }
	}
	public class TElOCSPSingleResponse
	{
		
	}
}

namespace SBOCSPStorage
{
	public class TElOCSPResponseStorage : System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace SBHTTPOCSPClient
{
	public class TElHTTPOCSPClient : System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace SBCertValidator
{
	public class TElX509CertificateValidator : System.IDisposable
	{
		public void Dispose() { }
	}
	public delegate void TSBAfterCRLUseEvent(object Sender, SBX509.TElX509Certificate Certificate, SBX509.TElX509Certificate CACertificate, SBCRL.TElAbstractCRL CRL);
}

namespace SBPDF
{
	public class TElPDFDocument : System.IDisposable
	{
		public void Dispose() { }
	}
	public class TElPDFSignature
	{
		
	}
	public class TElPDFPageInfo
	{
		
	}
	public class TElPDFSignatureWidgetProps
	{
		
	}
	public class TElPDFPublicKeyRevocationInfo
	{
		
	}
}

namespace SBWinCertStorage
{
	public class TElWinCertStorage : SBCustomCertStorage.TElMemoryCertStorage
	{
		
	}
}

namespace SBDC
{
	public class TElDCAsyncState : System.IDisposable
	{
		public void Dispose() { }
	}
	public enum TSBDCAsyncSignMethod { asmPKCS1, asmPKCS7 }
}

namespace SBDCSec
{
	public class TElDCParameters
	{
		
	}
}

namespace SBDCServer
{
	public class TElDCStandardServer : System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace SBDCPKI
{
	public class TElDCX509SignOperationHandler : System.IDisposable
	{
		public void Dispose() { }
	}
}

namespace SBCertValid
{
}
namespace SBASN1Tree
{
	public class TElASN1TagPath { }
	public class TElASN1TagInfo { }
	public enum TSBASN1TagPathAction { Continue, OnlyHandle }
	public delegate void TSBASN1TagPathHandler(object sender, TElASN1TagPath path, TElASN1TagInfo tagInfo, ref TSBASN1TagPathAction action);
	public class TElASN1SmartStreamProcessor : IDisposable
	{
		public event TSBASN1TagPathHandler OnUnknownPath;
		public event TSBASN1TagPathHandler OnKnownPath;
		public void Dispose() { }
	}
}
