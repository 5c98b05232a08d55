/*
 * Wraps the ISDS operations for big messages: signed downloads of received and sent ones,
 * uploading one attachment, and creating a message from an envelope and file list. Every method
 * goes through the base Call with "dmStatus" as the status element and casts the outputs in the
 * order of the out specs. The class has only the implicit parameterless constructor, so it is
 * built without a user process and configured through SetConfig before use.
 */
using System;
using Telvovio.Ids2.Interface.v3xsd_vodz;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Client of the ISDS web service for big messages (VoDZ, path vodz under its address): signed
	/// downloads, attachment upload and CreateBigMessage; the contents go inline as base64, as in the
	/// other clients.
	/// </summary>
	public class IsdsVodzWs : IsdsWsBase
	{
		protected override string ServicePath => "vodz";

		public tStatus SignedBigMessageDownload(string dmID, out byte[] dmSignature)
		{
			tStatus status = Call<tStatus>("SignedBigMessageDownload", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmSignature", typeof(byte[])));
			dmSignature = (byte[])outputs[0];
			return status;
		}

		public tStatus SignedSentBigMessageDownload(string dmID, out byte[] dmSignature)
		{
			tStatus status = Call<tStatus>("SignedSentBigMessageDownload", "dmStatus", new object[] { "dmID", dmID }, out object[] outputs, ("dmSignature", typeof(byte[])));
			dmSignature = (byte[])outputs[0];
			return status;
		}

		public tStatus UploadAttachment(string dmFileDescr, string dmMimeType, byte[] dmEncodedContent, out string dmAttID, out tAttHash dmAttHash1, out tAttHash dmAttHash2)
		{
			// Three out specs: outputs[0] is the attachment id (element text), outputs[1] and
			// outputs[2] are the two hashes deserialized from their elements.
			tStatus status = Call<tStatus>("UploadAttachment", "dmStatus", new object[] { "dmFileDescr", dmFileDescr, "dmMimeType", dmMimeType, "dmEncodedContent", dmEncodedContent }, out object[] outputs,
				("dmAttID", typeof(string)), ("dmAttHash1", typeof(tAttHash)), ("dmAttHash2", typeof(tAttHash)));
			dmAttID = (string)outputs[0];
			dmAttHash1 = (tAttHash)outputs[1];
			dmAttHash2 = (tAttHash)outputs[2];
			return status;
		}

		public tStatus CreateBigMessage(tBigMessEnvelope dmEnvelope, tBigMessageInputDmFiles dmFiles, out string dmID)
		{
			// The envelope and the file list are each serialized as one element named by the
			// string before them.
			tStatus status = Call<tStatus>("CreateBigMessage", "dmStatus", new object[] { "dmEnvelope", dmEnvelope, "dmFiles", dmFiles }, out object[] outputs, ("dmID", typeof(string)));
			dmID = (string)outputs[0];
			return status;
		}
	}
}
