// Request and response of GPsrParser (the UPVS service types of the application contracts): only the
// members GPsrParser uses.
using Telvovio.Psr.Interface.UPVSRefEKSService;

namespace Telvovio.Adm.Interface.UPVSService
{
	public class SKParseMessageReq
	{
		/// <summary>Message bytes; when empty, the message is read from Filename.</summary>
		public byte[] Documentcontent;
		public string Filename;
		public bool ReturnDocumentcontent;
	}

	public class SKParseMessageRes
	{
		public byte[] Documentcontent;
		public Message Message;
	}

	/// <summary>
	/// Sender of an SKTalk message as its identity element names it (dots of the element names as '_').
	/// </summary>
	public class ParseSenderInfoDto
	{
		public string ActorID;
		public string Actor_FormattedName;
		public string ActorIDSector;
		public string Actor_IdentityType;
		public string SubjectID;
		public string SubjectIDSector;
		public string Subject_FormattedName;
		public string Subject_IdentityType;
	}
}
