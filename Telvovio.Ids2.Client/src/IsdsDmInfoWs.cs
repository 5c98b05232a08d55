/*
 * Wraps the ISDS operations that read and manage data messages. Each method passes an operation
 * name, the status element name "dmStatus" and alternating name/value inputs to the base Call,
 * then casts its untyped outputs to the typed out parameters. The base class does the SOAP
 * exchange, so the order of the out specs in each call must match the indexes read from outputs.
 * Config must be set on the base (SetConfig) before any method here is called.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationClient;
using Telvovio.Support.DataMessage;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Client of the ISDS web service Informace o datových zprávách (path dx under the ISDS address).
	/// </summary>
	public class IsdsDmInfoWs : IsdsWsBase
	{
		public IsdsDmInfoWs()
		{
		}

		public IsdsDmInfoWs(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string ServicePath => "dx";

		public tStatus DeliveryMessage(string dmID, out tDelivery dmDelivery)
		{
			// Inputs alternate name and value, so { "dmID", dmID } becomes one dmID element;
			// outputs[0] belongs to the first (and only) out spec, dmDelivery.
			tStatus status = Call<tStatus>("DeliveryMessage", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmDelivery", typeof(tDelivery)));
			// If the answer has no dmDelivery element, Read gives null unless the type is a
			// non-nullable value type.
			dmDelivery = (tDelivery)outputs[0];
			return status;
		}

		public tStatus GetDeliveryInfo(string dmID, out tDelivery dmDelivery)
		{
			tStatus status = Call<tStatus>("GetDeliveryInfo", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmDelivery", typeof(tDelivery)));
			dmDelivery = (tDelivery)outputs[0];
			return status;
		}

		public tStatus GetListOfReceivedMessages(DateTime dmFromTime, DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, out tRecordsArray dmRecords)
		{
			// The DateTime and int values are never null, so they are always sent; a null
			// dmRecipientOrgUnit or dmStatusFilter is left out of the request.
			tStatus status = Call<tStatus>("GetListOfReceivedMessages", "dmStatus", new object[] { "dmFromTime", dmFromTime, "dmToTime", dmToTime, "dmRecipientOrgUnit", dmRecipientOrgUnit, "dmStatusFilter", dmStatusFilter, "dmOffset", dmOffset, "dmLimit", dmLimit }, out object[] outputs, ("dmRecords", typeof(tRecordsArray)));
			dmRecords = (tRecordsArray)outputs[0];
			return status;
		}

		public tStatus GetListOfSentMessages(DateTime dmFromTime, DateTime dmToTime, string dmSenderOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, out tRecordsArray dmRecords)
		{
			tStatus status = Call<tStatus>("GetListOfSentMessages", "dmStatus", new object[] { "dmFromTime", dmFromTime, "dmToTime", dmToTime, "dmSenderOrgUnit", dmSenderOrgUnit, "dmStatusFilter", dmStatusFilter, "dmOffset", dmOffset, "dmLimit", dmLimit }, out object[] outputs, ("dmRecords", typeof(tRecordsArray)));
			dmRecords = (tRecordsArray)outputs[0];
			return status;
		}

		public tStatus GetSignedDeliveryInfo(string dmID, out byte[] dmSignature)
		{
			tStatus status = Call<tStatus>("GetSignedDeliveryInfo", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmSignature", typeof(byte[])));
			dmSignature = (byte[])outputs[0];
			return status;
		}

		public tStatus MarkMessageAsDownloaded(string dmID)
		{
			// No out specs are passed, so outputs is an empty array and only the status is
			// returned.
			tStatus status = Call<tStatus>("MarkMessageAsDownloaded", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs);
			return status;
		}

		public tStatus MessageEnvelopeDownload(string dmID, out tReturnedMessageEnvelope dmReturnedMessageEnvelope)
		{
			tStatus status = Call<tStatus>("MessageEnvelopeDownload", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmReturnedMessageEnvelope", typeof(tReturnedMessageEnvelope)));
			dmReturnedMessageEnvelope = (tReturnedMessageEnvelope)outputs[0];
			return status;
		}

		public tStatus VerifyMessage(string dmID, out tHash dmHash)
		{
			tStatus status = Call<tStatus>("VerifyMessage", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmHash", typeof(tHash)));
			dmHash = (tHash)outputs[0];
			return status;
		}

		public tStatus ConfirmDelivery(string dmID)
		{
			tStatus status = Call<tStatus>("ConfirmDelivery", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs);
			return status;
		}

		public tStatus GetMessageStateChanges(DateTime? dmFromTime, DateTime? dmToTime, out tStateChangesArray dmRecords)
		{
			// A boxed DateTime? with no value is null, so an unset bound is left out of the
			// request; a set one is boxed as a plain DateTime and sent.
			tStatus status = Call<tStatus>("GetMessageStateChanges", "dmStatus", new object[] { "dmFromTime", dmFromTime, "dmToTime", dmToTime }, out object[] outputs, ("dmRecords", typeof(tStateChangesArray)));
			dmRecords = (tStateChangesArray)outputs[0];
			return status;
		}

		public tStatus GetMessageAuthor(string dmID, out string authorName, out string userType)
		{
			// Two out specs, read in this order: outputs[0] is authorName and outputs[1] is
			// userType, both taken as the element text.
			tStatus status = Call<tStatus>("GetMessageAuthor", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("authorName", typeof(string)), ("userType", typeof(string)));
			authorName = (string)outputs[0];
			userType = (string)outputs[1];
			return status;
		}

		public tStatus EraseMessage(string dmID, bool dmIncoming)
		{
			// dmIncoming is a bool and is always sent, false included.
			tStatus status = Call<tStatus>("EraseMessage", "dmStatus", new object[] { "dmID", dmID, "dmIncoming", dmIncoming }, out object[] outputs);
			return status;
		}
	}
}
