/*
 * Holds the settings that choose how certificates are validated and where revocation data comes
 * from: a verify method, a gateway kind, the revocation flag and mode, CRL issuer details, OCSP
 * addresses, credentials and a proxy. Each Set* method first calls ClearCfg, which disposes the
 * held CRL and CRL issuer certificate and restores the defaults, then fills only the fields its
 * mode needs. Each static Use* factory builds a new instance and calls the matching setter. The
 * properties expose the same fields for reading, later adjustment and serialization, with
 * delegates and the validator kept out of XML and the password kept out of both XML and JSON.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Public fields and read-write properties are what XmlSerializer and Json.NET pick up, so the
	/// property accessors below double as the serialized shape; members marked with an ignore
	/// attribute are skipped.
	/// </summary>
	[Serializable]
	public class GVerifyCertConfig : IDisposable
	{
		/// <summary>
		/// Delegate fields carry XmlIgnore because XmlSerializer cannot write delegates; ClearCfg
		/// does not reset them and nothing in this class invokes them.
		/// </summary>
		[XmlIgnore]
		public GPAdESNT.GSaveDownloadedCrl SaveDownloadedCrlDel;
		[XmlIgnore]
		public GSaveDownloadedIssuerCert SaveDownloadedIssuerCertDel;
		/// <summary>
		/// ClearCfg does not touch this flag and GetTraceString does not print it, so it keeps its
		/// value across a switch between setters.
		/// </summary>
		public bool CanUseCrlValidity;
		/// <summary>
		/// The initial values here match what ClearCfg restores: verify method DotNet and gateway
		/// Unknown (both enum value 0), revocation type UseCRL, CRL time method NoVerifTime,
		/// EntireChain and Online. A fresh instance and a cleared one therefore start from the same
		/// state.
		/// </summary>
		private GVerifyCertConfig.VerifyMethodEnum moVerifyMethod;
		private GVerifyCertConfig.GatewayTypeEnum moGatewayType;
		private string msURL = string.Empty;
		/// <summary>
		/// ClearCfg does not reset this field, and it does not appear in the trace output.
		/// </summary>
		private string m_VerifyByTslUrl = string.Empty;
		private string msUser = string.Empty;
		/// <summary>
		/// Only whether the secret exists is ever written to the trace; the secret itself is
		/// reached only through the Password property and GetAibConfig.
		/// </summary>
		private IPasswordSecret msPassword;
		/// <summary>
		/// Stays -1 until an AIB setter supplies a port. GetAibConfig does not pass it on.
		/// </summary>
		private int mnPort = -1;
		private X509RevocationFlag moRevocationFlag = X509RevocationFlag.EntireChain;
		private X509RevocationMode moRevocationMode = X509RevocationMode.Online;
		private GHTTPProxy moWebProxy;
		/// <summary>
		/// ClearCfg sets this to null without disposing it, unlike the CRL and CRL issuer
		/// certificate.
		/// </summary>
		private GCertificate moCredentialsCert;
		private bool mbDisableControlPrivKey;
		/// <summary>
		/// Owned by this instance: ClearCfg, and so every setter and Dispose, disposes it.
		/// </summary>
		private GCRL moCRLToVerif;
		private GVerifyCertConfig.ExtCRLProviderDelegate moExtCRLProviderParam;
		/// <summary>
		/// A certificate passed to a setter becomes owned here. Calling any other setter, or
		/// Dispose, disposes it, so the caller must not keep using that object afterwards.
		/// </summary>
		private GCertificate moCRLIssuerCert;
		private GCertStoreStorageAccessType moCRLIssuerAccessType = GCertStoreStorageAccessType.CurrentUser;
		private GCertStoreIdEnum moCRLIssuerStoreId = GCertStoreIdEnum.TRUSTEDPEOPLE;
		private bool mbVerifyCRLForRoot;
		private GVerifyCertConfig.RevocationCheckTypeEnum moRevocationType;
		private GVerifyCertConfig.VerifCRLTimeMethodEnum moVerifCRLTimeMethod;
		private string[] msOcspUrl;
		private string m_ApplicantName = string.Empty;
		private string m_ApplicantMachineName = string.Empty;
		private string m_ApplicationName = string.Empty;
		/// <summary>
		/// Defaults to 30 and is not reset by ClearCfg, so a timeout set before a setter call
		/// survives it.
		/// </summary>
		private int m_TimeoutSec = 30;
		private IGCRLDateValidator moGCRLDateValidator;
		private bool m_LoadCertificatesFromStoreUsingDotNet;
		private bool m_CanUseCurrentCrl;
		/// <summary>
		/// Like the other public fields, this list is outside ClearCfg, so its contents persist
		/// across setters and Dispose.
		/// </summary>
		public GThreadSafeList<GCertificateInfoDTO> AdditionalCertificates = new GThreadSafeList<GCertificateInfoDTO>();
		public bool SbbDnsEnabled = true;
		public GCertificateInfoDTO TrustedAnchorCertificate;

		/// <summary>
		/// Resets the mode-related state before a setter fills it in. Every setter calls it first,
		/// so fields belonging to an earlier mode (URL, credentials, OCSP list, external provider)
		/// cannot leak into a new one.
		/// </summary>
		private void ClearCfg()
		{
			// Each disposed field is set to null right away, so a second ClearCfg call (for
			// example a setter followed by Dispose) does not dispose the same object twice.
			if (moCRLToVerif != null)
			{
				moCRLToVerif.Dispose();
				moCRLToVerif = null;
			}
			if (moCRLIssuerCert != null)
			{
				moCRLIssuerCert.Dispose();
				moCRLIssuerCert = null;
			}
			moCRLIssuerCert = null;
			moCRLIssuerAccessType = GCertStoreStorageAccessType.CurrentUser;
			moCRLIssuerStoreId = GCertStoreIdEnum.TRUSTEDPEOPLE;
			moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNet;
			moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Unknown;
			msURL = string.Empty;
			msUser = string.Empty;
			msPassword = null;
			mnPort = -1;
			moRevocationFlag = X509RevocationFlag.EntireChain;
			moRevocationMode = X509RevocationMode.Online;
			moWebProxy = null;
			moCredentialsCert = null;
			moExtCRLProviderParam = null;
			mbDisableControlPrivKey = false;
			// Neither an earlier OCSP preference nor a CRL time method survives; only the
			// CustomValidator setters set them again.
			moRevocationType = GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL;
			moVerifCRLTimeMethod = GVerifyCertConfig.VerifCRLTimeMethodEnum.NoVerifTime;
			msOcspUrl = null;
			moGCRLDateValidator = null;
		}

		/// <summary>
		/// Builds a multi-line diagnostic dump in which every line starts with sofix and ends with
		/// CRLF. For example, sofix "  " yields "  URL : ..." and so on. Certificates appear as
		/// subject and issuer, while the proxy, password and validator appear only as null or
		/// present.
		/// </summary>
		public string GetTraceString(string sofix)
		{
			return sofix + "CRLIssuerCert : " + (moCRLIssuerCert == null ? "NULL" : moCRLIssuerCert.Subject + " - " + moCRLIssuerCert.Issuer) + "\r\n" + sofix + "CRLIssuerAccessType : " + moCRLIssuerAccessType.ToString() + "\r\n" + sofix + "CRLIssuerStoreId : " + moCRLIssuerStoreId.ToString() + "\r\n" + sofix + "VerifyMethod : " + moVerifyMethod.ToString() + "\r\n" + sofix + "GatewayType : " + moGatewayType.ToString() + "\r\n" + sofix + "URL : " + (msURL ?? "null") + "\r\n" + sofix + "User : " + (msUser ?? "null") + "\r\n" + sofix + "Password exists : " + (msPassword == null ? "null" : msPassword.Exists.ToString()) + "\r\n" + sofix + "Port : " + mnPort.ToString() + "\r\n" + sofix + "RevocationFlag : " + moRevocationFlag.ToString() + "\r\n" + sofix + "RevocationMode : " + moRevocationMode.ToString() + "\r\n" + sofix + "Proxy : " + (moWebProxy == null ? "null" : "IsNotNull") + "\r\n" + sofix + "CredentialsCert : " + (moCredentialsCert == null ? "NULL" : moCredentialsCert.Subject + " - " + moCredentialsCert.Issuer) + "\r\n" + sofix + "DisableControlPrivKey : " + mbDisableControlPrivKey.ToString() + "\r\n" + sofix + "RevocationType : " + moRevocationType.ToString() + "\r\n" + sofix + "DisableVerifCRLTime : " + moVerifCRLTimeMethod.ToString() + "\r\n" + sofix + "LoadCertificatesFromStoreUsingDotNet : " + LoadCertificatesFromStoreUsingDotNet.ToString() + "\r\n" + sofix + "CacheCertificateStore : " + CacheCertificateStore.ToString() + "\r\n" + sofix + "CanUseCurrentCrl : " + m_CanUseCurrentCrl.ToString() + "\r\n" + sofix + "OcspUrl : " + (msOcspUrl == null ? "null" : "count=" + msOcspUrl.Length.ToString()) + "\r\n" + sofix + "IGCRLDateValidator : " + (moGCRLDateValidator == null ? "null" : "IS NOT NULL");
		}

		/// <summary>
		/// Selects DotNet validation with the caller's flag and mode. The gateway stays Unknown and
		/// no URL or proxy is set.
		/// </summary>
		public void SetDotNet(X509RevocationFlag aRevocationFlag, X509RevocationMode aRevocationMode)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNet;
			this.moRevocationFlag = aRevocationFlag;
			this.moRevocationMode = aRevocationMode;
		}

		/// <summary>
		/// Custom-CRL mode always checks only the end certificate and uses the Internet gateway.
		/// The issuer certificate is stored after ClearCfg, so ownership passes to this instance.
		/// </summary>
		public void SetDotNetCustomCRL(GHTTPProxy aWebProxy, bool DisableCheckCRL, bool DisableCache, GCertificate aCRLIssuerCert)
		{
			this.ClearCfg();
			this.moCRLIssuerCert = aCRLIssuerCert;
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNetCustomCRL;
			this.moRevocationFlag = X509RevocationFlag.EndCertificateOnly;
			// DisableCheckCRL wins over DisableCache: (true, any) gives NoCheck, (false, true)
			// gives Offline, and (false, false) gives Online.
			if (DisableCheckCRL)
				this.moRevocationMode = X509RevocationMode.NoCheck;
			else if (DisableCache)
				this.moRevocationMode = X509RevocationMode.Offline;
			else
				this.moRevocationMode = X509RevocationMode.Online;
			this.moWebProxy = aWebProxy;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;
		}

		/// <summary>
		/// Same revocation choice as the Internet overload, but with the AIB gateway plus its URL,
		/// user, password and port.
		/// </summary>
		public void SetDotNetCustomCRL_AIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy, bool DisableCheckCRL, bool DisableCache, GCertificate aCRLIssuerCert)
		{
			this.ClearCfg();
			this.moCRLIssuerCert = aCRLIssuerCert;
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNetCustomCRL;
			this.moRevocationFlag = X509RevocationFlag.EndCertificateOnly;
			if (DisableCheckCRL)
				this.moRevocationMode = X509RevocationMode.NoCheck;
			else if (DisableCache)
				this.moRevocationMode = X509RevocationMode.Offline;
			else
				this.moRevocationMode = X509RevocationMode.Online;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.AIB;
			this.moWebProxy = aWebProxy;
			this.msURL = AibURL;
			this.msUser = AibUser;
			this.msPassword = AibPass;
			this.mnPort = AibPort;
		}

		/// <summary>
		/// Leaves the proxy and issuer certificate null from ClearCfg; only the mode comes from the
		/// caller.
		/// </summary>
		public void SetDotNetCustomCRL(X509RevocationMode aRevocationMode)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DotNetCustomCRL;
			this.moRevocationFlag = X509RevocationFlag.EndCertificateOnly;
			this.moRevocationMode = aRevocationMode;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;
		}

		/// <summary>
		/// The revocation mode stays Online from ClearCfg.
		/// </summary>
		public void SetSbbInternet(GHTTPProxy aWebProxy)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;
			this.moWebProxy = aWebProxy;
		}

		public void SetSbbInternet(GHTTPProxy aWebProxy, bool DisableCheckCRL)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;
			this.moWebProxy = aWebProxy;
			// When DisableCheckCRL is false the method returns early, keeping the Online mode
			// restored by ClearCfg.
			if (!DisableCheckCRL)
				return;
			this.moRevocationMode = X509RevocationMode.NoCheck;
		}

		/// <summary>
		/// Sets the same AIB connection fields that GetAibConfig later reads, except the port,
		/// which is stored separately.
		/// </summary>
		public void SetSbbAIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.AIB;
			this.moWebProxy = aWebProxy;
			this.msURL = AibURL;
			this.msUser = AibUser;
			this.msPassword = AibPass;
			this.mnPort = AibPort;
		}

		/// <summary>
		/// Only the provider delegate is stored. URL, credentials and proxy remain cleared, because
		/// revocation data comes from the delegate.
		/// </summary>
		public void SetSbbExternal(GVerifyCertConfig.ExtCRLProviderDelegate aExtCRLProviderParam)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.External;
			this.moExtCRLProviderParam = aExtCRLProviderParam;
		}

		/// <summary>
		/// DisableCheckCRL can only switch the mode to NoCheck; otherwise Online from ClearCfg
		/// remains. CheckByOCSP picks PreferOCSP over UseCRL, and no setter chooses UseOCSP. The
		/// OCSP URL list is left null here, and the factory fills it afterwards.
		/// </summary>
		public void SetCustomValidateINet(GHTTPProxy aWebProxy, bool DisableCheckCRL, GCertificate aCRLIssuerCert, GCertStoreStorageAccessType aCRLIssuerAccessType, GCertStoreIdEnum aCRLIssuerStoreId, bool CheckByOCSP, GVerifyCertConfig.VerifCRLTimeMethodEnum aVerifCRLTimeMethod)
		{
			this.ClearCfg();
			this.moCRLIssuerCert = aCRLIssuerCert;
			this.moCRLIssuerAccessType = aCRLIssuerAccessType;
			this.moCRLIssuerStoreId = aCRLIssuerStoreId;
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.CustomValidator;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;
			this.moWebProxy = aWebProxy;
			if (DisableCheckCRL)
				this.moRevocationMode = X509RevocationMode.NoCheck;
			this.moRevocationType = !CheckByOCSP ? GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL : GVerifyCertConfig.RevocationCheckTypeEnum.PreferOCSP;
			this.moVerifCRLTimeMethod = aVerifCRLTimeMethod;
		}

		/// <summary>
		/// AIB counterpart of SetCustomValidateINet; the revocation and OCSP choices work the same
		/// way.
		/// </summary>
		public void SetCustomValidateAIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy, bool DisableRevocationCheck, GCertificate aCRLIssuerCert, GCertStoreStorageAccessType aCRLIssuerAccessType, GCertStoreIdEnum aCRLIssuerStoreId, bool CheckByOCSP, GVerifyCertConfig.VerifCRLTimeMethodEnum aVerifCRLTimeMethod)
		{
			this.ClearCfg();
			this.moCRLIssuerCert = aCRLIssuerCert;
			this.moCRLIssuerAccessType = aCRLIssuerAccessType;
			this.moCRLIssuerStoreId = aCRLIssuerStoreId;
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.CustomValidator;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.AIB;
			this.moWebProxy = aWebProxy;
			this.msURL = AibURL;
			this.msUser = AibUser;
			this.msPassword = AibPass;
			this.mnPort = AibPort;
			if (DisableRevocationCheck)
				this.moRevocationMode = X509RevocationMode.NoCheck;
			this.moRevocationType = !CheckByOCSP ? GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL : GVerifyCertConfig.RevocationCheckTypeEnum.PreferOCSP;
			this.moVerifCRLTimeMethod = aVerifCRLTimeMethod;
		}

		/// <summary>
		/// The gateway stays Unknown from ClearCfg, unlike the S602WS setters, which set one
		/// explicitly.
		/// </summary>
		public void SetEIdentity(string aURL, string aUser, IPasswordSecret aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.EIdentity;
			this.msURL = aURL;
			this.msUser = aUser;
			this.msPassword = aPass;
			this.moCredentialsCert = aCredentialsCert;
			this.moWebProxy = aWebProxy;
			this.mbDisableControlPrivKey = aDisableControlPrivKey;
		}

		/// <summary>
		/// Stores credentials and a proxy for the S602WS method with the Internet gateway. The
		/// private-key control flag defaults to enabled, meaning it is not disabled.
		/// </summary>
		public void SetS602WSbyNet(string aURL, string aUser, IPasswordSecret aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey = false)
		{
			this.ClearCfg();
			this.moVerifyMethod = GVerifyCertConfig.VerifyMethodEnum.S602WS;
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.Internet;
			this.msURL = aURL;
			this.msUser = aUser;
			this.msPassword = aPass;
			this.moCredentialsCert = aCredentialsCert;
			this.moWebProxy = aWebProxy;
			this.mbDisableControlPrivKey = aDisableControlPrivKey;
		}

		/// <summary>
		/// Runs the Internet setter and then overwrites only the gateway. VerifyMethod therefore
		/// stays S602WS, not S602WS_AIB.
		/// </summary>
		public void SetS602WSbyAIB(string aURL, string aUser, IPasswordSecret aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey = false)
		{
			this.SetS602WSbyNet(aURL, aUser, aPass, aCredentialsCert, aWebProxy, aDisableControlPrivKey);
			this.moGatewayType = GVerifyCertConfig.GatewayTypeEnum.AIB;
		}

		/// <summary>
		/// Each Use* factory returns a new instance configured by the matching setter. A new
		/// instance has nothing to dispose, so its ClearCfg call only restores defaults.
		/// </summary>
		public static GVerifyCertConfig UseDotNet(X509RevocationFlag aRevocationFlag, X509RevocationMode aRevocationMode)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetDotNet(aRevocationFlag, aRevocationMode);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseDotNetCustomCRL(GHTTPProxy aWebProxy, bool DisableCheckCRL, bool DisableCache, GCertificate aCRLIssuerCert)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetDotNetCustomCRL(aWebProxy, DisableCheckCRL, DisableCache, aCRLIssuerCert);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseDotNetCustomCRL_AIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy, bool DisableCheckCRL, bool DisableCache, GCertificate aCRLIssuerCert)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetDotNetCustomCRL_AIB(AibURL, AibUser, AibPass, AibPort, aWebProxy, DisableCheckCRL, DisableCache, aCRLIssuerCert);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseSbbInternet(GHTTPProxy aWebProxy)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetSbbInternet(aWebProxy);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseSbbInternet(GHTTPProxy aWebProxy, bool DisableVerifCRL)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetSbbInternet(aWebProxy, DisableVerifCRL);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseAIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetSbbAIB(AibURL, AibUser, AibPass, AibPort, aWebProxy);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseSbbExternal(GVerifyCertConfig.ExtCRLProviderDelegate aExtCRLProviderParam)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetSbbExternal(aExtCRLProviderParam);
			return gverifyCertConfig;
		}

		/// <summary>
		/// The short overload fixes the CRL preference (no OCSP preference) and the NoVerifTime
		/// time method.
		/// </summary>
		public static GVerifyCertConfig UseCustomValidateINet(GHTTPProxy aWebProxy, bool DisableCheckCRL, GCertificate aCRLIssuerCert, GCertStoreStorageAccessType aCRLIssuerAccessType, GCertStoreIdEnum aCRLIssuerStoreId, string ocspadr = null)
		{
			return UseCustomValidateINet(aWebProxy, DisableCheckCRL, aCRLIssuerCert, aCRLIssuerAccessType, aCRLIssuerStoreId, ocspadr, false, VerifCRLTimeMethodEnum.NoVerifTime);
		}

		public static GVerifyCertConfig UseCustomValidateINet(GHTTPProxy aWebProxy, bool DisableCheckCRL, GCertificate aCRLIssuerCert, GCertStoreStorageAccessType aCRLIssuerAccessType, GCertStoreIdEnum aCRLIssuerStoreId, string ocspadr, bool PreferCheckByOCSP, GVerifyCertConfig.VerifCRLTimeMethodEnum aVerifCRLTimeMethod)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetCustomValidateINet(aWebProxy, DisableCheckCRL, aCRLIssuerCert, aCRLIssuerAccessType, aCRLIssuerStoreId, PreferCheckByOCSP, aVerifCRLTimeMethod);
			// The address is stored only after the setter runs, because ClearCfg inside the setter
			// nulls the OCSP list. Blank input is ignored: "  " trims to length 0, so OcspUrlS
			// stays null.
			if (ocspadr != null && ocspadr.Trim().Length > 0)
				gverifyCertConfig.OcspUrlS = new string[1] { ocspadr };
			return gverifyCertConfig;
		}

		/// <summary>
		/// Passes false for DisableRevocationCheck, so this overload always keeps the Online
		/// revocation mode.
		/// </summary>
		public static GVerifyCertConfig UseCustomValidateAIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy, GCertificate aCRLIssuerCert, GCertStoreStorageAccessType aCRLIssuerAccessType, GCertStoreIdEnum aCRLIssuerStoreId, bool CheckByOCSP, GVerifyCertConfig.VerifCRLTimeMethodEnum aVerifCRLTimeMethod)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetCustomValidateAIB(AibURL, AibUser, AibPass, AibPort, aWebProxy, false, aCRLIssuerCert, aCRLIssuerAccessType, aCRLIssuerStoreId, CheckByOCSP, aVerifCRLTimeMethod);
			return gverifyCertConfig;
		}

		/// <summary>
		/// The optional parameters give CRL-only checking and NoVerifTime when the caller omits
		/// them.
		/// </summary>
		public static GVerifyCertConfig UseCustomValidateAIB(string AibURL, string AibUser, IPasswordSecret AibPass, int AibPort, GHTTPProxy aWebProxy, bool DisableCheckCRL, GCertificate aCRLIssuerCert, GCertStoreStorageAccessType aCRLIssuerAccessType, GCertStoreIdEnum aCRLIssuerStoreId, bool CheckByOCSP = false, GVerifyCertConfig.VerifCRLTimeMethodEnum VerifCRLTimeMethod = VerifCRLTimeMethodEnum.NoVerifTime)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetCustomValidateAIB(AibURL, AibUser, AibPass, AibPort, aWebProxy, DisableCheckCRL, aCRLIssuerCert, aCRLIssuerAccessType, aCRLIssuerStoreId, CheckByOCSP, VerifCRLTimeMethod);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseEIdentity(string aURL, string aUser, IPasswordSecret aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetEIdentity(aURL, aUser, aPass, aCredentialsCert, aWebProxy, aDisableControlPrivKey);
			return gverifyCertConfig;
		}

		/// <summary>
		/// Wraps the plain string in GStringBasedPasswordSecret and forwards it to the
		/// IPasswordSecret overload.
		/// </summary>
		[Obsolete("pouzijte pretizeni s IPasswordSecret")]
		public static GVerifyCertConfig UseS602WSbyNet(string aURL, string aUser, string aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey)
		{
			IPasswordSecret passwordSecret = new GStringBasedPasswordSecret(aPass);
			return UseS602WSbyNet(aURL, aUser, passwordSecret, aCredentialsCert, aWebProxy, aDisableControlPrivKey);
		}

		public static GVerifyCertConfig UseS602WSbyNet(string aURL, string aUser, IPasswordSecret aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetS602WSbyNet(aURL, aUser, aPass, aCredentialsCert, aWebProxy, aDisableControlPrivKey);
			return gverifyCertConfig;
		}

		public static GVerifyCertConfig UseS602WSbyAIB(string aURL, string aUser, IPasswordSecret aPass, GCertificate aCredentialsCert, GHTTPProxy aWebProxy, bool aDisableControlPrivKey)
		{
			GVerifyCertConfig gverifyCertConfig = new GVerifyCertConfig();
			gverifyCertConfig.SetS602WSbyAIB(aURL, aUser, aPass, aCredentialsCert, aWebProxy, aDisableControlPrivKey);
			return gverifyCertConfig;
		}

		/// <summary>
		/// The property setters write fields directly without calling ClearCfg, so they can adjust
		/// a configuration after a Set* call without discarding the rest.
		/// </summary>
		public GVerifyCertConfig.VerifyMethodEnum VerifyMethod
		{
			get
			{
				return this.moVerifyMethod;
			}
			set
			{
				this.moVerifyMethod = value;
			}
		}

		public GVerifyCertConfig.GatewayTypeEnum GatewayType
		{
			get
			{
				return this.moGatewayType;
			}
			set
			{
				this.moGatewayType = value;
			}
		}

		public X509RevocationFlag RevocationFlag
		{
			get
			{
				return this.moRevocationFlag;
			}
			set
			{
				this.moRevocationFlag = value;
			}
		}

		public X509RevocationMode RevocationMode
		{
			get
			{
				return this.moRevocationMode;
			}
			set
			{
				this.moRevocationMode = value;
			}
		}

		public string URL
		{
			get
			{
				return this.msURL;
			}
			set
			{
				this.msURL = value;
			}
		}

	    public string VerifyByTslUrl
	    {
	        get { return m_VerifyByTslUrl; }
            set { m_VerifyByTslUrl = value; }
        }

		public string User
		{
			get
			{
				return this.msUser;
			}
			set
			{
				this.msUser = value;
			}
		}

		/// <summary>
		/// XmlSerializer and Json.NET both honour the ShouldSerializeX convention. Returning false
		/// keeps the password out of output, together with the ignore attributes on the property.
		/// </summary>
		public bool ShouldSerializePassword()
		{
			return false;
		}

		[XmlIgnore]
		[JsonIgnore]
		public IPasswordSecret Password
		{
			get
			{
				return this.msPassword;
			}
			set
			{
				this.msPassword = value;
			}
		}

		public int Port
		{
			get
			{
				return this.mnPort;
			}
			set
			{
				this.mnPort = value;
			}
		}

		public GHTTPProxy Proxy
		{
			get
			{
				return this.moWebProxy;
			}
			set
			{
				this.moWebProxy = value;
			}
		}

		public GCertificate CredentialsCert
		{
			get
			{
				return this.moCredentialsCert;
			}
			set
			{
				this.moCredentialsCert = value;
			}
		}

		public bool DisableControlPrivKey
		{
			get
			{
				return this.mbDisableControlPrivKey;
			}
			set
			{
				this.mbDisableControlPrivKey = value;
			}
		}

		[XmlIgnore]
		public GVerifyCertConfig.ExtCRLProviderDelegate ExtCRLProviderParam
		{
			get
			{
				return this.moExtCRLProviderParam;
			}
			set
			{
				this.moExtCRLProviderParam = value;
			}
		}

		/// <summary>
		/// Not touched by ClearCfg or GetTraceString, so it persists across setters.
		/// </summary>
		public GCertificateInfoDTO[] CertificateChain { get; set; }

		/// <summary>
		/// Assigning here replaces the field without disposing the previous certificate. The new
		/// object is still disposed later by ClearCfg.
		/// </summary>
		public GCertificate CRLIssuerCert
		{
			get
			{
				return this.moCRLIssuerCert;
			}
			set
			{
				this.moCRLIssuerCert = value;
			}
		}

		public GCertStoreStorageAccessType CRLIssuerAccessType
		{
			get
			{
				return this.moCRLIssuerAccessType;
			}
			set
			{
				this.moCRLIssuerAccessType = value;
			}
		}

		public GCertStoreIdEnum CRLIssuerStoreId
		{
			get
			{
				return this.moCRLIssuerStoreId;
			}
			set
			{
				this.moCRLIssuerStoreId = value;
			}
		}

		public bool VerifyCRLForRoot
		{
			get
			{
				return this.mbVerifyCRLForRoot;
			}
			set
			{
				this.mbVerifyCRLForRoot = value;
			}
		}

		/// <summary>
		/// Same ownership as CRLIssuerCert: replaced without disposal here, disposed by ClearCfg.
		/// </summary>
		public GCRL CRLToVerif
		{
			get
			{
				return this.moCRLToVerif;
			}
			set
			{
				this.moCRLToVerif = value;
			}
		}

		public GVerifyCertConfig.RevocationCheckTypeEnum RevocationType
		{
			get
			{
				return this.moRevocationType;
			}
			set
			{
				this.moRevocationType = value;
			}
		}

		public GVerifyCertConfig.VerifCRLTimeMethodEnum VerifCRLTimeMethod
		{
			get
			{
				return this.moVerifCRLTimeMethod;
			}
			set
			{
				this.moVerifCRLTimeMethod = value;
			}
		}

		/// <summary>
		/// Set to null by ClearCfg. GetTraceString reports only its element count.
		/// </summary>
		public string[] OcspUrlS
		{
			get
			{
				return this.msOcspUrl;
			}
			set
			{
				this.msOcspUrl = value;
			}
		}

		public string ApplicantName
		{
			get
			{
				return this.m_ApplicantName;
			}
			set
			{
				this.m_ApplicantName = value;
			}
		}

		public string ApplicantMachineName
		{
			get
			{
				return this.m_ApplicantMachineName;
			}
			set
			{
				this.m_ApplicantMachineName = value;
			}
		}

		public string ApplicationName
		{
			get
			{
				return this.m_ApplicationName;
			}
			set
			{
				this.m_ApplicationName = value;
			}
		}

		public int TimeoutSec
		{
			get
			{
				return this.m_TimeoutSec;
			}
			set
			{
				this.m_TimeoutSec = value;
			}
		}

		/// <summary>
		/// Builds a connection from the URL, user, password and proxy fields that the AIB setters
		/// fill; the port is not included. On a configuration cleared by ClearCfg, URL and user are
		/// empty and the password is null.
		/// </summary>
		public GAIBConnection GetAibConfig()
		{
			return new GAIBConnection(this.msURL, this.msUser, this.msPassword, this.moWebProxy);
		}

		/// <summary>
		/// Excluded from XML because XmlSerializer cannot write an interface-typed member.
		/// </summary>
		[XmlIgnore]
		public IGCRLDateValidator CRLDateValidator
		{
			get
			{
				return this.moGCRLDateValidator;
			}
			set
			{
				this.moGCRLDateValidator = value;
			}
		}

		public bool LoadCertificatesFromStoreUsingDotNet
		{
			get
			{
				return this.m_LoadCertificatesFromStoreUsingDotNet;
			}
			set
			{
				this.m_LoadCertificatesFromStoreUsingDotNet = value;
			}
		}

		/// <summary>
		/// Auto-properties such as this one are outside ClearCfg and keep their values across
		/// setters.
		/// </summary>
		public bool CacheCertificateStore { get; set; }

		public bool CanUseCurrentCrl
		{
			get
			{
				return this.m_CanUseCurrentCrl;
			}
			set
			{
				this.m_CanUseCurrentCrl = value;
			}
		}

		public bool DksUseSingleRequest { get; set; }

		/// <summary>
		/// Delegates to ClearCfg, so disposal releases the owned CRL and CRL issuer certificate.
		/// The instance can still be reconfigured afterwards through a setter.
		/// </summary>
		public void Dispose()
		{
			this.ClearCfg();
		}

		/// <summary>
		/// Signature of the external provider stored by SetSbbExternal. It returns a bool and can
		/// hand back a CRL through the ref parameter.
		/// </summary>
		public delegate bool ExtCRLProviderDelegate(GCertificate Certificate, GCertificate CACertificate, string NameType, string Location, ref GCRL CertRevList);

		public enum GatewayTypeEnum
		{
			Unknown = 0,
			Internet = 1,
			AIB = 2,
			External = 3,
		}

		/// <summary>
		/// The setters here pick only UseCRL or PreferOCSP; UseOCSP is reachable only through the
		/// RevocationType property.
		/// </summary>
		public enum RevocationCheckTypeEnum
		{
			UseCRL = 0,
			UseOCSP = 1,
			PreferOCSP = 2,
		}

		public enum VerifCRLTimeMethodEnum
		{
			NoVerifTime,
			DoVerifTime,
			Custom,
			// 057 GWflSecurity: the CRL checked now over the updated original certificate (in process)
			VerCRLCurOverUpOrgCert,
		}

		/// <summary>
		/// Among these values, the setters assign only DotNet, SecureBlackBox, EIdentity, S602WS,
		/// CustomValidator and DotNetCustomCRL. Other values can be set only through the
		/// VerifyMethod property.
		/// </summary>
		public enum VerifyMethodEnum
		{
			DotNet = 0,
			SecureBlackBox = 1,
			EIdentity = 2,
			S602WS = 3,
			S602WS_AIB = 4,
			CustomValidator = 5,
			DotNetCustomCRL = 6,
			DKS = 7,
			ICA_QVerify = 8,
		}
	}
}
