/*
 * Wraps the ISDS operations that send, download and authenticate data messages, and re-sign
 * documents. Each method hands the operation name, the status name "dmStatus" and alternating
 * name/value inputs to the base Call, and casts the returned outputs to its out parameters in the
 * order of the out specs. Byte arrays travel as base64 through the XmlSerializer. SetConfig on the
 * base must run before the first call.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationClient;
using Telvovio.Support.DataMessage;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Client of the ISDS web service Operace s datovými zprávami (odeslání, stažení) (path dz under the ISDS address).
	/// </summary>
	public class IsdsDmOperationsWs : IsdsWsBase
	{
		public IsdsDmOperationsWs()
		{
		}

		public IsdsDmOperationsWs(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string ServicePath => "dz";

		public tStatus CreateMessage(tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, out string dmID)
		{
			// Each array is serialized as a whole under the element name given before it
			// (dmFiles), using the serializer cached for its runtime type.
			tStatus status = Call<tStatus>("CreateMessage", "dmStatus", new object[] { "dmEnvelope", dmEnvelope, "dmFiles", dmFiles }, out object[] outputs, ("dmID", typeof(string)));
			dmID = (string)outputs[0];
			return status;
		}

		public tStatus CreateMultipleMessage(tMultipleMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, tRecipients[] dmRecipients, out tMStatus[] dmMultipleStatusArray)
		{
			// dmRecipients goes after dmFiles because Call appends the inputs in the order of the
			// pairs.
			tStatus status = Call<tStatus>("CreateMultipleMessage", "dmStatus", new object[] { "dmEnvelope", dmEnvelope, "dmFiles", dmFiles, "dmRecipients", dmRecipients }, out object[] outputs, ("dmMultipleStatusArray", typeof(tMStatus[])));
			dmMultipleStatusArray = (tMStatus[])outputs[0];
			return status;
		}

		public tStatus MessageDownload(string dmID, out tReturnedMessage dmReturnedMessage)
		{
			tStatus status = Call<tStatus>("MessageDownload", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmReturnedMessage", typeof(tReturnedMessage)));
			dmReturnedMessage = (tReturnedMessage)outputs[0];
			return status;
		}

		public tStatus SignedMessageDownload(string dmID, out byte[] dmSignature)
		{
			tStatus status = Call<tStatus>("SignedMessageDownload", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmSignature", typeof(byte[])));
			dmSignature = (byte[])outputs[0];
			return status;
		}

		public tStatus SignedSentMessageDownload(string dmID, out byte[] dmSignature)
		{
			tStatus status = Call<tStatus>("SignedSentMessageDownload", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmSignature", typeof(byte[])));
			dmSignature = (byte[])outputs[0];
			return status;
		}

		public tStatus AuthenticateMessage(byte[] message, out bool? dmAuthResult)
		{
			// Read deserializes the element as bool and boxes it, so the cast to bool? works; a
			// missing element yields null.
			tStatus status = Call<tStatus>("AuthenticateMessage", "dmStatus", new object[] { "message", message }, out object[] outputs, ("dmAuthResult", typeof(bool?)));
			dmAuthResult = (bool?)outputs[0];
			return status;
		}

		public void DummyOperation(string dummyOperation)
		{
			// The status is discarded, but a SOAP fault or HTTP failure still throws from Send.
			Call<tStatus>("DummyOperation", "dmStatus", new object[] { "dummyOperation", dummyOperation }, out object[] outputs);
		}

		public tStatus ResignISDSDocument(byte[] dmDoc, out byte[] dmResultDoc, out DateTime? dmValidTo)
		{
			// The two outputs follow the order of the out specs; a missing dmValidTo gives null
			// rather than a default DateTime.
			tStatus status = Call<tStatus>("ResignISDSDocument", "dmStatus", new object[] { "dmDoc", dmDoc }, out object[] outputs, ("dmResultDoc", typeof(byte[])), ("dmValidTo", typeof(DateTime?)));
			dmResultDoc = (byte[])outputs[0];
			dmValidTo = (DateTime?)outputs[1];
			return status;
		}
	}
}
