/*
 * Issues timestamp tokens locally, acting as both the client and the server of the timestamp
 * protocol. CreateTimeStamp hashes the data and has a client object build a request. TSNeedMethod,
 * hooked to the client's OnTimestampNeeded event, answers that request in-process. TSNeedMethod
 * reads the signing chain and the time from two fields, so these must be set before it runs. Both
 * CreateTSResponse overloads set them and then call it directly on request and reply streams
 * supplied by the caller. Concurrent calls on one instance share these fields.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Summary description for GTSServer.
	/// </summary>
	public class GTSServer : GSBBObject
	{
		/// <summary>
		/// Read by TSNeedMethod, which adds the certificates starting from the last array entry.
		/// </summary>
		private SBX509.TElX509Certificate[] moSignningCertChain;
		/// <summary>
		/// Converted to UTC when written into the reply.
		/// </summary>
		private DateTime moTimeStampValue;

		public GTSServer(IGSecServiceLog logger = null) : base(logger)
		{
		}

		/// <summary>
		/// The enum's integer value serves as the library's algorithm id, both for hashing and in
		/// the request, so the two numbering schemes must agree.
		/// </summary>
		public Byte[] CreateTimeStamp(byte[] data, GHashAlgEnum HashAlgorithm, GCertificate[] certch, DateTime TS)
		{
			byte[] _Hash = GetHash(data, HashAlgorithm);
			var _certch = AssignCert(certch);
			return CreateTimeStampMethod(_Hash, (Int16)HashAlgorithm, _certch, TS);
		}

		public Boolean CreateTSResponse(GCertificate[] certch, DateTime TS,
			Stream RequestStream, Stream ReplyStream)
		{
			Boolean Success = false;
			moSignningCertChain = AssignCert(certch);
			moTimeStampValue = TS;
			TSNeedMethod(null, RequestStream, ReplyStream, ref Success);
			return Success;
		}

		/// <summary>
		/// The request buffer is copied into a memory stream and rewound so the server reads it
		/// from the start. The reply stream is rewound before all of it is copied out.
		/// </summary>
		public Boolean CreateTSResponse(GCertificate[] certch, DateTime TS,
			byte[] RequestBuffer, out byte[] ReplyBuffer)
		{
			Boolean Success = false;
			using (MemoryStream streamReq = new MemoryStream())
			{
				streamReq.Write(RequestBuffer, 0, RequestBuffer.Length);
				streamReq.Seek(0, SeekOrigin.Begin);
				using (MemoryStream streamRepl = new MemoryStream())
				{
					Success = CreateTSResponse(certch, TS, streamReq, streamRepl);
					streamRepl.Seek(0, SeekOrigin.Begin);
					ReplyBuffer = new byte[streamRepl.Length];
					streamRepl.Read(ReplyBuffer, 0, ReplyBuffer.Length);
				}
			}
			return Success;
		}
		// GCertificate --> SBChain
		private SBX509.TElX509Certificate[] AssignCert(GCertificate[] CChain)
		{
			// A null certch throws here; the result keeps the caller's order.
			var sbChain = new SBX509.TElX509Certificate[CChain.Length];
			for (var i = 0; i < CChain.Length; i++)
			{
				sbChain[i] = CChain[i].SBBCert;
			}
			return sbChain;
		}

		private byte[] CreateTimeStampMethod(byte[] hash, int HashAlgorithmNum, SBX509.TElX509Certificate[] SBBCertChain, DateTime TimeStampValue)
		{
			Int32 Error = -1; 
			Int32 ResultCode =-1;
			Byte[] bTimestampedata = null;

			//TSPServer
			moSignningCertChain = SBBCertChain;
			moTimeStampValue = TimeStampValue;

			// SBB TimeStampClient
			SBTSPClient.TElFileTSPClient tspClient = new SBTSPClient.TElFileTSPClient();
			GSecServiceCommon.SetSBBLicenseKey(tspClient);

			tspClient.HashAlgorithm = tspClient.HashAlgorithm = HashAlgorithmNum;
			tspClient.OnTimestampNeeded += new SBTSPClient.TSBTimestampNeededEvent(this.TSNeedMethod);
			// The OnTimestampNeeded handler registered above answers the request this call builds.
			// Error and ResultCode are filled in, but only the token bytes are returned.
			tspClient.Timestamp(hash, ref Error, ref ResultCode, ref bTimestampedata);

			return bTimestampedata;
		}

		// SBB TimeStampClient delegate to TimeStampServer
		private void TSNeedMethod(object Sender, System.IO.Stream RequestStream, System.IO.Stream ReplyStream, ref Boolean Succeeded)
		{
			SBTSPServer.TElFileTSPServer spTSP = new SBTSPServer.TElFileTSPServer();
			GSecServiceCommon.SetSBBLicenseKey(spTSP);
			spTSP.LoadRequestFromStream(RequestStream);
			// The 16 bytes of a new GUID serve as the serial number, so every reply gets a
			// different one.
			spTSP.TSPInfo.SerialNumber = Guid.NewGuid().ToByteArray();
			spTSP.TSPInfo.Time = moTimeStampValue.ToUniversalTime();
			
			spTSP.Certificates = new SBCustomCertStorage.TElMemoryCertStorage();
			GSecServiceCommon.SetSBBLicenseKey(spTSP.Certificates);
			for (int i = moSignningCertChain.Length - 1; i >= 0; i--)
			{
				spTSP.Certificates.Add(moSignningCertChain[i], true);
			}
			// Succeeded becomes true only after the reply is written; any earlier exception
			// propagates to the caller instead.
			spTSP.SaveReplyToStream(0, 0, ReplyStream);
			Succeeded = true;
		}

		private byte[] GetHash(Byte[] data2hash, GHashAlgEnum HashAlg)
		{
			SBHashFunction.TElHashFunction hf = new SBHashFunction.TElHashFunction((int)HashAlg, (SBCryptoProv.TElCustomCryptoProvider)null);
			hf.Update(data2hash, 0, data2hash.Length);
			return hf.Finish();
		}

	}
}
