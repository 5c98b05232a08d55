// Stand-in for SecureBlackbox for .NET: the PDF classes (SBPDF, SBPDFSecurity, SBPAdES, SBPDFCore, SBCert) that 041's
// PDF signing and verification name. Only the members the code calls. No PDF engine is stood in: opening a PDF
// document throws NotSupportedException("PDF not in the SecureBlackbox stand-in"), so PDF signing, sealing and
// PDF signature reading fail there; the option classes only keep their values.
// No licensing: nothing here checks a key.
using System;
using System.Collections.Generic;

namespace SBCert { internal static class __Marker { } }

namespace SBPDF
{
	public enum TSBPDFColorSpaceType { ctUnknown, ctRGB, ctCMYK, ctGray }
	public enum TSBPDFImageType { itJPEG, itJPEG2000, itBitmap, itTIFF }

	public class TElPDFDocument : SBBaseClasses.TSBControlBase
	{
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
	public class TElPDFCompositeFont
	{
	}
}
