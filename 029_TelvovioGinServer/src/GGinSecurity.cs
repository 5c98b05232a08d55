using System;
using System.Collections.Concurrent;
using System.Data;
using System.Net;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Signing services of the application server: the clients of the signing web service (GTS,
	/// gin_wssgn_*) and of DKS, the SecuSign configuration, and the in-memory caches of a remote
	/// certificate's PIN (by user and thumbprint) and of the user's 602 account.
	/// </summary>
	public class GGinSecurity : GAppLogic, IGGinSecurity
	{
		private static readonly ConcurrentDictionary<string, string> m_PinCache = new ConcurrentDictionary<string, string>();

		private static readonly ConcurrentDictionary<string, G602AccountInfo> m_602AccountCache = new ConcurrentDictionary<string, G602AccountInfo>();

		#region Caches

		private string PinKey(string thumbprint)
		{
			return SessionInfo.IxsRef.BaseValueTrimmed + "|" + thumbprint.Trim().ToUpperInvariant();
		}

		/// <summary>
		/// Only the PIN of a certificate that the remote service protects by a password is kept.
		/// </summary>
		public bool CanCachePin(GSignCreateConfig cfg)
		{
			return !string.IsNullOrEmpty(cfg.CertificateThumbprint) && cfg.SigningCertificateInfo?.NeedsToEnterPassword == true;
		}

		public bool IsPinCached(string thumbprint)
		{
			return m_PinCache.ContainsKey(PinKey(thumbprint));
		}

		public string GetCachedPin(string thumbprint)
		{
			return m_PinCache.TryGetValue(PinKey(thumbprint), out var pin) ? pin : string.Empty;
		}

		public void StorePinToCache(GSignCreateConfig cfg)
		{
			m_PinCache[PinKey(cfg.CertificateThumbprint)] = cfg.KeyExchange;
		}

		public void Store602AccountToCache(string id602, string password)
		{
			m_602AccountCache[SessionInfo.IxsRef.BaseValueTrimmed] = new G602AccountInfo { ID = id602, Password = new GSecureString(password) };
		}

		public bool Is602AccountCached()
		{
			return GetCached602Account() != null;
		}

		/// <summary>
		/// The 602 account the current user stored, or null.
		/// </summary>
		public G602AccountInfo GetCached602Account()
		{
			return m_602AccountCache.TryGetValue(SessionInfo.IxsRef.BaseValueTrimmed, out var account) ? account : null;
		}

		#endregion

		#region Signing web service (GTS)

		/// <summary>
		/// Client of the signing web service gin_wssgn_url with its account and proxy.
		/// </summary>
		public GSignerWSClient GetGSignerWSClient()
		{
			IPasswordSecret password = Vault.GetPasswordSecret("gin_wssgn_psw");
			var credentials = new NetworkCredential(Configuration.GetDatabaseParameter("gin_wssgn_user", "").Trim(), password?.Exists == true ? password.Secret : "");

			GHTTPProxy proxy = null;
			string proxyUrl = Configuration.GetDatabaseParameter("gin_wssgn_pxurl", "").Trim();
			if (proxyUrl.Length > 0)
			{
				int.TryParse(Configuration.GetDatabaseParameter("gin_wssgn_pxpor", "").Trim(), out int port);
				proxy = new GHTTPProxy(proxyUrl, Configuration.GetDatabaseParameter("gin_wssgn_pxusr", "").Trim(), Vault.GetPasswordSecret("gin_wssgn_pxpsw"), port);
			}

			return new GSignerWSClient(Configuration.GetDatabaseParameter("gin_wssgn_url", "").Trim(), credentials, proxy);
		}

		/// <summary>
		/// The signature templates of the signing web service, or null when none is set or it fails.
		/// </summary>
		public DataTable GetTemplatestWsElZnk()
		{
			if (Configuration.GetDatabaseParameter("gin_wssgn_url", "").Trim().Length == 0)
				return null;

			try
			{
				GSignerWSClient signerWS = GetGSignerWSClient();
				signerWS.WSPing();

				return signerWS.WSTemplatesFull(out string err);
			}
			catch (Exception ex)
			{
				Log.Error(ex, "Nepodařilo se načíst seznam elektonických značek.");
				return null;
			}
		}

		/// <summary>
		/// The certificate that the signing web service holds under the thumbprint, or null.
		/// </summary>
		public GCertificateInfoDTO GetSignerWsCertInfo(string thumbprint)
		{
			byte[] raw = GetGSignerWSClient().GetCertificate(thumbprint);
			if (raw == null || raw.Length == 0)
				return null;

			using (GCertificate cert = new GCertificate(raw, null))
			{
				return new GCertificateInfoDTO(cert) { SgnWebServiceType = Telvovio.Security.Service.GSgnWebserviceType.Gts01 };
			}
		}

		/// <summary>
		/// The certificates the signing web service offers the current user (by login and licence);
		/// with remsigAllowed also those of the user's RemSig person (ginsref.remsig_id).
		/// </summary>
		public GCertificateInfoDTO[] GetCertificateAvailableOnGts(bool remsigAllowed)
		{
			var request = new GGetAvailableCertificatesRequestDTO
			{
				User = new GGinsref().DetailReferenta(SessionInfo.IxsRef, false).login_name.BaseValueTrimmed,
				OrganizationId = SessionInfo.LicAdr.BaseValueTrimmed
			};

			if (remsigAllowed)
			{
				GString remsigId = new GString();
				Database.SQL.SelectImmediate("SELECT remsig_id FROM vas.ginsref WHERE ixs_ref=?", new IGDbType[] { SessionInfo.IxsRef }, new IGDbType[] { remsigId });
				request.RemSigPersonId = remsigId.IsNullOrEmpty ? null : remsigId.BaseValueTrimmed;
			}

			return GetGSignerWSClient().GetCertificates(request) ?? new GCertificateInfoDTO[0];
		}

		#endregion

		#region DKS, SecuSign

		/// <summary>
		/// The certificates DKS (the signing web service of type DKS) offers the current user, or null.
		/// </summary>
		public GCertificateInfoDTO[] GetAvailableCertificatesDks(bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();

			try
			{
				IPasswordSecret password = Vault.GetPasswordSecret("gin_wssgn_psw");

				return new GRemoteSign().GetAvailableCertificatesOnDks(
					Configuration.GetDatabaseParameter("gin_wssgn_url", "").Trim(),
					Configuration.GetDatabaseParameter("gin_wssgn_user", "").Trim(),
					password?.Exists == true ? password.Secret : "",
					Configuration.GetDatabaseParameter("gin_wssgn_typau", 0) == 1,
					new GGinsref().DetailReferenta(SessionInfo.IxsRef, false).login_name,
					SessionInfo.LicAdr);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// The SecuSign .NET API's configuration: the licence file gin_sgn_seclicp (its password in the
		/// vault under gin_sgn_secpsw), the test environment on a DEMO licence, the user id trusted
		/// when the application signs in by its certificate (gin_ele_scs_cer), seals as gin_sgn_vzdpec allows.
		/// </summary>
		public GSecuSignConfiguration GetSecuSignConfiguration(bool includeSealCerts = true)
		{
			return new GSecuSignConfiguration
			{
				LicenseFilePath = Configuration.GetDatabaseParameter("gin_sgn_seclicp", "").Trim(),
				LicenseFileSecretKey = "gin_sgn_secpsw",
				License = SessionInfo.LicAdr.BaseValueTrimmed,
				IsTestEnvironment = SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO",
				TrustUserId = Configuration.GetDatabaseParameter("gin_ele_scs_cer", "").Trim().Length > 0,
				SealEnabled = includeSealCerts && Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false)
			};
		}

		#endregion
	}
}
