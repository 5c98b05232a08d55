// Written for the AIB gateway (031): the data-box system's (ISDS) types that its web methods take and give back,
// with the members the gateway and its clients read; beside tStatus, tFilesArrayDmFile, tHash, tReturnedMessage and
// tdbPeriodsArray (dmBaseTypes.cs).
using System;
using System.Xml.Serialization;

namespace Telvovio.Support.DataMessage
{
	/// <summary>The status of an answer of the data-box system about data boxes (code 0000 is success).</summary>
	[Serializable]
	public partial class tDbReqStatus
	{
		public string dbStatusCode;
		public string dbStatusMessage;
	}

	/// <summary>The owner of a data box, as the search and the login give it.</summary>
	[Serializable]
	public partial class tDbOwnerInfo
	{
		public string dbID;
	}

	/// <summary>The user signed in to a data box.</summary>
	[Serializable]
	public partial class tDbUserInfo
	{
		public string userID;
	}

	/// <summary>The data boxes a search found.</summary>
	[Serializable]
	public partial class tDbOwnersArray
	{
		[XmlElement("dbOwnerInfo")] public tDbOwnerInfo[] dbOwnerInfo;
	}

	/// <summary>One data box of a full-text search.</summary>
	[Serializable]
	public partial class tdbResult
	{
		public string dbID;
	}

	/// <summary>The data boxes of a full-text search.</summary>
	[Serializable]
	public partial class tdbResultsArray
	{
		[XmlElement("dbResult")] public tdbResult[] dbResult;
	}

	/// <summary>A commercial-message (PDZ) payment record of the sender.</summary>
	[Serializable]
	public partial class tPDZRec
	{
	}

	/// <summary>The PDZ payment records of a sender.</summary>
	[Serializable]
	public partial class tPDZRecArray
	{
		[XmlElement("dbPDZRecord")] public tPDZRec[] dbPDZRecord;
	}

	/// <summary>One movement of the credit of a data box.</summary>
	[Serializable]
	public partial class tCiRecord
	{
	}

	/// <summary>The delivery report of a message.</summary>
	[Serializable]
	public partial class tDelivery
	{
		public string dmID;
		public tReturnedMessageDmDm dmDm;
		public DateTime? dmDeliveryTime;
		public DateTime? dmAcceptanceTime;
		public string dmMessageStatus;
		public tEventsArray dmEvents;
	}

	/// <summary>One event in the life of a message (delivery, acceptance ...).</summary>
	[Serializable]
	public partial class tEvent
	{
		public DateTime? dmEventTime;
		public string dmEventDescr;
	}

	/// <summary>The events of a message.</summary>
	[Serializable]
	public partial class tEventsArray
	{
		[XmlElement("dmEvent")] public tEvent[] dmEvent;
	}

	/// <summary>One message of a list of received or sent messages.</summary>
	[Serializable]
	public partial class tRecord
	{
		public string dmID;
		public string dbIDSender;
		public string dmSender;
		public string dbIDRecipient;
		public string dmRecipient;
		public string dmAnnotation;
		public string dmType;
		public int? dmMessageStatus;
		/// <summary>Whether the message is a big message (VoDZ).</summary>
		public bool dmVODZ;
		public DateTime? dmDeliveryTime;
		public DateTime? dmAcceptanceTime;
	}

	/// <summary>A list of received or sent messages.</summary>
	[Serializable]
	public partial class tRecordsArray
	{
		[XmlElement("dmRecord")] public tRecord[] dmRecord;
	}

	/// <summary>The envelope of a message without its files.</summary>
	[Serializable]
	public partial class tReturnedMessageEnvelope
	{
		public string dmID;
	}

	/// <summary>One change of the state of a message.</summary>
	[Serializable]
	public partial class tStateChangesRecord
	{
		public string dmID;
	}

	/// <summary>The state changes of messages in a period.</summary>
	[Serializable]
	public partial class tStateChangesArray
	{
		[XmlElement("dmRecord")] public tStateChangesRecord[] dmRecord;
	}

	/// <summary>The envelope of a message to be sent: recipient and subject (annotation) with the optional references.</summary>
	[Serializable]
	public partial class tMessageEnvelopeSub
	{
		public string dbIDRecipient;
		public string dmAnnotation;
		public string dmSenderIdent;
		public string dmSenderRefNumber;
		public string dmRecipientIdent;
		public string dmRecipientRefNumber;
		public string dmSenderOrgUnit;
		public string dmSenderOrgUnitNum;
		public string dmRecipientOrgUnit;
		public string dmRecipientOrgUnitNum;
		public string dmToHands;
		public string dmLegalTitleLaw;
		public string dmLegalTitleYear;
		public string dmLegalTitleSect;
		public string dmLegalTitlePar;
		public string dmLegalTitlePoint;
		public bool? dmPersonalDelivery;
		public bool? dmAllowSubstDelivery;
	}

	/// <summary>The envelope shared by the messages of a multiple message (the recipients go apart).</summary>
	[Serializable]
	public partial class tMultipleMessageEnvelopeSub
	{
		public string dmAnnotation;
	}

	/// <summary>One recipient of a multiple message.</summary>
	[Serializable]
	public partial class tRecipients
	{
		public string dbIDRecipient;
	}

	/// <summary>The outcome of one message of a multiple message.</summary>
	[Serializable]
	public partial class tMStatus
	{
		public string dmID;
		public string dmStatusCode;
		public string dmStatusMessage;
	}

	public enum tISDSSearchInputSearchScope
	{
		ALL,
		OVM,
		OVM_MAIN,
		PO,
		FO,
		PFO,
	}

	public enum tISDSSearchInputSearchType
	{
		GENERAL,
		ADDRESS,
		ICO,
		DBID,
	}
}
