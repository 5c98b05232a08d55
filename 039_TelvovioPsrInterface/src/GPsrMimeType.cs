/*
 * Static helpers for MIME types. They return the fixed e-form type, test a value against three XML
 * form types, and rename exactly one type while passing every other value through unchanged.
 */
namespace Telvovio.Psr.Interface
{
	public static class GPsrMimeType
	{
		public static string GetEFormMimeType()
		{
			return "application/x-eform-xml";
		}

		//Spec: https://schemas.gov.sk/core/MessageContainer/1.1/MessageContainer-v1.1.pdf
		public static bool IsMimeTypeXMLForm(string mimetype)
		{
			if (mimetype == "application/x-eform-xml" || mimetype == "application/vnd.gov.sk.xmldatacontainer+xml" || mimetype == "application/vnd.gov.sk.xmldatacontainer+xdcf")
			{
				return true;
			}
			return false;
		}

		public static string PrekladUPVSMimeTypeSpecialitNaTelvovio(string UPVSMime)
		{
			if (UPVSMime == "application/x-eform-xml")
			{
				return "application/vnd.gov.sk.e-form+xml";
			}
			return UPVSMime;
		}
	}
}
