using Telvovio.General;

namespace Telvovio.Isep.Interface
{
	/// <summary>
	/// Configuration of an ISEP client: the register's address, the certificate (thumbprint) the OVM signs in
	/// with, the request header of the call, logging and the HTTP proxy.
	/// </summary>
	public class ISEPConfiguration
	{
		public string WS_UrlBase;
		public string WS_CertHash;
		public bool WS_IgnoreBadCAuthorities;
		public PozadavekInfoType ISEP_PozadavekInfo;
		public string LOG_Directory;
		public bool LOG_Filesystem;
		public bool LOG_Ginis;
		public GProxyType HTTP_ProxyAuthType;
		public string HTTP_ProxyLogin;
		public string HTTP_ProxyPassword;
		public string HTTP_ProxyUrl;
	}
}
