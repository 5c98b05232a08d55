/*
 * Gets a timestamp token for an already-computed hash by calling a proxy web service, which
 * contacts a timestamp server at a URL taken from GTimeStampInfo. The two shorter methods pick the
 * primary or the alternative URL and delegate to the overload that takes tsUrl. That overload sets
 * network credentials on the proxy and tries CreateTimeStampForHash2. On any exception it logs the
 * exception and calls CreateTimeStampForHash instead, which takes no HTTP version. The reply bytes
 * come back in ReplyCMS, and the server status in ServerResult, which is also the return value.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Summary description for GTSbyAIB.
	/// </summary>
	public class GTSbyAIB : GSBBObject
	{
		public GTSbyAIB(DocConv.Common.IGDocConvLog logger) : base(logger)
		{
		}

		/// <summary>
		/// Only URL is checked here. An empty AlternativeURL is rejected by the overload this
		/// method calls, which checks the URL it receives.
		/// </summary>
		public int GetAIBTimestampAlternativeUrlMethod(GTimeStampInfo TSInfo, Byte[] HashedData, out int ServerResult, out int FailureInfo, out Byte[] ReplyCMS)
		{
			if (TSInfo == null)
				throw new Exception("Config. class [TSInfo] is null");
			if (TSInfo.URL == null || TSInfo.URL.Trim().Length == 0)
				throw new Exception("TS Url is null or empty");
			return GetAIBTimestampMethod(TSInfo, TSInfo.AlternativeURL, HashedData, out ServerResult, out FailureInfo, out ReplyCMS);
		}

		public int GetAIBTimestampMethod(GTimeStampInfo TSInfo, Byte[] HashedData, out int ServerResult, out int FailureInfo, out Byte[] ReplyCMS)
		{
			if (TSInfo == null)
				throw new Exception("Config. class [TSInfo] is null");
			if (TSInfo.URL == null || TSInfo.URL.Trim().Length == 0)
				throw new Exception("TS Url is null or empty");
			return GetAIBTimestampMethod(TSInfo, TSInfo.URL, HashedData, out ServerResult, out FailureInfo, out ReplyCMS);
		}

		public int GetAIBTimestampMethod(GTimeStampInfo TSInfo, string tsUrl, Byte[] HashedData, out int ServerResult, out int FailureInfo, out Byte[] ReplyCMS)
		{
			// The outputs are assigned before anything can throw or return.
			ServerResult = FailureInfo = 0;
			ReplyCMS = null;
			if (TSInfo == null)
				throw new Exception("Config. class [TSInfo] is null");
			if (tsUrl == null || tsUrl.Trim().Length == 0)
				throw new Exception("TS Url is null or empty");

				Telvovio.Security.Service.AIBProxyWebReference.ProxyWebService AIBProxyWebService = new Telvovio.Security.Service.AIBProxyWebReference.ProxyWebService();

				// The proxy itself is reached at AIB_URL; tsUrl is only an argument for the proxy
				// to contact.
				AIBProxyWebService.Url = TSInfo.AIB_URL;
				Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum _HashAlg = GetAibHAlg(TSInfo);

				if (TSInfo.AIB_UserName != null && TSInfo.AIB_UserName.Trim().Length > 0)
				{
					// A name of the form x\y splits into domain x and user y, and a name without a
					// backslash uses no domain. Three or more parts, as in a\b\c, set no
					// credentials at all. A missing or non-existent password becomes an empty
					// string.
					String[] tmpForAIB_credintials = TSInfo.AIB_UserName.Split('\\');

					if (tmpForAIB_credintials.Length == 1 )
						AIBProxyWebService.Credentials = new NetworkCredential(TSInfo.AIB_UserName, (TSInfo.AIB_Password != null && TSInfo.AIB_Password.Exists ? TSInfo.AIB_Password.Secret : ""));
					else if (tmpForAIB_credintials.Length == 2)
						AIBProxyWebService.Credentials = new NetworkCredential(tmpForAIB_credintials[1], (TSInfo.AIB_Password != null && TSInfo.AIB_Password.Exists ? TSInfo.AIB_Password.Secret : ""), tmpForAIB_credintials[0]);
				}
				try
				{
					// The proxy's own authorization fields come from the Authorize* settings,
					// which are separate from the network credentials above.
					ReplyCMS =
						AIBProxyWebService.CreateTimeStampForHash2
							(TSInfo.AuthorizeUserName,
							(TSInfo.AuthorizePassword != null && TSInfo.AuthorizePassword.Exists ? TSInfo.AuthorizePassword.Secret : ""),
							tsUrl, 
							TSInfo.AuthorizeCertificateThumbprint,
							HashedData,
							 _HashAlg,
							TSInfo.HttpVersion,
							out ServerResult,
							out FailureInfo);
				}
				catch (Exception exce)
				{
					// Any failure of the first call, including a server fault, leads to the second
					// call. An exception from that second call is not caught and reaches the
					// caller.
					Logger.WriteLn("Timestamp for hash V2 failed");
					Logger.WriteLn(exce);
					ReplyCMS =
						AIBProxyWebService.CreateTimeStampForHash
							(TSInfo.AuthorizeUserName,
							(TSInfo.AuthorizePassword != null && TSInfo.AuthorizePassword.Exists ? TSInfo.AuthorizePassword.Secret : ""),
							tsUrl,
							TSInfo.AuthorizeCertificateThumbprint,
							HashedData,
							_HashAlg,
							out ServerResult,
							out FailureInfo);
				}

			// The returned value and the ServerResult output are always the same.
			return ServerResult;
		}

		/// <summary>
		/// Maps the local hash enum to the proxy's enum by name. Any value not listed falls back to
		/// SHA256, so Unknown is never returned.
		/// </summary>
		Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum GetAibHAlg(GTimeStampInfo TSInfo)
		{
			Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.Unknown;
			if (TSInfo.HashAlg == GHashAlgEnum.MD2)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.MD2;
			else if (TSInfo.HashAlg == GHashAlgEnum.MD5)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.MD5;
			else if (TSInfo.HashAlg == GHashAlgEnum.RIPEMD160)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.RIPEMD160;
			else if (TSInfo.HashAlg == GHashAlgEnum.SHA1)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.SHA1;
			else if (TSInfo.HashAlg == GHashAlgEnum.SHA256)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.SHA256;
			else if (TSInfo.HashAlg == GHashAlgEnum.SHA384)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.SHA384;
			else if (TSInfo.HashAlg == GHashAlgEnum.SHA512)
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.SHA512;
			
			else 
				alg = Telvovio.Security.Service.AIBProxyWebReference.HashAlgEnum.SHA256;

			return alg;
		}

	}

}
