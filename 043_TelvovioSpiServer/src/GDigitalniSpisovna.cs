/*
 * Connects the records registry to an external digital archive by two routes: hand-built XML
 * requests sent through GWsClient to a generic archive web service, and a GDesaConnector for the
 * DESA archive. Service addresses, login and password come from database parameters and are cached
 * in private fields on first read, as is the connector. Archive answers are written back into
 * state and id columns of vas.spivzup, batch rows of vas.spisdav and action timestamps in
 * vas.ginlser. Storing into DESA needs StartUlozeniDoDigitSpi_DESA first and then
 * EndUlozeniDoDigitSpi_DESA with the id it returned. Further members build transaction-log and
 * timestamp packages in vas.spiszup and link them to their parent packages.
 */
using System;
using System.Xml;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WebService;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Server;
//using Telvovio.ControlsLogic.Interface.DataSets; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using System.Xml.Serialization;
//using Telvovio.Desa.Server.SipSubmissionWebReference; // namespace declared by no part
//using Telvovio.Report.Server; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Security.Service;
using System.Collections.Generic;
using Telvovio.Tools.WsClient;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Spi.Interface;
//using Telvovio.Spi.Interface.ErrorCodes; // namespace declared by no part
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
using System.Text;
using Telvovio.Desa.Server;
//using Telvovio.General.ErrorCodes; // namespace declared by no part
//using Telvovio.Wfl.Interface.ErrorCodes; // namespace declared by no part
//using Telvovio.Desa.Server.DEAAdminWebReference; // namespace declared by no part
//using Telvovio.Ssl.Interface.ErrorCodes; // namespace declared by no part
//using Telvovio.ControlsLogic.Interface.ErrorCodes; // namespace declared by no part
//using Telvovio.Security.Service.ErrorCodes; // namespace declared by no part
//using Telvovio.Desa.Server.SipOutputWebReference; // namespace declared by no part

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// <para lang="cs">Implementace GDigitalniSpisovna.</para>
	/// </summary>
	public partial class GDigitalniSpisovna : GSpiServerBase, ELDENIAServerGenerator482, IGDigitalniSpisovna, IGAppLogic
	{
        #region Private members
        /// <summary>
        /// Workflow server object, created on the first read of WflEleInst and reused afterwards;
        /// UlozTransakcniLog and UlozBalikCasRazitko store their electronic documents through it.
        /// </summary>
        private GWflEle m_GWflEle = null;
		/// <summary>
		/// DESA connector built once by the Desa property from database parameters; parameter
		/// changes made after the first access are not seen by this instance.
		/// </summary>
		private GDesaConnector m_Desa = null;
		/// <summary>
		/// Cache fields for the configuration strings below. string.Empty doubles as "not read
		/// yet", so a parameter that really is empty in the database is looked up again on every
		/// access.
		/// </summary>
		private string m_WsIxsExt = string.Empty;
		private string m_WsUrl = string.Empty;
		private string m_WsUrlAd = string.Empty;
		private string m_WsUrlOu = string.Empty;
		private string m_WsUsrLogin = string.Empty;
		private string m_WsUsrPwd = string.Empty;
		#endregion

		#region Public members
		//- AUTOGEN-ACTION-BEGIN: b143f883b88d40909bbf5fd7d6b3eed7
		//- Nenajetá při AUTOGENU
		#region WsIxsExt
		/// <summary>
		/// <para lang="cs">Cesta k WS služby digitální spisovny z Adminu, vyžaduje aby to bylo nastavené</para>
		/// </summary>
		public string WsIxsExt
		{
			// Lazy read: the database is consulted only while the cache is empty, and the trimmed
			// result is kept for later reads.
			get
			{
				if (m_WsIxsExt == string.Empty)
				{
					m_WsIxsExt = this.Configuration.GetDatabaseParameter("spi_gdu_idext", string.Empty).Trim();
				}

				Log.Debug("GDigitalniSpisovna:GDigitalniSpisovna 23900075 WsIxsExt: {0}", m_WsIxsExt);
				// This value is the prefix of the web-service user name: each Xrg call sends it
				// and the login joined by a backslash.
				return m_WsIxsExt;
			}
		}
		#endregion WsIxsExt
		#region WsUrl
		/// <summary>
		/// <para lang="cs">Cesta k WS služby digitální spisovny z Adminu, vyžaduje aby to bylo nastavené</para>
		/// </summary>
		public string WsUrl
		{
			get
			{
				if (m_WsUrl == string.Empty)
				{
					// Trimmed spi_gdu_wsurl becomes GWsClient.Url in each of the seven Xrg calls
					// and is also the first address handed to the DESA connector.
					m_WsUrl = this.Configuration.GetDatabaseParameter("spi_gdu_wsurl", string.Empty).Trim();
				}

				Log.Debug("GDigitalniSpisovna:GDigitalniSpisovna 23900076 WsUrl: {0}", m_WsUrl);
				return m_WsUrl;
			}
		}
		#endregion WsUrl
		#region WflGdu
		/// <summary>
		/// <para lang="cs">Serverový objekt pro wfl akce</para>
		/// </summary>
		protected GWflEle WflEleInst
		{
			get
			{
				// CreateServer runs only on first use, so the workflow object is built only when a
				// document actually has to be stored.
				if (m_GWflEle == null)
				{
					m_GWflEle = this.CreateServer<GWflEle>();
				}

				return m_GWflEle;
			}
		}
		#endregion WflGdu
		#region WsUrlAd
		/// <summary>
		/// <para lang="cs">Cesta k WS služby digitální spisovny z Adminu, vyžaduje aby to bylo nastavené</para>
		/// </summary>
		public string WsUrlAd
		{
			get
			{
				if (m_WsUrlAd == string.Empty)
				{
					// Third address passed to GDesaConnector; see the constructor call in Desa for
					// the order.
					m_WsUrlAd = this.Configuration.GetDatabaseParameter("spi_gdu_wsurlad", string.Empty).Trim();
				}

				Log.Debug("GDigitalniSpisovna:GDigitalniSpisovna 23900156 m_WsUrlAd: {0}", m_WsUrlAd);
				return m_WsUrlAd;
			}
		}
		#endregion WsUrlAd
		#region WsUrlOu
		/// <summary>
		/// <para lang="cs">Cesta k WS služby digitální spisovny z Adminu, vyžaduje aby to bylo nastavené</para>
		/// </summary>
		public string WsUrlOu
		{
			get
			{
				if (m_WsUrlOu == string.Empty)
				{
					// Second address passed to GDesaConnector, placed before WsUrlAd in the
					// constructor call.
					m_WsUrlOu = this.Configuration.GetDatabaseParameter("spi_gdu_wsurlou", string.Empty).Trim();
				}

				Log.Debug("GDigitalniSpisovna:GDigitalniSpisovna 23900157 m_WsUrlOu: {0}", m_WsUrlOu);
				return m_WsUrlOu;
			}
		}
		#endregion WsUrlOu
		#region WsUsrLogin
		/// <summary>
		/// <para lang="cs">Přihlašovací jméno pro službu</para>
		/// </summary>
		public string WsUsrLogin
		{
			get
			{
				if (m_WsUsrLogin == string.Empty)
				{
					// Login used both for the Xrg calls (after the backslash) and as the DESA
					// connector login.
					m_WsUsrLogin = this.Configuration.GetDatabaseParameter("spi_gdu_wslog", string.Empty).Trim();
				}

				Log.Debug("GDigitalniSpisovna:GDigitalniSpisovna 23900076 WsUsrLogin: {0}", m_WsUsrLogin);
				return m_WsUsrLogin;
			}
		}
		#endregion WsUsrLogin
		#region WsUsrPwd
		/// <summary>
		/// <para lang="cs">Heslo pro službu</para>
		/// </summary>
		public string WsUsrPwd
		{
			get
			{
				if (m_WsUsrPwd == string.Empty)
				{
					// The password is read through the global workflow object's password
					// parameter, not through plain configuration.
					var l_passI = this.WflGlobalInst.GetPasswordDbParam("spi_gdu_wspass");
					// When the parameter does not exist the cache stays empty, so the lookup is
					// repeated on the next access and an empty password is returned meanwhile.
					if (l_passI.Exists)
					{
						m_WsUsrPwd = l_passI.Secret;
					}

					Log.Debug("WsUsrPwd:WsUsrPwd 23900105 WsUsrLogin.Length: {0}", m_WsUsrLogin.Length);
				}

				return m_WsUsrPwd;
			}
		}
		#endregion WsUsrPwd
		//- AUTOGEN-ACTION-END

		#region IsDESA_extSystem
		/// <summary>
		/// <para lang="cs">Zjištění, zda jde o DESU</para>
		/// </summary>
		public bool IsDESA_extSystem()
		{
			// spi_gdu_kds_typ defaults to 0, so only an explicit value of 1 selects DESA; a
			// missing parameter or any other number reports false.
			return Configuration.GetDatabaseParameter("spi_gdu_kds_typ", 0) == 1;
		}
		#endregion IsDESA_extSystem
		#region Desa
		/// <summary>
		/// <para lang="cs">Vrací instanci pro připojení se k DESE.</para>
		/// </summary>
		public GDesaConnector Desa
		{
			get
			{
				Log.Debug("Desa:Desa 23900084");
				// spi_gdu_id_puv is read on every access, but it reaches the connector only when
				// the connector is first built; later reads only show up in the log.
				var l_idPuvodce = Configuration.GetDatabaseParameter("spi_gdu_id_puv", 0);
				Log.Debug("Desa:Desa 23900151 l_idPuvodce: {0}", l_idPuvodce);
				// The connector is created once per instance; the else branch just logs the login
				// of the cached connector.
				if (m_Desa == null)
				{
					// DESA user name with an empty string as default; it is a separate parameter
					// from the Xrg login in WsUsrLogin.
					var l_UserName = Configuration.GetDatabaseParameter("spi_gdu_user_ds", "");
					Log.Debug("Desa:Desa 23900152 l_UserName: {0}", l_UserName);
					Log.Debug("Desa:Desa 23900085 WsUrl: {0}, WsUsrLogin: {1}, WsUsrPwd.Length: {2}, l_idPuvodce: {3}", WsUrl, WsUsrLogin, WsUsrPwd.Length, l_idPuvodce);
					Log.Debug("Desa:Desa 23900158 WsUrlOu: {0}", WsUrlOu);
					Log.Debug("Desa:Desa 23900159 WsUrlOu: {0}", WsUrlAd);
					// Authentication is fixed to user name and password. The addresses go in the
					// order WsUrl, WsUrlOu, WsUrlAd, which differs from the order the properties
					// are declared in.
					m_Desa = new GDesaConnector(WsUrl, WsUrlOu, WsUrlAd, GDesaAuthTypeEnum.UserPwd, l_UserName, WsUsrLogin, WsUsrPwd, l_idPuvodce);

					// gdu_ele_auth defaults to 10; CreateAuthHeader is switched on only when the
					// parameter equals the numeric value of GClientAuthenticationEnum.TokenOrUser.
					if (Configuration.GetDatabaseParameter("gdu_ele_auth", 10) == (int)GClientAuthenticationEnum.TokenOrUser)
					{
						m_Desa.CreateAuthHeader = true;
					}
				}
				else
				{
					Log.Debug("Desa:Desa 23900153 m_Desa.DesaUserLogin : {0}", m_Desa.DesaUserLogin);
				}

				Log.Debug("Desa:Desa 23900086");
				return m_Desa;
			}
		}
        #endregion Desa
        #region UlozDoDigitSpiZFTP
        ///<summary>
        ///<para lang="cs">Založí v digitální spisovně novou dávku s balíky SIP, které umístí na zadané FTP servery.</para>
        ///</summary>
        public void UlozDoDigitSpiZFTP(string[] _poleSip)
		{
			//- Zjistíme pořadí nové dávky.
			int l_porCisloDavky = (int)GetNextPoradiDavky(true);

			// The batch number comes from GetNextPoradiDavky as MAX(por_cislo_d)+1; e.g. with
			// batches 1 to 7 stored the request carries 8. CallXrgGduWmDavkaSip writes the
			// vas.spisdav row for that number whatever the outcome.
			int l_result = CallXrgGduWmDavkaSip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, l_porCisloDavky, _poleSip);

			// The service returns a batch id; success is taken to be any returned id, and the
			// initial value -1 left by the call is an error.
			if (l_result == -1)
			{
				// The resource text is joined with a fixed error code, which lets the log tell the
				// batch path (23900007) from the single-SIP path (23900015).
				throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920003) + " ERROR 23900007");
			}
		}
		#endregion UlozDoDigitSpiZFTP
		#region UlozDoDigitSpiJednotlive
		///<summary>
		///<para lang="cs">Uloží jeden SIP do digitální spisovny.</para>
		///</summary>
		public GString UlozDoDigitSpiJednotlive(GString _sipNazev, Stream _sipStream)
		{
			// The whole SIP stream is base64-encoded into one request; the returned text is the
			// archive's id for the stored SIP.
			var l_IDExtSpi = CallXrgGduWmPridatSip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, _sipNazev, _sipStream);
			if (l_IDExtSpi.IsNullOrEmpty)
			{
				// An empty id is treated as a failed store rather than returned. The code 23900015
				// is shared with StahnoutZDigitSpi.
				throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920003) + " ERROR 23900015");
			}

			return l_IDExtSpi;
		}
		#endregion UlozDoDigitSpiJednotlive
		#region StahnoutZDigitSpi
		/// <summary>
		/// <para lang="cs">Stáhne obsah SIP s daným id</para>
		/// </summary>
		public GString StahnoutZDigitSpi(GString _ixbSip, GString _idExtSpi)
		{
			bool l_external = false;
			var l_id = _idExtSpi;

			// With no archive id known, the registry's own SIP key is sent instead and marked
			// external; e.g. an empty _idExtSpi and _ixbSip "X" send an Id-sip element with
			// externi="true" and text X.
			if (_idExtSpi.IsNullOrEmpty)
			{
				l_id = _ixbSip;
				l_external = true;
			}

			// The answer is the SIP content as base64 text; it is returned without decoding.
			GString l_base64SipStream = CallXrgGduWmStazeniSip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, l_id, l_external);

			// An empty answer is turned into a non-fatal error, so callers never receive empty
			// content.
			if (l_base64SipStream.IsNullOrEmpty)
			{
				throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920003) + " ERROR 23900015");
			}

			return l_base64SipStream;
		}
		#endregion StahnoutZDigitSpi
		#region StavDavkySIPVDigitSpi
		/// <summary>
		/// <para lang="cs">Získá detail dávky SIP v digitální spisovně.</para>
		/// </summary>
		public void StavDavkySIPVDigitSpi(int _davkaPorCislo, int _sipPorCislo)
		{
			// The request names one SIP by its position inside one batch. Nothing is returned to
			// the caller; an error answer surfaces as an exception.
			CallXrgGduWmStavDavkySip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, _davkaPorCislo, _sipPorCislo);
		}
		#endregion StavDavkySIPVDigitSpi
		#region HledatSIPVDigitSpi
		/// <summary>
		/// <para lang="cs">Hledá SIP v digitální spisovně.</para>
		/// </summary>
		public void HledatSIPVDigitSpi(GString _ixbSip, GString _idExtSpi)
		{
			bool l_external = false;
			var l_id = _idExtSpi;

			// Same id choice as StahnoutZDigitSpi: the archive id when present, otherwise the
			// registry key flagged as external.
			if (_idExtSpi.IsNullOrEmpty)
			{
				l_id = _ixbSip;
				l_external = true;
			}

			// No result is passed back; the caller only learns of problems through exceptions from
			// the request or from reading the answer.
			CallXrgGduWmHledatSip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, l_id, l_external);
		}
		#endregion HledatSIPVDigitSpi
		#region GetStavSIPVDigitSpi
		/// <summary>
		/// <para lang="cs">Zjišťuje stav SIP v digitální spisovně.</para>
		/// </summary>
		public Telvovio.Spi.Interface.SpicinbEnum GetStavSIPVDigitSpi(GString _ixbSip, ref GString _idExtSpi)
		{
			int l_stavSip = 0;
			bool l_external = false;
			var l_id = _idExtSpi;

			// Same rule as the download: an empty archive id makes the registry key the lookup
			// value, sent with externi="true".
			if (_idExtSpi.IsNullOrEmpty)
			{
				l_id = _ixbSip;
				l_external = true;
			}

			// _idExtSpi is overwritten with the archive id from the answer, so a caller that only
			// knew the registry key receives the archive id back through the ref parameter.
			CallXrgGduWmDetailSip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, l_id, l_external, out _idExtSpi, out l_stavSip);

			Log.Debug("GetStavSIPVDigitSpi:GetStavSIPVDigitSpi 23900203 _ixbSip: {0}, _idExtSpi: {1}, l_iReturn: {2}", _ixbSip, _idExtSpi, l_stavSip);

			// The numeric state is cast straight to SpicinbEnum; C# performs no range check, so a
			// number without a named member comes back as that raw value.
			return (SpicinbEnum)l_stavSip;
		}
		#endregion GetStavSIPVDigitSpi
		#region AktualizujStavSIPVDigitSpi
		/// <summary>
		/// <para lang="cs">Aktualizuje stav SIP v evidenci u příslušného spisového záznamu.</para>
		/// </summary>
		public void AktualizujStavSIPVDigitSpi(GString _ixp, GString _ixbSip, GString _idExtSpi)
		{
			try
			{
				// Because the id goes by ref, the archive id found by the lookup is the one stored
				// together with the state below.
				SpicinbEnum l_stavSip = GetStavSIPVDigitSpi(_ixbSip, ref _idExtSpi);

				Log.Debug("AktualizujStavSIPVDigitSpi:AktualizujStavSIPVDigitSpi 23900202 Ixp: {0}, _idExtSpi: {1}, l_eStav: {2}", _ixp, _idExtSpi, l_stavSip);
				// Archive-side states (SpicinbEnum) are translated to the registry's SpicsexEnum
				// before anything is written.
				SpicsexEnum l_stav = IGSpiCommon.GetSpicsexEnumBySpicinbEnum(l_stavSip);

				Log.Debug("AktualizujStavSIPVDigitSpi:AktualizujStavSIPVDigitSpi START 23900106 Ixp: {0}, _idExtSpi: {1}, l_stav: {2}", _ixp, _idExtSpi, l_stav);

				// State and id are written in a new transaction; for archivovano or
				// VRizenemArchivu UpdateStavExtInternal also sets stav_sul.
				UpdateStavExtAIdExt(_ixp, l_stav, _idExtSpi, newTransaction: true);

				Log.Debug("AktualizujStavSIPVDigitSpi:AktualizujStavSIPVDigitSpi END 23900107 Ixp: {0}, _idExtSpi: {1}, l_stav: {2}", _ixp, _idExtSpi, l_stav);
			}
			catch (GException)
			{
				// GException and its subclasses pass through unchanged; any other exception is
				// wrapped with code 23900097 so callers only deal with GException.
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900097, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion AktualizujStavSIPVDigitSpi
		#region ImportSpisPlanuDoDigitSpi
		/// <summary>
		/// <para lang="cs">Odešle XML požadavek "Import spisového plánu" do služby digitální spisovny.
		///  Na základě tohoto požadavku je naimportován zadaný spisový plán a k němu náležející spisy, skartační značky a skartační režimy.
		/// </para>
		/// </summary>
		/// <param name="_spPlan">Spisový plán k založení.</param>
		/// <param name="_file">Soubor se spisových plánem.</param>
		public GString ImportSpisPlanuDoDigitSpi(GString _spPlan, Stream _file)
		{
			// GSslsspl is created only to obtain the value for the Oddelovace element of the
			// request.
			GSslsspl spp = new GSslsspl();
			// The plan file is sent base64-encoded together with the GetOddelovace value and a
			// fixed note; the service's first answer value is returned as is.
			return CallXrgGduWmImportSpisPlanNsesssSip(WsUrl, WsIxsExt, WsUsrLogin, WsUsrPwd, _file, spp.GetOddelovace(_spPlan, true), new GString("Import přes WS GDU"));
		}
        #endregion ImportSpisPlanuDoDigitSpi
        #region StartUlozeniDoDigitSpi_DESA
        ///<summary>
        ///<para lang="cs">Uloží v digitální spisovně nového SIP do DESY,
        ///a pořizuje pro něj přístup k nahrávce s dynamickým URL.</para>
        ///</summary>
        public string StartUlozeniDoDigitSpi_DESA(GString _ixp, Stream _sipStream)
		{
			try
			{
				//Jedna se definovaný int odpovídající uložené hodnotě
				int l_hashAlg = Configuration.GetDatabaseParameter("spi_gdu_hashsip", 0);
				// Initial values match case 1, but the switch below either overwrites them or
				// throws, so they never reach the hash on their own.
				GSecServiceCommon.HashAlgEnum l_GHashEnum = (GSecServiceCommon.HashAlgEnum)GHashAlgEnum.SHA256;
				FileHashAlg l_hashAlgDesa = FileHashAlg.FSepSHA256;
				// spi_gdu_hashsip selects the digest: 1 gives SHA-256 and 2 gives MD5, each paired
				// with the matching DESA algorithm code. 0, the default when the parameter is
				// missing, or any other value stops with a non-fatal error.
				switch (l_hashAlg)
				{
					case 1:
						l_GHashEnum = (GSecServiceCommon.HashAlgEnum)GHashAlgEnum.SHA256;
						l_hashAlgDesa = FileHashAlg.FSepSHA256;
						break;
					case 2:
						l_GHashEnum = (GSecServiceCommon.HashAlgEnum)GHashAlgEnum.MD5;
						l_hashAlgDesa = FileHashAlg.FMD5;
						break;
					default:
						throw new GNonFatalException(SpiExcEnum.Id_23900056, SpiResEnum.Id_23920007);
				}

				// ComputeHash rewinds the stream first, so the digest covers the whole SIP even if
				// the caller has already read from it.
				var l_hash = ComputeHash(_sipStream, l_GHashEnum);

				Log.Debug("StartUlozeniDoDigitSpi_DESA:StartUlozeniDoDigitSpi_DESA 23900311 _ixp: {0}, l_hash: {1}, _sipStream.Length: {2}, l_hashAlgDesa: {3}", _ixp, l_hash, _sipStream.Length, l_hashAlgDesa);
				// DESA is told the registry key, byte length and digest of the package. The
				// returned id has to be kept and passed to EndUlozeniDoDigitSpi_DESA to finish the
				// submission.
				var l_IDExtSpi = Desa.AsyncSubmitPackageStart(_ixp.BaseValueTrimmed, (int)_sipStream.Length, l_hash, l_hashAlgDesa);

				Log.Debug("StartUlozeniDoDigitSpi_DESA:StartUlozeniDoDigitSpi_DESA 23900312 _ixp: {0}, l_return: {1}", _ixp, l_IDExtSpi);

				return l_IDExtSpi;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900055, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion StartUlozeniDoDigitSpi_DESA
		#region EndUlozeniDoDigitSpi_DESA
		///<summary>
		///<para lang="cs">Dokončí uložení nového SIP do DESY.</para>
		///</summary>
		public void EndUlozeniDoDigitSpi_DESA(string _IDExtSpi)
		{
			Log.Debug("EndUlozeniDoDigitSpi_DESA:EndUlozeniDoDigitSpi_DESA 23900068  _IDExtSpi: {0}",
				_IDExtSpi);

			// Second half of the submission opened by StartUlozeniDoDigitSpi_DESA; the id must be
			// the one that method returned. No exception wrapping happens here.
			Desa.AsyncSubmitPackageEnd(_IDExtSpi);
		}
		#endregion EndUlozeniDoDigitSpi_DESA
		#region ComputeHash
		/// <summary>
		/// Computes a digest of the whole stream in memory: rewind, copy all bytes, hash. The
		/// stream must be seekable, and its full content is held as a byte array during hashing.
		/// </summary>
		public byte[] ComputeHash(Stream _file, GSecServiceCommon.HashAlgEnum _typAlg)
		{
			try
			{
				// Rewinding matters because a stream already read to the end would otherwise yield
				// the digest of no bytes.
				_file.Seek(0, SeekOrigin.Begin);

				byte[] l_jenByte = GIOSupport.StreamToBytes(_file);

				// The cast from GSecServiceCommon.HashAlgEnum to GHashAlgEnum goes by numeric
				// value, so both enums have to number their algorithms alike.
				byte[] l_hash = new GHash().ComputeToBytes(l_jenByte, (GHashAlgEnum)_typAlg);

				Log.Debug("ComputeHash:ComputeHash 23900198  typAlg: {0} hash: {1}",
					_typAlg, l_hash);

				return l_hash;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900060, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion ComputeHash
		#region ImportCiselniku_DESA
		///<summary>
		///<para lang="cs">Importuje Odeslane o MUJ DaP s vyplněným ceníkem do DESA</para>
		///</summary>
		public void ImportCiselniku_DESA(Stream _file, bool _uploadZaKazdouCenu, out string _errors)
		{
			try
			{
				// The date handed to DESA for both upload and update is the server time minus 30
				// years.
				var l_datum = GetServerDateTime().AddYears(-30);

				// Reads the recorded time of the last nomenclature import; a null value means it
				// was never recorded and forces the full upload below.
				var l_dateTimeAkce = GetZaznamAkceDoGinlser(Spi.Interface.TypAkceZaznamuDoGinlser.UlozeniInformaceOImportuCiselnikuTypuDokDoDESA, newTransaction: false);

				// The out parameter must be assigned on every normal exit, so it is cleared before
				// any branch runs.
				_errors = string.Empty;

				// On the machine that IsRalvatixMachine reports, the upload is skipped but the
				// action time is still recorded.
				if (Wfl.Interface.IGWflCommon.IsRalvatixMachine() == false)
				{
					// Full upload when the caller asks for it or no earlier import is recorded;
					// otherwise only an update is sent.
					if (_uploadZaKazdouCenu || l_dateTimeAkce.IsNull)
					{
						Log.Debug("ImportCiselniku_DESA:ImportCiselniku_DESA - uploadNomenclature 23900175 START");
						Desa.uploadNomenclatureX(l_datum, _file);
						if (_uploadZaKazdouCenu)
						{
							Log.Debug("ImportCiselniku_DESA:_uploadZaKazdouCenu 23900167");
						}

						Log.Debug("ImportCiselniku_DESA:ImportCiselniku_DESA - uploadNomenclature 23900115 OK");
					}
					else
					{
						Log.Debug("ImportCiselniku_DESA:ImportCiselniku_DESA - updateNomenclature 23900176 START");
						Desa.updateNomenclatureX(l_datum, _file);
						Log.Debug("ImportCiselniku_DESA:ImportCiselniku_DESA - updateNomenclature 23900116 OK");
					}

					if (_errors != string.Empty)
					{
						throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920014) + Environment.NewLine + _errors);
					}
				}

				// The action time is recorded after a successful upload or update, and also on the
				// machine branch that skips DESA, so the next run finds a timestamp and takes the
				// update path unless told otherwise.
				SetZaznamAkceDoGinlser(Spi.Interface.TypAkceZaznamuDoGinlser.UlozeniInformaceOImportuCiselnikuTypuDokDoDESA, newTransaction: false);
			}
			catch (GNonFatalException _GNE)
			{
				// A non-fatal failure is rethrown with the import resource text in front; _errors
				// keeps only the short message for the caller.
				_errors = _GNE.ShortMessage;
				Log.Debug("ImportCiselniku_DESA:ImportCiselniku_DESA - upload/updateNomenclature 23900177 _errors: {0}",
					_errors);
				throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920014) + Environment.NewLine + _errors);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900112, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion ImportCiselniku_DESA
		#region ImportExternalCiselniku_DESA
		///<summary>
		///<para lang="cs">Importuje Odeslane o MUJ DaP do DESA</para>
		///</summary>
		public void ImportExternalCiselniku_DESA(Stream _file, out string _errors)
		{
			try
			{
				_errors = string.Empty;
				// Unlike ImportCiselniku_DESA there is no date, no upload/update choice and no
				// action time recorded.
				Desa.uploadExternalNomenclatureX(_file);

				Log.Debug("ImportExternalCiselniku_DESA:ImportExternalCiselniku_DESA 23900114 OK");
			}
			catch (GNonFatalException _GNE)
			{
				// Same treatment as in ImportCiselniku_DESA: short message into _errors, then a
				// non-fatal error prefixed with the import resource text.
				_errors = _GNE.ShortMessage;
				Log.Debug("ImportExternalCiselniku_DESA:ImportExternalCiselniku_DESA 23900173 _errors: {0}",
					_errors);
				throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920014) + Environment.NewLine + _errors);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900113, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion ImportExternalCiselniku_DESA
		#region GetTextChyb
		/// <summary>
		/// <para lang="cs">Metoda na převedení chyb</para>
		/// </summary>
		private static string GetTextChyb(ImportProblemStatus[] l_status)
		{
			// Joins the trimmed text of each status item, one item per line, each followed by a
			// newline; an empty array yields an empty string.
			StringBuilder l_sb = new StringBuilder();
			foreach (var l_item in l_status)
			{
				l_sb.Append(l_item.text.Trim() + Environment.NewLine);
			}

			return l_sb.ToString();
		}
		#endregion GetTextChyb
		#region GetUsers_DESA
		///<summary>
		///<para lang="cs">Vrací info o všech dostupných uživatelích
		///v konfiguraci digitální spisovny.</para>
		///</summary>
		public GDesaUsersDto GetUsers_DESA()
		{
			try
			{
				GDesaUsersDto l_userDto = new GDesaUsersDto();
				// Roles and locations are returned as flat lists keyed by login rather than nested
				// in each user, so a consumer joins them back by login.
				List<GDesaUsersSeznamDto> l_userSeznamDto = new List<GDesaUsersSeznamDto>();
				List<GDesaUsersRoleDto> l_roleDto = new List<GDesaUsersRoleDto>();
				List<GDesaUsersLocationDto> l_locationDto = new List<GDesaUsersLocationDto>();
				// On the machine that IsRalvatixMachine reports, fixed sample users, roles and
				// locations are returned and the archive is not called.
				if (Wfl.Interface.IGWflCommon.IsRalvatixMachine() == true)
				{
					//01
					GDesaUsersSeznamDto l_user = new GDesaUsersSeznamDto();
					l_user.id_user = "156";
					l_user.name = "Adam";
					l_user.surname = "Testovací";
					l_user.email = "adam.testovaci@mail.example";
					l_user.login = "atest";
					l_user.passwordhash = "xzzzzzzzzzzzzzz";
					l_user.isSuperAdmin = false;
					l_userSeznamDto.Add(l_user);

					//02
					l_user = new GDesaUsersSeznamDto();
					l_user.id_user = "211";
					l_user.name = "Bedřich";
					l_user.surname = "Zkušební";
					l_user.email = "bedrich.zkusebni@mail.example";
					l_user.login = "bzkus";
					l_user.passwordhash = "dfdfdfdfdf";
					l_user.isSuperAdmin = true;
					l_userSeznamDto.Add(l_user);

					l_userDto.Seznam = l_userSeznamDto;

					//- Roles
					//01
					GDesaUsersRoleDto l_role = new GDesaUsersRoleDto();
					l_role.login = "atest";
					l_role.RoleAcr = "tester";
					l_roleDto.Add(l_role);

					//02
					l_role = new GDesaUsersRoleDto();
					l_role.login = "atest";
					l_role.RoleAcr = "posunovac";
					l_roleDto.Add(l_role);

					//03
					l_role = new GDesaUsersRoleDto();
					l_role.login = "bzkus";
					l_role.RoleAcr = "posunovac bzkus";
					l_roleDto.Add(l_role);

					l_userDto.Roles = l_roleDto;

					//- Locations
					//01
					GDesaUsersLocationDto l_locs = new GDesaUsersLocationDto();
					l_locs.login = "atest";
					l_locs.LocationAcr = "Jihlava";
					l_locationDto.Add(l_locs);

					//02
					l_locs = new GDesaUsersLocationDto();
					l_locs.login = "atest";
					l_locs.LocationAcr = "Praha";
					l_locationDto.Add(l_locs);

					//03
					l_locs = new GDesaUsersLocationDto();
					l_locs.login = "bzkus";
					l_locs.LocationAcr = "Brno";
					l_locationDto.Add(l_locs);

					l_userDto.Locations = l_locationDto;
				}
				else
				{
					string l_text = string.Empty;
					// Each DESA user adds one entry to the user list, one role row per role and
					// one location row per location, each tagged with the user's login; e.g. a
					// user with two roles and one location adds one user, two role rows and one
					// location row.
					var l_userList = Desa.getUsers();
					foreach (var l_item in l_userList)
					{
						var l_userSez = new GDesaUsersSeznamDto();
						l_userSez.name = l_item.name;
						l_userSez.surname = l_item.surname;
						l_userSez.email = l_item.email;
						l_userSez.login = l_item.login;
						l_userSez.passwordhash = l_item.passwordHash;
						l_userSez.isSuperAdmin = l_item.isSuperAdmin;
						// The Specified flag is copied with isSuperAdmin, following the
						// XmlSerializer convention where a false Specified value means the element
						// is omitted.
						l_userSez.isSuperAdminSpecified = l_item.isSuperAdminSpecified;

						l_userSeznamDto.Add(l_userSez);

						var l_roleList = l_item.roles;

						foreach (var l_itemRole in l_roleList)
						{
							var l_userRole = new GDesaUsersRoleDto();
							l_userRole.login = l_item.login;
							l_userRole.RoleAcr = l_itemRole.RoleAcr;
							//- inicializace role
							l_roleDto.Add(l_userRole);
						}

						var l_locationList = l_item.locations;

						foreach (var l_itemLocation in l_locationList)
						{
							var l_userLocation = new GDesaUsersLocationDto();
							l_userLocation.login = l_item.login;
							l_userLocation.LocationAcr = l_itemLocation.LocationAcr;
							//- inicializace Location
							l_locationDto.Add(l_userLocation);
						}
					}

					l_userDto.Seznam = l_userSeznamDto;
					l_userDto.Roles = l_roleDto;
					l_userDto.Locations = l_locationDto;

					Log.Debug("GetUsers_DESA:GetUsers_DESA 23900118 _errors: {0}", l_text);
				}

				return l_userDto;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900119, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion GetUsers_DESA
		#region SetupUser_DESA
		///<summary>
		///<para lang="cs">Aktualizuje user vazbu pře základě vazby na zadaného existujícího uživatele</para>
		///</summary>
		public void SetupUser_DESA(GDesaUsersSeznamDto _user)
		{
			try
			{
				// IGSpiCommon.Check runs first, so whatever it rejects never reaches DESA or the
				// hashing below.
				IGSpiCommon.Check(_user);
				var l_alg = GHashAlgEnum.SHA256;
				var l_hashAlgDesa = GDesaPwdHashAlgsTypeEnum.SHA256;

				// When a plain password is given, passwordhash is replaced by the SHA-256 hex of
				// its trimmed UTF-8 bytes; with no password the hash already in the DTO is sent
				// unchanged.
				if (!_user.password.IsNullOrEmpty)
				{
					var l_jenByte = System.Text.Encoding.UTF8.GetBytes(_user.password.BaseValueTrimmed);
					_user.passwordhash = new GHash().ComputeToHexa(l_jenByte, l_alg);
				}

				Log.Debug("SetupUser_DESA:SetupUser_DESA 23900130 START _user.login: {0}",
					_user.login);
				// DESA is told the hash algorithm is SHA-256 in both cases, so a hash supplied
				// directly in the DTO must already be SHA-256.
				Desa.setupUser(
					(string)_user.name,
					_user.surname.ToString(),
					(string)_user.email,
					(bool)_user.isSuperAdmin,
					(string)_user.login,
					(string)_user.passwordhash,
					l_hashAlgDesa
					);
				// Only the length of the hash is logged, not the hash itself.
				Log.Debug("SetupUser_DESA:SetupUser_DESA 23900155 END _user: {0},{1},{2},{3},{4},{5}",
					_user.name, _user.surname, _user.email, _user.login, _user.isSuperAdmin, _user.passwordhash.ToString().Length);
				Log.Debug("SetupUser_DESA:SetupUser_DESA 23900131 END _user.login: {0}",
					_user.login);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900120, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion SetupUser_DESA
		#region DeleteUser_DESA
		///<summary>
		///<para lang="cs">Smaže zadaného uživatele v DESA</para>
		///</summary>
		public void DeleteUser_DESA(GDesaUsersSeznamDto _user)
		{
			try
			{
				// A null DTO and an empty login are rejected with separate codes before DESA is
				// contacted.
				if (_user == null)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23900124);
				}

				if (_user.login.IsNullOrEmpty)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23900125);
				}

				Log.Debug("DeleteUser_DESA:DeleteUser_DESA 23900132 START _user.login: {0}", _user.login);
				Desa.deleteUser((string)_user.login);
				Log.Debug("DeleteUser_DESA:DeleteUser_DESA 23900133 END _user.login: {0}", _user.login);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900121, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion DeleteUser_DESA
		#region SetUserRoles_DESA
		///<summary>
		///<para lang="cs">Založí novou uživatelskou vazbu s danými rolemi pro daného uživatele</para>
		///</summary>
		public void SetUserRoles_DESA(GString _login, List<GString> _role)
		{
			try
			{
				// The role list is checked before the login, so a call with both missing reports
				// the null list (23900127).
				if (_role == null)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23900127);
				}

				if (_login.IsNullOrEmpty)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23900126);
				}

				List<Role> l_roleList = new List<Role>();

				// Each role text becomes a Role carrying only its acronym; an empty list still
				// calls DESA, with an empty array.
				foreach (var l_item in _role)
				{
					Role l_roles = new Role();
					l_roles.RoleAcr = l_item.ToString();
					l_roleList.Add(l_roles);
				}

				Log.Debug("SetUserRoles_DESA:SetUserRoles_DESA 23900134 START _user.login: {0}, l_roleList: {1}",
					_login, l_roleList.Count);
				Desa.setUserRoles((string)_login, l_roleList.ToArray());
				Log.Debug("SetUserRoles_DESA:SetUserRoles_DESA 23900135 END _user.login: {0}",
					_login);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900128, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion SetUserRoles_DESA
		#region SetUserLocations_DESA
		///<summary>
		///<para lang="cs">Založí novou uživatelskou vazbu s danými lokacemi pro daného uživatele</para>
		///</summary>
		public void SetUserLocations_DESA(GString _login, List<GString> _locations)
		{
			try
			{
				// Same order of checks as SetUserRoles_DESA: the list first, then the login.
				if (_locations == null)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23900141);
				}

				if (_login.IsNullOrEmpty)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23900142);
				}

				List<Location> l_locationList = new List<Location>();

				// Each location text becomes a Location carrying only its acronym; an empty list
				// still reaches DESA as an empty array.
				foreach (var l_item in _locations)
				{
					Location l_location = new Location();
					l_location.LocationAcr = l_item.ToString();
					l_locationList.Add(l_location);
				}

				Log.Debug("SetUserLocations_DESA:DeleteUser_DESA 23900136 END _user.login: {0}, l_roleList: {1}",
					_login, l_locationList.Count);
				Desa.setUserLocations((string)_login, l_locationList.ToArray());
				Log.Debug("SetUserLocations_DESA:DeleteUser_DESA 23900137 END _user.login: {0}",
					_login);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900140, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion SetUserLocations_DESA
		#region GetStavSIPVDigitSpi_DESA
		///<summary>
		///<para lang="cs">Zjišťuje stav SIP v digitální spisovně. DESCRIBE</para>
		///</summary>
		public SpicsexEnum GetStavSIPVDigitSpi_DESA(string _idExtSpi, out string _desaKod)
		{
			// One DESA status call per package; the raw state code goes back through _desaKod and
			// its SpicsexEnum mapping is the return value.
			GSipInfoStruct l_status = Desa.getPackageStatus(_idExtSpi);

			Log.Debug("AktualizujStavSIPVDigitSpi_DESA:AktualizujStavSIPVDigitSpi_DESA 23900104 _idExtSpi: {0}, l_status.packageStateCode: {1}",
				_idExtSpi, l_status.packageStateCode);
			_desaKod = l_status.packageStateCode;
			return IGSpiCommon.GetSpicsexEnumByDesaCode(_desaKod);
		}
		#endregion GetStavSIPVDigitSpi_DESA
		#region UpdateStavExt_DESA
		///<summary>
		///<para lang="cs">Aktualizuje stav SIP v digitální spisovně. DESCRIBE, používá se jen pro priority, bez update pro řízený archiv</para>
		///</summary>
		public void UpdateStavExt_DESA()
		{
			// Reads the time the last SIP update run was recorded; null means no run has been
			// recorded yet.
			var l_dateTimeAkce = GetZaznamAkceDoGinlser(Spi.Interface.TypAkceZaznamuDoGinlser.UlozeniDatumuPosledniAktualizaceSipVDESA, newTransaction: false);

			System.DateTime l_datum = new DateTime(2013, 01, 01);

			// With a recorded run the window starts one day before it, so packages changed close
			// to that run are looked at again; otherwise a fixed start date is used.
			if (!l_dateTimeAkce.IsNull)
			{
				l_datum = ((System.DateTime)l_dateTimeAkce).AddDays(-1);
			}

			UpdateStavExt_DESA(l_datum);
		}

		///<summary>
		///<para lang="cs">Aktualizuje stav SIP v digitální spisovně. DESCRIBE, používá se jen pro priority, bez update pro řízený archiv</para>
		///</summary>
		public void UpdateStavExt_DESA(System.DateTime _odData)
		{
			// The date overload always asks for a new transaction per state write.
			UpdateStavExt_DESA(_odData, newTransaction: true);
		}

		///<summary>
		///<para lang="cs">Aktualizuje stav SIP v digitální spisovně. DESCRIBE, používá se jen pro priority, bez update pro řízený archiv</para>
		///</summary>
		public void UpdateStavExt_DESA(System.DateTime _odData, bool newTransaction = true)
		{
			try
			{
				//- Zjistí aktualizace v DESU a v Eviden aktualizuje stav a Id_Ext
				PackageChanges[] l_status = Desa.getPackageChanges(_odData);

				Log.Debug("UpdateStavExt_DESA:UpdateStavExt_DESA START 23900071  _odData: {0}",
					_odData);
				Log.Debug("UpdateStavExt_DESA:UpdateStavExt_DESA 23900077  l_status.Length: {0}",
					l_status.Length);

				// DESA returns the packages changed since _odData; each one costs another status
				// call, uses its producer SIP id as the registry ixp and stores the DESA version
				// id as the external id.
				foreach (var st in l_status)
				{
					var l_DESAcode = string.Empty;
					var l_stav = GetStavSIPVDigitSpi_DESA(st.idSIPVersion, out l_DESAcode);

					// Each package is written separately; with newTransaction true a later failure
					// does not undo the rows already updated.
					UpdateStavExtAIdExt((GString)st.producerSIPID, l_stav, (GString)st.idSIPVersion, newTransaction);
				}

				Log.Debug("UpdateStavExt_DESA:UpdateStavExt_DESA END 23900072  _odData: {0}", _odData);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900098, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion UpdateStavExt_DESA
		#region UpdateStavArchivace_DESA
		///<summary>
		///<para lang="cs">Aktualizuje stav SIP v digitální spisovně. DESCRIBE, používá se jen pro priority, bez update pro řízený archiv</para>
		///</summary>
		public void UpdateStavArchivace_DESA()
		{
			// Entry point that runs the archiving-state update in a new transaction.
			UpdateStavArchivace_DESA(newTransaction: true);
		}
		[GTransactionException((int)SpiExcEnum.Id_23900206, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_UpdateStavArchivace_DESA()
		{
			try
			{
				// The window starts at the last recorded run of this action, or 30 years before
				// server time when none is recorded.
				GDateTime l_dateTimeAkce = GetZaznamAkceDoGinlser(Spi.Interface.TypAkceZaznamuDoGinlser.UlozeniDatumuPosledniAktualizaceStavuArchivaceSipVDESA, newTransaction: false);

				if (l_dateTimeAkce.IsNull)
				{
					l_dateTimeAkce = (GDateTime)GetServerDateTime().AddYears(-30);
				}

				//Datum a čas, od kterého se ověřuje stav záznamu v archivu.
				var l_UpdateStavArchivace_DESA = WflGlobalInst.GetGlobalUserParametr("PocetDniUpdateStavArchivace", "1");
				WflGlobalInst.SetGlobalUserParametr("PocetDniUpdateStavArchivace", "1");
				int l_PocetDni = 1;
				// TryParse sets l_PocetDni to 0 when the text is not a number, so an invalid value
				// gives no extra look-back.
				int.TryParse(l_UpdateStavArchivace_DESA, out l_PocetDni);

				// e.g. a last run at time T and a parameter of "3" ask DESA for packages from T
				// minus three days.
				l_dateTimeAkce = (GDateTime)l_dateTimeAkce.Value.AddDays(-l_PocetDni);

				//Zjistí aktualizace v DESU a v Eviden aktualizuje stav a Id_Ext
				RDPackage[] l_status = Desa.getRDProcessPackages(l_dateTimeAkce.Value);

				Log.Debug("UpdateStavArchivace_DESA:UpdateStavArchivace_DESA START 23900204  l_datum: {0}",
					l_dateTimeAkce);
				Log.Debug("UpdateStavArchivace_DESA:UpdateStavArchivace_DESA 23900205  l_status.Length: {0}",
					l_status.Length);

				// The RD state of each package is mapped to SpicsexEnum first; only the two
				// archive states lead to a write.
				foreach (var st in l_status)
				{
					var l_stav = IGSpiCommon.GetSpicsexEnumByDesaCode(st.RDState);

					if (l_stav == SpicsexEnum.archivovano || l_stav == SpicsexEnum.VRizenemArchivu)
					{
						// Rows are matched by the trimmed DESA version id in id_ext_spi, not by
						// ixp, and the write joins the current transaction.
						UpdateStavExtByIDExtSpi(new GString(st.idSIPVersion.Trim()), l_stav, newTransaction: false);
					}
				}

				Log.Debug("UpdateStavArchivace_DESA:UpdateStavArchivace_DESA END 23900208  _odData: {0}", l_dateTimeAkce);

				// The run time is stored only after the loop, so an exception earlier leaves the
				// previous timestamp in place for the next attempt.
				SetZaznamAkceDoGinlser(Spi.Interface.TypAkceZaznamuDoGinlser.UlozeniDatumuPosledniAktualizaceStavuArchivaceSipVDESA, newTransaction: false);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900207, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion UpdateStavArchivace_DESA
		#region GetDIPZDigitSpi_DESA
		///<summary>
		///<para lang="cs">Pro dané Id_AIP načte obsah DIP z archivu</para>
		///</summary>
		public void GetDIPZDigitSpi_DESA(GString _idAIP)
		{
			Log.Debug("GetDIPZDigitSpi_DESA:GetDIPZDigitSpi_DESA END 23900070  _idAIP: {0}",
				_idAIP);
			// The trimmed id goes straight to DESA; no DIP request or readiness check precedes it,
			// unlike ZapujciDIPZDigitSpi_DESA.
			Desa.getDIPContent(_idAIP.BaseValueTrimmed);
		}
		#endregion GetDIPZDigitSpi_DESA
		#region AktualizujStavSIPVDigitSpi_DESA
		///<summary>
		///<para lang="cs">Aktualizuje stav SIP v evidenci u příslušného spisového záznamu. DESCRIBE</para>
		///</summary>
		public void AktualizujStavSIPVDigitSpi_DESA(GString _ixp, GString _idExtSpi, out string _desaKod)
		{
			try
			{
				// Cleared first, then overwritten by the status lookup with DESA's raw state code.
				_desaKod = string.Empty;

				SpicsexEnum l_stav = GetStavSIPVDigitSpi_DESA((string)_idExtSpi, out _desaKod);

				Log.Debug("AktualizujStavSIPVDigitSpi_DESA:AktualizujStavSIPVDigitSpi_DESA START 23900101 Ixp: {0}, _idExtSpi: {1}, l_stav: {2}", _ixp, _idExtSpi, l_stav);

				// The external id stored is the one passed in; only the state comes from DESA.
				UpdateStavExtAIdExt(_ixp, l_stav, _idExtSpi, newTransaction: true);

				Log.Debug("AktualizujStavSIPVDigitSpi_DESA:AktualizujStavSIPVDigitSpi_DESA START 23900101 Ixp: {0}, _idExtSpi: {1}, l_stav: {2}", _ixp, _idExtSpi, l_stav);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900096, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion AktualizujStavSIPVDigitSpi_DESA
		#region ZapujciDIPZDigitSpi_DESA
		///<summary>
		///<para lang="cs">Pro dané Id_SIP_v DESU instancuje zápůjčku DIP z archivu a následně vrací její obsah</para>
		///</summary>
		public Stream ZapujciDIPZDigitSpi_DESA(string _idExtSpi)
		{
			Log.Debug("ZapujciDIPZDigitSpi_DESA:ZapujciDIPZDigitSpi_DESA START 23900100  _idExtSpi: {0}",
				_idExtSpi);
			try
			{
				// On the machine that IsRalvatixMachine reports, a stream over a fixed local file
				// is returned and DESA is not contacted.
				if (IGWflCommon.IsRalvatixMachine())
				{
					Stream l_file;
					l_file = GIOSupport.FileToStream(@"N:\aaa\test.txt");
					return l_file;
				}
				else
				{
					// The DIP is requested for a single package version, wrapped in a one-element
					// array as the DESA call expects.
					PackageID l_oPack = new PackageID();
					l_oPack.idSIPVersion = _idExtSpi;
					PackageID[] l_oPackID = new PackageID[] { l_oPack };

					GDipInfoStruct l_oResp = Desa.requestDIP(l_oPackID);

					Log.Debug("ZapujciDIPZDigitSpi_DESA:ZapujciDIPZDigitSpi_DESA START 23900111 l_oResp.DIPState: {0}, _idExtSpi: {1}, l_oResp.idDIP: {2}",
						l_oResp.DIPState, _idExtSpi, l_oResp.idDIP);

					// Only the DIPReady state yields content; every other state ends in a
					// non-fatal error and no content is fetched.
					if (Desa.VratEnumProDipState(l_oResp.DIPState) != GDipStatusEnum.DIPReady)
					{
						throw new GNonFatalException(GResources.GetResourceText(SpiResEnum.Id_23920009));
					}
					else
					{
						// Content is fetched by the DIP id from the response, not by the SIP
						// version id that was passed in.
						return Desa.getDIPContent(l_oResp.idDIP);
					}
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900099, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion ZapujciDIPZDigitSpi_DESA

        #region CallXrgGduWmDavkaSip
        /// <summary>
        /// Builds a davka-sip request with the batch number and the non-empty SIP names, sends it
        /// and returns the batch id read from the answer; a vas.spisdav row with the outcome is
        /// written in every case.
        /// </summary>
        private Int32 CallXrgGduWmDavkaSip(string wsUrl, string wsIxsExt, string wsUsrLogin, string wsUsrPwd, Int32 poradiDavky, string[] poleSipNazev)
		{
			// Returned as is only when the whole call succeeds; every failure leaves the method
			// through an exception.
			Int32 l_IdDavky = -1;
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				//base setup
				l_WsClient.Name = "davka-sip";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				// No password security, WSE version 3.0 and timeout 100 are set identically in all
				// seven Xrg calls here; the timeout unit is whatever GWsClient uses.
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;
				//request data
				string l_data = @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/davka-sip/request/v_1.0.0.0""><Davka-sip><Por-cislo>" + poradiDavky.ToString() + "</Por-cislo></Davka-sip>";

				// port advances for every array slot, skipped ones included, so each SIP keeps its
				// array position; e.g. {"a", "", "c"} sends SIP 1 named a and SIP 3 named c.
				int port = 1;
				foreach (string l_sipNazev in poleSipNazev)
				{
					if (l_sipNazev.Length > 0)
					{
						l_data += "<Sip><Por-cislo>" + port.ToString() + "</Por-cislo><Nazev>" + l_sipNazev + "</Nazev></Sip>";
					}

					port++;
				}

				// The closing tag is appended after the loop; the Davka-sip element is already
				// closed before the first Sip.
				l_data += @"</Xrg>";

				l_WsClient.RequestData = l_data;

				//návrat; logování v catch
				SpicdavEnum l_stavDavky = SpicdavEnum.Zalozena_chyba;
				// The batch state starts as Zalozena_chyba and is only changed by the branches
				// below, so the state written in finally tells which path was taken.
				try
				{
					//volat ws metodu
					l_WsClient.CallWebMethod();
					//zkonstruovat odpověď
					CatchExceptionWebService(l_WsClient);
					//kontrola výsledků
					l_IdDavky = Int32.Parse(l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[1].InnerText);
					//závěrečný příznak při neselhání
					l_stavDavky = SpicdavEnum.Zalozena;
				}
				catch (GSoapException _WSExc)
				{
					l_stavDavky = SpicdavEnum.Nezalozena;
					//nestará se o logování - může být ošetřeno výše
					if (_WSExc.SoapFaultDetail.Typ == GSoapFaultDetail.FaultType.AplikacniChyba && _WSExc.SoapFaultDetail.UzivatelskyText != string.Empty)
					{
						// A SOAP application fault with user text becomes a non-fatal error
						// carrying that text; other SOAP faults are rethrown unchanged.
						throw new GNonFatalException(_WSExc.SoapFaultDetail.UzivatelskyText);
					}

					//předat výše
					throw;
				}
				catch (GNonFatalException)
				{
					//předat výše
					throw;
				}
				catch (Exception)
				{
					//závěrečný příznak
					l_stavDavky = SpicdavEnum.Nezalozena;
					//předat výše
					throw;
				}
				finally
				{
					// Runs in finally, so the batch row is written on success (Zalozena) and on
					// failure: a GNonFatalException from the call keeps Zalozena_chyba, a SOAP
					// fault or other exception gives Nezalozena.
					CreateZaznamODavce(wsIxsExt, poradiDavky, l_stavDavky, newTransaction: true);
				}
			}
			catch (Exception _ex)
			{
				// The outer catch wraps every exception, the non-fatal ones included, into a
				// GException with code 23900017.
				throw new GException(SpiExcEnum.Id_23900017, SpiResEnum.Id_23920002, _ex);
			}
			//vráceni index dávky
			return l_IdDavky;
		}
		#endregion CallXrgGduWmDavkaSip
		#region CatchExceptionWebService
		/// <summary>
		/// <para lang="cs">Metoda pro zodpovězení na převedení chyby.</para>
		/// </summary>
		private void CatchExceptionWebService(GWsClient _wsClient)
		{
			// Looks only at the first child of the answer: a node named Chyba becomes an
			// exception, any other answer passes without effect.
			try
			{
				//obecná odpověď nesoucí info o chybě...
				if (_wsClient.ResponseNode.ChildNodes[0].Name == "Chyba")
				{
					//rozeznati podle prikazu zda to je custom - soucastí aplikace nebo jiny objekt, externi
					short l_prikaz = short.Parse(_wsClient.ResponseNode.ChildNodes[0].ChildNodes[0].InnerText);

					// Command 0 yields a non-fatal error with the text of child 2; any other
					// command yields a GException carrying the service's own code from child 1 and
					// the texts of children 2 and 3 joined by " - ".
					if (l_prikaz == 0)
					{
						//nevratné prikazy z webove sluzby digitalni spisovny
						throw new GNonFatalException(_wsClient.ResponseNode.ChildNodes[0].ChildNodes[2].InnerText);
					}
					else
					{
						//vratny - wm a logicke se zachytí tady
						int l_excCode = int.Parse(_wsClient.ResponseNode.ChildNodes[0].ChildNodes[1].InnerText);
						string l_excShortText = _wsClient.ResponseNode.ChildNodes[0].ChildNodes[2].InnerText;
						string l_excLongText = _wsClient.ResponseNode.ChildNodes[0].ChildNodes[3].InnerText;
						Log.Debug("CatchExceptionWebService:CatchExceptionWebService 23900224 excCode: {0}, msg{1}, longTextMsg{2}", l_excCode, l_excShortText, l_excLongText);

						// The service's numeric code is used as the exception code, so these codes
						// do not come from SpiExcEnum.
						throw new GException(l_excCode, SpiResEnum.Id_23920016, l_excShortText + " - " + l_excLongText);
					}
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Any non-GException raised while reading the answer, such as a non-numeric
				// command or code, is wrapped as 23900222.
				throw new GException(SpiExcEnum.Id_23900222, SpiResEnum.Id_23920002, e);
			}
		}
		#endregion CatchExceptionWebService
		#region CallXrgGduWmPridatSip
		/// <summary>
		/// Sends one SIP under the given name as base64 data and returns the id from the first
		/// value of the answer.
		/// </summary>
		private GString CallXrgGduWmPridatSip(string wsUrl, string wsIxsExt, string wsUsrLogin, string wsUsrPwd, GString sipNazev, Stream sipStream)
		{
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				//base setup
				l_WsClient.Name = "pridat-sip";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;
				//request data
				GString l_data = @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/pridat-sip/request/v_1.0.0.0""><Pridat-sip><Nazev>" + sipNazev + @"</Nazev><Data>";

				// The buffer is sized from Length and filled from the current position, so the
				// stream must be seekable and positioned at its start.
				byte[] l_buffer = new byte[sipStream.Length];
				// Read the bytes from our stream.
				sipStream.Read(l_buffer, 0, (int)sipStream.Length);
				// Base64 grows the data by a third; e.g. a 3,000-byte SIP becomes 4,000 characters
				// inside the Data element.
				string l_encode = Convert.ToBase64String(l_buffer);

				l_data += l_encode;

				l_data += @"</Data></Pridat-sip></Xrg>";

				l_WsClient.RequestData = l_data;
				//volat ws metodu
				l_WsClient.CallWebMethod();
				//zkonstruovat odpověď
				CatchExceptionWebService(l_WsClient);
				//kontrola výsledků
				return new GString(l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[0].InnerText);
			}
			catch (GNonFatalException)
			{
				// Non-fatal errors go up unchanged; other GExceptions are logged with their long
				// message first and then rethrown.
				throw;
			}
			catch (GException _ex)
			{
				// Logged here because the generic catch below wraps only non-GException errors and
				// does not log them.
				Log.Error(_ex, "");
				Log.Debug("CallXrgGduWmPridatSip:CallXrgGduWmPridatSip 23900219 CHYBA", _ex.LongMessage);
				throw _ex;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900005, SpiResEnum.Id_23920002, _ex);
			}
		}
		#endregion CallXrgGduWmPridatSip
		#region CallXrgGduWmStazeniSip
		private GString CallXrgGduWmStazeniSip(string wsUrl, string _wsIxsExt, string wsUsrLogin, string wsUsrPwd, GString idSip, bool external)
		{
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				// The flag is written as the lowercase text true or false into the externi
				// attribute, the form the request expects.
				string l_external = "false";

				if (external)
				{
					l_external = "true";
				}
				//base setup
				l_WsClient.Name = "stazeni-sip";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = _wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;
				//request data
				string l_data = @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/stazeni-sip/request/v_1.0.0.0""><Stazeni-sip><Id-sip externi=""" + l_external + @""">" + idSip.BaseValueTrimmed + @"</Id-sip></Stazeni-sip></Xrg>";

				// The id is trimmed before it is placed in the request.
				l_WsClient.RequestData = l_data;
				//volat ws metodu
				l_WsClient.CallWebMethod();
				//zkonstruovat odpověď
				CatchExceptionWebService(l_WsClient);
				//kontrola výsledků
				return l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[0].InnerText;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (GException _ex)
			{
				Log.Error(_ex, "");
				Log.Debug("CallXrgGduWmStazeniSip:CallXrgGduWmStazeniSip 23900220 CHYBA", _ex.LongMessage);
				throw _ex;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900018, SpiResEnum.Id_23920002, _ex);
			}
		}
		#endregion CallXrgGduWmStazeniSip
		#region CallXrgGduWmStavDavkySip
		/// <summary>
		/// Asks for the processing state of one SIP in one batch; the answer is read from its
		/// second node.
		/// </summary>
		private void CallXrgGduWmStavDavkySip(string wsUrl, string wsIxsExt, string wsUsrLogin, string wsUsrPwd, Int32 davkaPorCislo, Int32 sipPorCislo)
		{
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				//base setup
				l_WsClient.Name = "stav-davky-sip";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;
				//request data
				string l_data
					= @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/stav-davky-sip/request/v_1.0.0.0"">"
					+ @"<Davka-sip>"
					+ @"<Por-cislo>" + davkaPorCislo.ToString() + "</Por-cislo>"
					+ @"</Davka-sip>"
					+ @"<Sip>"
					+ @"<Por-cislo>" + sipPorCislo.ToString() + "</Por-cislo>"
					+ @"</Sip>"
					+ @"</Xrg>";

				// Both numbers are written with ToString, so they appear as plain decimal digits
				// in the request.
				l_WsClient.RequestData = l_data;
				//volat ws metodu
				l_WsClient.CallWebMethod();
				//zkonstruovat odpověď
				CatchExceptionWebService(l_WsClient);
				//kontrola výsledků
				foreach (XmlNode xNode in l_WsClient.ResponseNode.ChildNodes[1].ChildNodes)
				{
					switch (xNode.Name)
					{
						case ("Stav-zpracovani"):
							int l_stavZpracoviniDB = int.Parse(xNode.InnerText);
							break;
					}
				}
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (GException _ex)
			{
				Log.Error(_ex, "");
				Log.Debug("CallXrgGduWmStavDavkySip:CallXrgGduWmStavDavkySip 23900215 CHYBA", _ex.LongMessage);
				throw _ex;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900019, SpiResEnum.Id_23920002, _ex);
			}
		}
		#endregion CallXrgGduWmStavDavkySip
		#region CallXrgGduWmHledatSip
		/// <summary>
		/// Looks up one SIP by archive id or by registry key (externi="true") and reads a state
		/// word from the answer.
		/// </summary>
		private void CallXrgGduWmHledatSip(string wsUrl, string wsIxsExt, string wsUsrLogin, string wsUsrPwd, GString idSip, bool external)
		{
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				string l_external = "false";

				if (external)
				{
					l_external = "true";
				}
				//base setup
				l_WsClient.Name = "hledat-sip";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;
				//request data
				string l_data = @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/hledat-sip/request/v_1.0.0.0""><Hledat-sip><Id-sip externi=""" + l_external + @""">" + idSip.BaseValueTrimmed + @"</Id-sip></Hledat-sip></Xrg>";
				// The first answer value is a state word; for davka the second node carries the
				// batch and SIP numbers, for karantena a message.
				l_WsClient.RequestData = l_data;
				//volat ws metodu
				l_WsClient.CallWebMethod();
				//kontrola výsledků
				string l_stavSipstring = l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[0].InnerText;

				//Dávka SIP, poradi dávky a sip v ní
				if (l_stavSipstring == "davka")
				{
					// int.Parse throws on a non-numeric value, and the exception is wrapped as
					// 23900021 by the generic catch.
					int l_IdDavky = int.Parse(l_WsClient.ResponseNode.ChildNodes[1].ChildNodes[0].InnerText);
					int l_IdSip = int.Parse(l_WsClient.ResponseNode.ChildNodes[1].ChildNodes[1].InnerText);
				}
				//SIP v karanténě se zprávou
				if (l_stavSipstring == "karantena")
				{
					string l_Zprava = l_WsClient.ResponseNode.ChildNodes[1].ChildNodes[0].InnerText;
				}
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (GException _ex)
			{
				Log.Error(_ex, "");
				Log.Debug("CallXrgGduWmHledatSip:CallXrgGduWmHledatSip 23900216 CHYBA", _ex.LongMessage);
				throw _ex;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900021, SpiResEnum.Id_23920002, _ex);
			}
		}
		#endregion CallXrgGduWmHledatSip
		#region CallXrgGduWmDetailSip
		/// <summary>
		/// Returns the archive id and the numeric SIP state through the out parameters; they are
		/// assigned only when the answer parses.
		/// </summary>
		private void CallXrgGduWmDetailSip(string wsUrl, string wsIxsExt, string wsUsrLogin, string wsUsrPwd, GString idSip, bool external, out GString _idExtSpi, out Int32 _stavSip)
		{
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				string l_external = "false";

				if (external)
				{
					l_external = "true";
				}
				//base setup
				l_WsClient.Name = "detail-sip";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;
				//request data
				string l_data = @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/detail-sip/request/v_1.0.0.0""><Detail-sip><Id-sip externi=""" + l_external + @""">" + idSip.BaseValueTrimmed + @"</Id-sip></Detail-sip></Xrg>";

				l_WsClient.RequestData = l_data;
				//volat ws metodu
				l_WsClient.CallWebMethod();
				//zkonstruovat odpověď
				CatchExceptionWebService(l_WsClient);
				//kontrola výsledků

				_idExtSpi = new GString(l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[0].InnerText);
				// Both values come from the first answer node: child 0 is the archive id, child 1
				// the state. A non-numeric state makes Parse throw and the error is wrapped as
				// 23900022.
				_stavSip = Int32.Parse(l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[1].InnerText);
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (GException _ex)
			{
				Log.Error(_ex, "");
				Log.Debug("CallXrgGduWmDetailSip:CallXrgGduWmDetailSip 23900217 CHYBA", _ex.LongMessage);
				throw _ex;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900022, SpiResEnum.Id_23920002, _ex);
			}
		}
		#endregion CallXrgGduWmDetailSip
		#region CallXrgGduWmImportSpisPlanNsesssSip
		/// <summary>
		/// Sends a plan file as base64 with its Oddelovace value and an optional note, and returns
		/// the first answer value.
		/// </summary>
		private GString CallXrgGduWmImportSpisPlanNsesssSip(string wsUrl, string wsIxsExt, string wsUsrLogin, string wsUsrPwd, Stream xmlFileStream, GString oddelovace, GString poznamka)
		{
			try
			{
				//instance response
				GWsClient l_WsClient = new GWsClient();
				//base setup
				l_WsClient.Name = "import-spis-planu-nsesss";
				l_WsClient.Url = wsUrl;
				l_WsClient.User = wsIxsExt + "\\" + wsUsrLogin;
				l_WsClient.Pwd = wsUsrPwd;
				l_WsClient.PasswordSecurity = GWsClient.GetPasswordOption(GWsClient.PasswordOption.NoneSecurity);
				l_WsClient.WseVersion = "3.0";
				l_WsClient.Timeout = 100;

				Log.Debug("CallXrgGduWmImportSpisPlanNsesssSip:CallXrgGduWmImportSpisPlanNsesssSip wsUrl: {0}", wsUrl);
				//request data
				string l_data = @"<Xrg xmlns=""http://www.telvovio.cz/xrg/gdu/import-spis-planu-nsesss/request/v_1.0.0.0"">"
					+ @"<Import-spis-planu-nsesss>"
					+ @"<Data>";

				// As in CallXrgGduWmPridatSip, the stream must be seekable and positioned at its
				// start for the whole file to be sent.
				byte[] l_buffer = new byte[xmlFileStream.Length];
				// Read the bytes from our stream.
				xmlFileStream.Read(l_buffer, 0, (int)xmlFileStream.Length);
				string l_encode = Convert.ToBase64String(l_buffer);

				l_data += l_encode;

				// Oddelovace is sent in every request; Poznamka is added only when the note is not
				// empty.
				l_data += @"</Data>"
					 + @"<Oddelovace>" + oddelovace.BaseValueTrimmed + @"</Oddelovace>";

				if (poznamka.IsNullOrEmpty == false)
				{
					l_data += @"<Poznamka>" + poznamka.BaseValueTrimmed + @"</Poznamka>";
				}

				l_data
					+= @"</Import-spis-planu-nsesss>"
					+ @"</Xrg>";

				// The request is complete only after both closing tags are appended.
				l_WsClient.RequestData = l_data;
				//volat ws metodu
				l_WsClient.CallWebMethod();
				//zkonstruovat odpověď
				CatchExceptionWebService(l_WsClient);
				//kontrola výsledků...
				return (GString)l_WsClient.ResponseNode.ChildNodes[0].ChildNodes[0].InnerText;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (GException _ex)
			{
				Log.Error(_ex, "");
				Log.Debug("CallXrgGduWmImportSpisPlanNsesssSip:CallXrgGduWmImportSpisPlanNsesssSip 23900218 CHYBA", _ex.LongMessage);
				throw _ex;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23900023, SpiResEnum.Id_23920002, _ex);
			}
		}
		#endregion CallXrgGduWmImportSpisPlanNsesssSip
		#endregion Public

		#region UpdateStavExt
		/// <summary>
		/// <para lang="cs">Aktualizuje stav SIP v evidenci u příslušného spisového záznamu.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900002, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_UpdateStavExt(GString _ixp, SpicsexEnum _stav)
		{
			// Targets the row by its ixp (external flag false).
			UpdateStavExtInternal(_ixp, _stav, false);
		}
		#endregion UpdateStavExt

		#region UpdateStavExtByIDExtSpi
		/// <summary>
		/// <para lang="cs">Aktualizuje stav SIP v evidenci u příslušného spisového záznamu.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900212, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_UpdateStavExtByIDExtSpi(GString _idExtSpi, SpicsexEnum _stav)
		{
			// Targets rows by id_ext_spi; several rows sharing that id are all updated.
			UpdateStavExtInternal(_idExtSpi, _stav, true);
		}
		#endregion UpdateStavExtInternal

		#region UpdateStavExtInternal
		/// <summary>
		/// <para lang="cs">Aktualizuje stav SIP v evidenci u příslušného spisového záznamu.</para>
		/// </summary>
		private void UpdateStavExtInternal(GString _id, SpicsexEnum _stav, bool _extertniID)
		{
			// An empty id is rejected before any SQL is built.
			if (_id.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900209);
			}

			// stav_ext_spi receives the numeric value of the enum member, stored as a 16-bit
			// value.
			GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();
			//- provede se vždy
			l_oUpdate.Add("stav_ext_spi", new GInt16((int)_stav));
			//uprava stav_sul podle výsledku změny stavu.
			switch (_stav)
			{
				// archivovano writes stav_sul 40 and VRizenemArchivu writes 50; the switch has no
				// default, so all other states add nothing.
				case SpicsexEnum.archivovano:
					l_oUpdate.Add("stav_sul", new GInt16(40));
					break;
				case SpicsexEnum.VRizenemArchivu:
					l_oUpdate.Add("stav_sul", new GInt16(50));
					break;
			}

			Log.Debug("UpdateStavExtInternal:UpdateStavExtInternal START 23900210 : ID: {0}, _typ: {1}, _extertniID: {2}", _id, _stav, _extertniID);

			GWhereBuilder l_oWhereBuilder = new GWhereBuilder();

			// The flag chooses the key column: id_ext_spi for an archive id, ixp for a registry
			// key.
			if (_extertniID)
			{
				l_oWhereBuilder.Add("id_ext_spi", OperatorEnum.Equals, _id);
			}
			else
			{
				l_oWhereBuilder.Add("ixp", OperatorEnum.Equals, _id);
			}

			// Only stav_ext_spi is always set; stav_sul is written just for archivovano (40) and
			// VRizenemArchivu (50), so every other state leaves stav_sul as it was.
			Database.SQL.Execute("UPDATE vas.spivzup SET " + l_oUpdate.UpdateSet + " WHERE " + l_oWhereBuilder.Where, l_oUpdate.InParams);

			Log.Debug("UpdateStavExtInternal:UpdateStavExtInternal END 23900230 : ID: {0}, l_oUpdate.UpdateSet: {1}", _id, l_oUpdate.UpdateSet);
			Log.Debug("UpdateStavExtInternal:UpdateStavExtInternal END 23900231 : ID: {0}, l_oWhereBuilder.Where: {1}", _id, l_oWhereBuilder.Where);
			Log.Debug("UpdateStavExtInternal:UpdateStavExtInternal END 23900211 : ID: {0}, _stav: {1}", _id, _stav);
		}
		#endregion UpdateStavExtInternal

		#region UpdateIdExt
		/// <summary>
		/// <para lang="cs">Doplní IDExt u zvoleného záznamu v evidenci</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900010, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_UpdateIdExt(GString _ixp, GString _idExt)
		{
			// Only the ixp must be present; an empty or null external id is written as given.
			if (_ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900009);
			}

			string l_sql
				= "UPDATE vas.spivzup SET id_ext_spi = ? WHERE ixp = ?";

			// Plain positional parameters: the external id goes first for SET, then the ixp for
			// WHERE.
			Database.SQL.Execute(l_sql, _idExt, _ixp);

			Log.Debug("UpdateIdExt:UpdateIdExt END 23900091 : IXP: {0}, _idExt: {1}", _ixp, _idExt);
		}

		#endregion

		#region UpdateStavExtAIdExt
		/// <summary>
		/// <para lang="cs">Aktualizuje stav SIP v evidenci u příslušného spisového záznamu.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900063, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_UpdateStavExtAIdExt(GString _ixp, SpicsexEnum _stav, GString _idExtSpi)
		{
			// An empty ixp is rejected before either update runs.
			if (_ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900064);
			}

			Log.Debug("Trans_Commit_UpdateStavExtAIdExt:Trans_Commit_UpdateStavExtAIdExt START 23900108 Ixp: {0}, _idExtSpi: {1}, _stav: {2}", _ixp, _idExtSpi, _stav);

			// State first, then the external id; both are called with newTransaction: false, so
			// neither opens a transaction of its own.
			UpdateStavExt(_ixp, _stav, newTransaction: false);
			UpdateIdExt(_ixp, _idExtSpi, newTransaction: false);

			Log.Debug("Trans_Commit_UpdateStavExtAIdExt:Trans_Commit_UpdateStavExtAIdExt END 23900109 Ixp: {0}, _idExtSpi: {1}, _stav: {2}", _ixp, _idExtSpi, _stav);
		}
		#endregion UpdateStavExtAIdExt

		#region GetNextPoradiDavky
		/// <summary>
		/// <para lang="cs">Vypočetná metoda zjišťující další pořadí dávky.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900006, (int)SpiResEnum.Id_23420063)]
		private GInt32 Trans_GetNextPoradiDavky()
		{
			GInt32 l_oPorCisloD = new GInt32();

			//nejvěší dosavadní pořadí dávky
			string l_sql = "SELECT MAX(por_cislo_d) FROM vas.spisdav spisdav";

			// The next number is MAX+1; e.g. stored batches 1, 2 and 5 give 6.
			Database.SQL.SelectImmediate(l_sql, l_oPorCisloD);

			//pokud je null - pak je 0
			if (l_oPorCisloD.IsNull)
			{
				// An empty table returns a NULL maximum, which is treated as 0, so the first batch
				// gets number 1.
				l_oPorCisloD = new GInt32(0);
			}

			//další = dosavadni + 1
			return l_oPorCisloD + 1;
		}
		#endregion GetNextPoradiDavky

		#region CreateZaznamODavce
		/// <summary>
		/// <para lang="cs">Vytvoří záznam o nově zadané dávce.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900008, (int)SpiResEnum.Id_23420063)]
		private void Trans_Commit_CreateZaznamODavce(GString _ixsExt, Int32 _porCisloDavky, SpicdavEnum _stavDavky)
		{
			// Builds the batch row from the external IXS, batch number and state, plus aktivita
			// 100, server time and the session's IXS_ZMP.
			GInsertUpdateBuilder l_oInsert = new GInsertUpdateBuilder();

			var poradiDavky = new GInt32(_porCisloDavky);
			l_oInsert.Add("ixs_ext", _ixsExt);
			l_oInsert.Add("por_cislo_d", poradiDavky);
			l_oInsert.Add("stav_dav", new GInt16((int)_stavDavky));
			l_oInsert.Add("aktivita", new GInt16(100));
			// The change time uses server time, not the caller's clock.
			l_oInsert.Add("dat_zmena", new GDateTime(GetServerDateTime()));
			l_oInsert.Add("zmenu_prov", SessionInfo.IxsZmp);

			Database.SQL.Execute("INSERT INTO vas.spisdav "
				+ l_oInsert.Insert
				+ " VALUES " + l_oInsert.Values, l_oInsert.InParams);
		}
		#endregion CreateZaznamODavce

		#region UlozTransakcniLog
		/// <summary>
		/// Callers that do not choose get the aip variant of the document code used below.
		/// </summary>
		public void UlozTransakcniLog(GString _ixsZup)
		{
			//výchozí hodnota
			UlozTransakcniLog(_ixsZup, aip: true);
		}

		/// <summary>
		/// Generates the history protocol of a package as a PDF and stores it: the first time as a
		/// new document in a new child log package, later as a new version of the document already
		/// in that package.
		/// </summary>
		public void UlozTransakcniLog(GString _ixsZup, bool aip)
		{
			try
			{
				//NeevidDokSpis
				GDetailNeevidDokSpis l_oDNDS = new GDetailNeevidDokSpis();

				// The key is checked inside the try, but GArgumentNullException passes the
				// GException catch unchanged.
				if (_ixsZup.IsNullOrEmpty)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23100207);
				}

				//příznak, že se zakládá nový balík transakčního logu
				bool l_addNewVersion = true;
				// An empty result means no child log package exists yet; a new one is created
				// after the document is stored.
				GString l_ixsZupTransLog = GetPodrizenyBalikTransLogu(_ixsZup, newTransaction: false);
				GString l_ixbTransLog = GString.Null;

				//balík transakčního logu už existuje - k jeho dokumentu se připojí nová verze
				if (l_ixsZupTransLog.IsNullOrEmpty == false)
				{
					l_addNewVersion = false;
					// GetIxpNeevidTransLog requires exactly one document in the log package, so
					// zero or several stop the whole save.
					var l_beg_ixpTransLog = GetIxpNeevidTransLog(_ixsZup, l_ixsZupTransLog);
					l_ixbTransLog = l_oDNDS.GetIxbElPrilohy(l_beg_ixpTransLog, newTransaction: false);

					Log.Debug("UlozTransakcniLog:UlozTransakcniLog 23900249  _ixsZup: {0},l_ixb: {1}",
						_ixsZup, l_ixbTransLog);
				}

				// aip picks one of two fixed code values for the stored document; the values are
				// used as given.
				GString l_nazevSpisplanu = aip ? new GString("0000040000H3") : new GString("0000040000G8");
				GString l_vazbaPrilohaId = GString.Null;
				GInt32 l_vazbaPrilohaNovaVerze = GInt32.Null;
				GString l_vazbaPrilohaZverejni = GString.Null;
				// Document and file names derive from the package key; e.g. key ABC gives
				// trans_log_zup_ABC and trans_log_zup_ABC.pdf.
				string l_nazevTransLog = "trans_log_zup_" + _ixsZup;
				string l_Description = GResources.GetResourceText(SpiResEnum.Id_23920004) + " IXS_ZUP: " + _ixsZup;
				string l_fileName = "trans_log_zup_" + _ixsZup + ".pdf";
				// GenerujProtokolHistSIP returns the path of the generated file; the stream opened
				// on it is disposed once storing is done.
				string l_pathTransLog = new GSpiHist().GenerujProtokolHistSIP(_ixsZup);
				Log.Debug("UlozTransakcniLog:UlozTransakcniLog 23900248  _ixsZup: {0},l_pathTransLog: {1}", _ixsZup, l_pathTransLog);

				using (Stream l_fileTransLog = GIOSupport.FileToStream(l_pathTransLog))
				{
					if (l_ixbTransLog.IsNullOrEmpty)
					{
						// A new electronic document is stored without a link, and with
						// endTransaction false.
						l_ixbTransLog = WflEleInst.VlozEDokumentBezNastaveniVazby(l_nazevTransLog, l_Description, l_nazevSpisplanu, l_fileName, l_fileTransLog, l_vazbaPrilohaZverejni, endTransaction: false);
					}
					else
					{
						// A new version is added to the existing document; the out values for the
						// link are not used afterwards.
						l_ixbTransLog = WflEleInst.VlozNovouVerziEDokumentBezNastaveniVazby(l_ixbTransLog, l_nazevSpisplanu, l_nazevTransLog, l_Description, l_fileName, l_fileTransLog, l_vazbaPrilohaZverejni, out l_vazbaPrilohaNovaVerze, out l_vazbaPrilohaId);
					}
				}

				// Either branch must yield an IXB; an empty one means storing failed and no
				// package work follows.
				if (l_ixbTransLog.IsNullOrEmpty)
				{
					throw new GArgumentNullException(SpiExcEnum.Id_23100209);
				}

				if (l_addNewVersion == true)
				{
					// CreateBalikTransLogu builds the child package around the new document and
					// sets the parent's transaction-log flag.
					CreateBalikTransLogu(_ixsZup, l_ixbTransLog, newTransaction: false);

					Log.Debug("UlozTransakcniLog:UlozTransakcniLog 23900246  _ixsZup: {0},l_ixb: {1}",
						_ixsZup, l_ixbTransLog);
				}
				else
				{
					// For an existing log the parent package gets a history entry naming the child
					// package, and the child's change time is refreshed.
					DetailBalikuInst.ZapisDoHistorieBaliku(_ixsZup, SpictyaEnum.Dekoduj, GResources.GetResourceText(SpiResEnum.Id_23920029) + " " + GResources.GetResourceText(SpiResEnum.Id_23920030) + " " + l_ixsZupTransLog, newTransaction: false);
					//aktualizuje dat_zmena v záznamu balíku
					UpdateBalikuTransLogu(l_ixsZupTransLog, newTransaction: false);

					Log.Debug("UlozTransakcniLog:UlozTransakcniLog 23900247  _ixsZup: {0},l_ixb: {1}",
						_ixsZup, l_ixbTransLog);
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23100210, SpiResEnum.Id_23420069, _ex);
			}
		}
		#endregion UlozTransakcniLog

		#region UlozBalikCasRazitko
		/// <summary>
		/// <para lang="cs">Uložení balíku časového razítka</para>
		/// </summary>
		/// <param name="_file">Cesta k docasnemu adresari se souborem balíku</param>
		/// <param name="_ixsZup">Vazba na spisovy uzel</param>
		/// <param name="_ixsSpi">Vazba na spisovou značku</param>
		/// <param name="_ixsCer">Vazba na použité servisní certifikáty</param>
		/// <param name="_ixsCer_c">Vazba na použité provozní certifikáty </param>
		/// <param name="_datSign">Datum podpisu</param>
		/// <param name="_datPlatnostDo">Datum platnosti do</param>
		/// <param name="_ixsTre">Vazba na důvod použití</param>
		public void UlozBalikCasRazitko(GString _file, GString[] _ixsZup, GString _ixsSpi, GString _ixsCer, GString _ixsCer_c, GDateTime _datSign, GDateTime _datPlatnostDo, GString _ixsTre)
		{
			// The arguments are checked before the try, so these exceptions reach the caller
			// without being wrapped.
			GString l_ixb = GString.Null;

			if (_file.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23120003);
			}

			if (_ixsZup == null || _ixsZup.Length == 0)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23120005);
			}

			if (_ixsSpi.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23120004);
			}

			try
			{
				string l_Adresat = GResources.GetResourceText(SpiResEnum.Id_23120006);
				string l_Description = GResources.GetResourceText(SpiResEnum.Id_23120007);
				GString l_GString = GString.Null;
				GString l_vazbaPrilohaZverejni = GString.Null;

				Log.Debug("UlozBalikCasRazitko:UlozBalikCasRazitko balíků: {0}, _file: {1}", _ixsZup.Length, _file);

				// The stream is disposed once the document is stored, before the package records
				// are written.
				using (Stream l_soubor = GIOSupport.FileToStream((string)_file))
				{
					// The file path is used as the stored file name, and the plan argument is a
					// null GString.
					l_ixb = WflEleInst.VlozEDokumentBezNastaveniVazby(l_Adresat, l_Description, l_GString, (string)_file, l_soubor, l_vazbaPrilohaZverejni, endTransaction: false);
				}

				if (l_ixb.IsNullOrEmpty)
				{
					throw new GException(SpiExcEnum.Id_23100004, SpiResEnum.Id_23120008);
				}

				// CreateBalikCasRaz then creates the timestamp package, its document and the links
				// to every package in _ixsZup.
				CreateBalikCasRaz(l_ixb, _ixsSpi, _ixsZup, _ixsCer, _ixsCer_c, _datSign, _datPlatnostDo, _ixsTre, newTransaction: false);

				Log.Debug("UlozBalikCasRazitko:CreateBalikCasRaz l_ixb: {0}", l_ixb);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _ex)
			{
				throw new GException(SpiExcEnum.Id_23100017, SpiResEnum.Id_23420069, _ex);
			}
		}

		/// <summary>
		/// Resolves an IXS_SPI to its IXS_SU through an active vas.spisspi row, then to IXS_FUN
		/// through an active vas.ginspod row. With newTransaction true the method reinitialises the
		/// server context, commits on success and disconnects conditionally at the end.
		/// </summary>
		public void GetIxsSuFunDleSpi(GString ixsSpi, out GString ixsSu, out GString ixsFun, bool newTransaction = false)
		{
			if (ixsSpi.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23100009);
			}

			// Fresh GString(12) objects are filled in place by the selects below.
			ixsSu = new GString(12);
			ixsFun = new GString(12);

			try
			{
				if (newTransaction)
				{
					Log.Debug("GetIxsSuFunDleSpi:ReinitServerContext");
					ReinitServerContext();
				}

				GInt32 l_oCount = 0;

				Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.spisspi spisspi WHERE aktivita = 100 AND  spisspi.ixs_spi = ?",
						new GDbType[] { ixsSpi },
						new GDbType[] { l_oCount });

				//nesouhlas variant
				if (l_oCount != 1)
				{
					throw new GException(SpiExcEnum.Id_23100010, SpiResEnum.Id_23120012, ixsSpi.ToString());
				}

				//zadané spi
				Database.SQL.SelectImmediate("SELECT ixs_su FROM vas.spisspi spisspi WHERE aktivita = 100 AND  spisspi.ixs_spi = ?",
					new GDbType[] { ixsSpi },
					new GDbType[] { ixsSu });
				Log.Debug("GetIxsSuFunDleSpi:ixs_spi = {0}", !ixsSpi.IsNullOrEmpty ? ixsSpi.ToString() : "");
				Log.Debug("GetIxsSuFunDleSpi:ixs_su = {0}", !ixsSu.IsNullOrEmpty ? ixsSu.ToString() : "");

				// A matching row with an empty ixs_su is also an error, with its own code.
				if (ixsSu.IsNullOrEmpty)
				{
					throw new GException(SpiExcEnum.Id_23100011, SpiResEnum.Id_23120013, ixsSpi.ToString());
				}

				// The function lookup filters on aktivita = 100 as well; an empty result fails
				// with 23100012.
				Database.SQL.SelectImmediate("SELECT ixs_fun FROM vas.ginspod ginspod WHERE aktivita = 100 AND  ginspod.ixs_su = ?",
					new GDbType[] { ixsSu },
					new GDbType[] { ixsFun });

				Log.Debug("GetIxsSuFunDleSpi:ixs_fun = {0}", !ixsFun.IsNullOrEmpty ? ixsFun.ToString() : "");

				if (ixsFun.IsNullOrEmpty)
				{
					throw new GException(SpiExcEnum.Id_23100012, SpiResEnum.Id_23120014, ixsSpi.ToString());
				}

				// The commit belongs only to a transaction this method opened itself.
				if (newTransaction)
				{
					Log.Debug("GetIxsSuFunDleSpi:Commit");
					Commit();
				}
			}
			catch (Exception _ex)
			{
				Log.Error(_ex, "GetIxsSuFunDleSpi");
				// Every failure, the checks above included, is logged, rolled back while a
				// connection exists, and rewrapped as 23100013 with the id; the specific codes
				// survive only as inner exceptions.
				if (Database.Connected)
				{
					Log.Debug("GetIxsSuFunDleSpi:Rollback");
					Rollback();
				}

				throw new GException(SpiExcEnum.Id_23100013, SpiResEnum.Id_23120015, _ex, ixsSpi);
			}
			finally
			{
				// Disconnects only when this method opened its own context.
				if (newTransaction)
				{
					Log.Debug("GetIxsSuFunDleSpi:CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}
		#endregion UlozBalikCasRazitko

		#region CreateBalikCasRaz
		/// <summary>
		/// <para lang="cs">Vytvoří spisový balík obsahující spisové balíky časových razítek ke spisovým balíkům (vazba byla v GRU založena).</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23100006, (int)SpiResEnum.Id_23120009)]
		private void Trans_Commit_CreateBalikCasRaz(GString _ixb, GString _ixsSpi, GString[] _ixsZup, GString _ixsCer, GString _ixsCer_c, GDateTime _datSign, GDateTime _datPlatnostDo, GString _ixsTre)
		{
			// Every nested call below receives this false flag, so none of them starts a
			// transaction of its own.
			bool l_newTransaction = false;
			string l_Adresat = GResources.GetResourceText(SpiResEnum.Id_23120006);
			string l_Description = GResources.GetResourceText(SpiResEnum.Id_23120007);

			Log.Debug("CreateBalikCasRaz:GenerateIxsZup - START");

			// A new package key is generated before any configuration is checked.
			GString l_ixsZupCasRaz = DetailBalikuInst.GenerateIxsZup();

			Log.Debug("CreateBalikCasRaz:GenerateIxsZup - {0}", !l_ixsZupCasRaz.IsNullOrEmpty ? l_ixsZupCasRaz.ToString() : "");

			// gdu_kdr_sppl must be set; an empty or missing value stops with 23100007.
			string l_gduKdr = Configuration.GetDatabaseParameter("gdu_kdr_sppl", string.Empty).Trim();

			if (l_gduKdr == null || l_gduKdr == string.Empty || l_gduKdr == "")
			{
				throw new GException(SpiExcEnum.Id_23100007, SpiResEnum.Id_23120010);
			}

			Log.Debug("CreateBalikCasRaz:gdu_kdr_sppl - {0}", l_gduKdr == null ? "" : l_gduKdr);
			// The parameter is split on commas: the first part is the plan, the second the code,
			// further parts are ignored; e.g. "P1,Z2" gives plan P1 and code Z2. Parts are not
			// trimmed, so "P1, Z2" keeps the space.
			string[] l_arr = l_gduKdr.Split(new Char[] { ',' });

			if (l_arr == null || l_arr.Length < 2)
			{
				throw new GException(SpiExcEnum.Id_23100008, SpiResEnum.Id_23120011);
			}

			GString l_spisPlan = new GString(l_arr[0]);
			GString l_spisZnak = new GString(l_arr[1]);

			Log.Debug("CreateBalikCasRaz:SPL/SPZ - {0}/{1}", !l_spisPlan.IsNullOrEmpty ? l_spisPlan.ToString() : "", !l_spisZnak.IsNullOrEmpty ? l_spisZnak.ToString() : "");
			GString l_skarZnak = GString.Null;
			GInt16 l_skarLhuta = GInt16.Null;
			GInt16 l_rokSkart = GInt16.Null;
			Log.Debug("CreateBalikCasRaz:GetIxsSuFunDleSpi SPI - {0}", !_ixsSpi.IsNullOrEmpty ? _ixsSpi.ToString() : "");
			GString l_ixsSu;
			GString l_ixsFun;
			GetIxsSuFunDleSpi(_ixsSpi, out l_ixsSu, out l_ixsFun, l_newTransaction);

			Log.Debug("CreateBalikCasRaz:GetIxsSuFunDleSpi SU/FUN - {0}/{1}", !l_ixsSu.IsNullOrEmpty ? l_ixsSu.ToString() : "", !l_ixsFun.IsNullOrEmpty ? l_ixsFun.ToString() : "");

			Log.Debug("CreateBalikCasRaz:ZalozeniNovehoBaliku Ixs_Zup - {0}", !l_ixsZupCasRaz.IsNullOrEmpty ? l_ixsZupCasRaz.ToString() : "");
			// The timestamp package is created with type code 210 against the configured plan and
			// code; the transaction-log package in CreateBalikTransLogu uses 200.
			DetailBalikuInst.ZalozeniNovehoBaliku(l_ixsZupCasRaz, _ixsSpi, l_ixsFun, new GString(l_Adresat), new GString(l_Description), new GString(l_Description), GString.Null, GString.Null, GString.Null, GDecimal.Null, GDecimal.Null, GDecimal.Null, GDecimal.Null, GString.Null, l_spisPlan, l_spisZnak, l_rokSkart, GInt16.Null, GInt16.Null, new GInt16(210), new GInt32(1), new GInt32(1), (GInt32)new GInt16(1), new GDateTime(GetServerDateTime()), GInt16.Null, GInt16.Null, GInt16.Null, GInt32.Null, l_ixsSu, l_ixsFun, GInt32.Null, GInt32.Null, GInt16.Null, GInt16.Null, l_skarZnak, l_skarLhuta, GInt16.Null, new GInt16(0), l_newTransaction);

			Spi.Interface.GSpiszupDataSet.SeznamRow l_RowBS;
			// The new package is read back so its skar_znak, skar_lhuta and ixs_zmp_od can be
			// copied into the document row.
			l_RowBS = DetailBalikuInst.Detail(l_ixsZupCasRaz, l_newTransaction);

			//vlož neevidovaný dokument k němu
			GDetailNeevidDokSpis l_oDNDS = new GDetailNeevidDokSpis();
			GNeevidDokSpisDto oRow = new GNeevidDokSpisDto();
			oRow.ixs_zup = l_ixsZupCasRaz;
			// A new document ixp is generated for the one document the package holds.
			oRow.ixp = GenerateIxpDokSpis();

			Log.Debug("CreateBalikCasRaz:ZalozeniNovehoNeevidovanehoDokumentu Ixp - {0}", !oRow.ixp.IsNullOrEmpty ? oRow.ixp.ToString() : "");
			oRow.nazev = l_Description;
			oRow.akt_znacka = "";
			oRow.obsah_text = oRow.nazev;
			oRow.spis_pl = l_spisPlan;
			oRow.spis_znak = l_spisZnak;
			oRow.skar_znak = l_RowBS.skar_znak;
			oRow.skar_lhuta = l_RowBS.skar_lhuta;
			oRow.priz_spis = new GInt16(0);
			oRow.pocet_pis = new GInt32(1);
			oRow.pocet_pis_c = new GInt32(1);
			oRow.pocet_j = new GInt32(1);
			oRow.pocet_j_c = new GInt32(1);
			oRow.dat_uzav = (GDate)new GDateTime(GetServerDateTime());
			oRow.dat_pod = new GDateTime(GetServerDateTime());
			oRow.dat_vyriz = (GDate)new GDateTime(GetServerDateTime());
			oRow.dat_prij_spi = oRow.dat_pod;
			oRow.ixs_fun = l_ixsFun;
			oRow.ixs_spi = _ixsSpi;
			oRow.ixs_su_od = l_ixsSu;
			oRow.ixs_zmp_od = l_RowBS.ixs_zmp_od;
			oRow.s_fyz = new GInt16(0);
			oRow.s_ele = new GInt16(2);

			// The document row is created first and then linked to the electronic file by its IXB.
			l_oDNDS.Novy(oRow, l_newTransaction);
			//vazba na ixb elektronického souboru
			Log.Debug("CreateBalikCasRaz:SetIxbElPrilohy ixp/ixb - {0}/{1}", !oRow.ixp.IsNullOrEmpty ? oRow.ixp.ToString() : "", !_ixb.IsNullOrEmpty ? _ixb.ToString() : "");
			l_oDNDS.SetIxbElPrilohy(oRow.ixp, _ixb, l_newTransaction);

			//zadání vazby časového razítka na balíky.
			Log.Debug("CreateBalikCasRaz:SetVazbuCasRazNaBaliky IXS_ZUP_CAS/all - {0}/{1}", !l_ixsZupCasRaz.IsNullOrEmpty ? l_ixsZupCasRaz.ToString() : "", _ixsZup == null ? "" : _ixsZup.Length.ToString());
			// Finally the timestamp package is linked to every package in _ixsZup with
			// certificates, dates and reason.
			SetVazbuCasRazNaBaliky(l_ixsZupCasRaz, _ixsZup, _ixsCer, _ixsCer_c, _datSign, _datPlatnostDo, _ixsTre, _ixsSpi, l_newTransaction);

			Log.Debug("CreateBalikCasRaz:GenerateIxsZup - STOP");
		}
		#endregion CreateBalikCasRaz

		#region SetVazbuCasRazNaBaliky
		/// <summary>
		/// <para lang="cs">Nastaví vazbu balíku s časovým razítkem na balíky.</para>
		/// </summary>
		/// <remarks>
		/// <para lang="cs">
		/// Metoda 'SetVazbuCasRazNaBaliky' uloží vazby balíku s časovým razítkem k seznamu balíků, ke kterým tento balík s časovým 
		/// razítkem přísluší.
		/// </para>
		/// </remarks>
		[GTransactionException((int)SpiExcEnum.Id_23100014, (int)SpiResEnum.Id_23120016)]
		private void Trans_Commit_SetVazbuCasRazNaBaliky(GString _ixsZupCasRaz, GString[] _ixsZup, GString _ixsCer, GString _ixsCer_c, GDateTime _datSign, GDateTime _datPlatnostDo, GString _ixsTre, GString _ixsSpi)
		{
			// Both the timestamp package key and a non-empty list of target packages are required.
			if (_ixsZupCasRaz.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23100015);
			}

			if (_ixsZup == null || _ixsZup.Length == 0)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23100016);
			}

			GDetailBaliku l_DB = new GDetailBaliku();

			// One vas.spiscas row holds certificates, signing and validity dates, reason and
			// IXS_SPI for the timestamp package.
			Database.SQL.Execute(
				"INSERT INTO vas.spiscas (ixs_zup_cas, ixs_cer, ixs_cer_c, dat_sign, dat_platnost_do, dat_zmena, zmenu_prov, ixs_tre, ixs_spi )"
				+ "  VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?) ",
				_ixsZupCasRaz, _ixsCer, _ixsCer_c, _datSign, _datPlatnostDo, new GDateTime(GetServerDateTime()), SessionInfo.IxsZmp, _ixsTre, _ixsSpi);

			// Each target package gets a vas.spivcas link row and a history entry naming the
			// timestamp package; duplicate keys in the array give duplicate rows and entries.
			foreach (GString l_ixsZup in _ixsZup)
			{
				Database.SQL.Execute(
					"INSERT INTO vas.spivcas (ixs_zup_cas, ixs_zup, dat_zmena, zmenu_prov)"
					+ "  VALUES (?,?,?,?) ",
					_ixsZupCasRaz, l_ixsZup,
					new GDateTime(GetServerDateTime()), SessionInfo.IxsZmp);

				l_DB.ZapisDoHistorieBaliku(l_ixsZup, SpictyaEnum.Dekoduj, GResources.GetResourceText(SpiResEnum.Id_23120017) + _ixsZupCasRaz, newTransaction: false);
			}
		}
		#endregion SetVazbuCasRazNaBaliky

		#region UpdateBalikuTransLogu
		[GTransactionException((int)SpiExcEnum.Id_23900250, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_UpdateBalikuTransLogu(GString _ixsZupTransLog)
		{
			// An empty key would leave the WHERE without a target, so it is rejected first.
			if (_ixsZupTransLog.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900251);
			}

			// Only the change time and changer are updated, followed by a history entry on the log
			// package itself.
			GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();
			l_oUpdate.Add("dat_zmena", new GDateTime(GetServerDateTime()));
			l_oUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);

			GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
			l_oWhereBuilder.Add("ixs_zup", OperatorEnum.Equals, _ixsZupTransLog);

			Database.SQL.Execute("UPDATE vas.spiszup SET " + l_oUpdate.UpdateSet + " WHERE " + l_oWhereBuilder.Where, l_oUpdate.InParams);

			new GDetailBaliku().ZapisDoHistorieBaliku(_ixsZupTransLog, SpictyaEnum.Dekoduj, GResources.GetResourceText(SpiResEnum.Id_23920029), false);
		}
		#endregion UpdateBalikuTransLogu

		#region GetIxpNeevidTransLog
		private GString GetIxpNeevidTransLog(GString _ixsZup, GString l_ixsZupTransLog)
		{
			// Lists the contents of the log package and demands exactly one item; zero gives
			// 23900047, more than one 23900048, both naming the parent and the log package.
			var l_list = CreateServer<GBalikService>().ListObsahBaliku(IGSpiCommon.GetGBalikFilterRequest(l_ixsZupTransLog), false).Data;

			if (l_list.Count == 0)
			{
				throw new GException(SpiExcEnum.Id_23900047, SpiResEnum.Id_23920005, _ixsZup, l_ixsZupTransLog);
			}

			if (l_list.Count > 1)
			{
				throw new GException(SpiExcEnum.Id_23900048, SpiResEnum.Id_23920006, _ixsZup, l_ixsZupTransLog);
			}

			return l_list[0].ixp;
		}
		#endregion

		#region CreateBalikTransLogu
		/// <summary>
		/// <para lang="cs">Založí transakční log u balíku z procedury uct_create_balik_trans_log a jeho obsah prázdný</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900041, (int)SpiResEnum.Id_23420063)]
		private void Trans_Commit_CreateBalikTransLogu(GString _ixsZup, GString _ixb)
		{
			string l_Adresat = "trans_log_zup_" + _ixsZup;
			string l_Description = GResources.GetResourceText(SpiResEnum.Id_23920004) + " IXS_ZUP: " + _ixsZup;

			// The new log package copies plan, code, shredding data and the active IXS_SPI from
			// its parent; IXS_FUN comes from the session.
			var rowBalik = DetailBalikuInst.Detail(_ixsZup, newTransaction: false);

			GString l_ixsZupTransLog = DetailBalikuInst.GenerateIxsZup();

			GString l_spisPlan = rowBalik.spis_pl;
			GString l_spisZnak = rowBalik.spis_znak;
			GString l_skarZnak = rowBalik.skar_znak;
			GInt16 l_skarLhuta = rowBalik.skar_lhuta;
			GInt16 l_rokSkart = rowBalik.rok_skartace;

			// Type code 200 marks the transaction-log package, the value
			// Trans_GetPodrizenyBalikTransLogu filters kod_tyz on.
			DetailBalikuInst.ZalozeniNovehoBaliku(l_ixsZupTransLog,
													rowBalik.ixs_spi_akt,
													SessionInfo.IxsFun,
													new GString(l_Adresat),
													new GString(l_Description),
													new GString(l_Description),
													GString.Null,
													GString.Null,
													GString.Null,
													GDecimal.Null,
													GDecimal.Null,
													GDecimal.Null,
													GDecimal.Null,
													GString.Null,
													l_spisPlan,
													l_spisZnak,
													l_rokSkart,
													GInt16.Null,
													GInt16.Null,
													new GInt16(200),
													new GInt32(1),
													new GInt32(1),
													(GInt32)new GInt16(1),
													new GDateTime(GetServerDateTime()),
													GInt16.Null,
													GInt16.Null,
													GInt16.Null,
													GInt32.Null,
													GString.Null,
													GString.Null,
													GInt32.Null,
													GInt32.Null,
													GInt16.Null,
													GInt16.Null,
													l_skarZnak,
													l_skarLhuta,
													GInt16.Null,
													new GInt16(0),
													newTransaction: false);

			//vlož neevidovaný dokument k němu
			GDetailNeevidDokSpis l_oDNDS = new GDetailNeevidDokSpis();
			GNeevidDokSpisDto oRow = new GNeevidDokSpisDto();
			oRow.ixs_zup = l_ixsZupTransLog;
			oRow.ixp = GenerateIxpDokSpis();
			oRow.nazev = l_Description;
			oRow.akt_znacka = "";
			oRow.obsah_text = oRow.nazev;
			oRow.spis_pl = l_spisPlan;
			oRow.spis_znak = l_spisZnak;
			oRow.skar_znak = l_skarZnak;
			oRow.skar_lhuta = l_skarLhuta;
			oRow.priz_spis = new GInt16(0);
			oRow.pocet_pis = new GInt32(1);
			oRow.pocet_pis_c = new GInt32(1);
			oRow.pocet_j = new GInt32(1);
			oRow.pocet_j_c = new GInt32(1);
			oRow.dat_uzav = (GDate)new GDateTime(GetServerDateTime());
			oRow.dat_pod = new GDateTime(GetServerDateTime());
			oRow.dat_vyriz = (GDate)new GDateTime(GetServerDateTime());
			oRow.dat_prij_spi = oRow.dat_pod;
			oRow.ixs_fun = SessionInfo.IxsFun;
			oRow.ixs_spi = rowBalik.ixs_spi_akt;
			oRow.ixs_su_od = rowBalik.ixs_su_od;
			oRow.ixs_zmp_od = rowBalik.ixs_zmp_od;
			oRow.s_fyz = new GInt16(0);
			oRow.s_ele = new GInt16(2);

			// The document row is created, then linked to the stored file by its IXB.
			l_oDNDS.Novy(oRow, false);
			l_oDNDS.SetIxbElPrilohy(oRow.ixp, _ixb, false);
			// Makes the log package a child of the original package through ixs_zup_nad, which is
			// how GetPodrizenyBalikTransLogu finds it later.
			SetNadrizenyBalik(l_ixsZupTransLog, _ixsZup, false);

			//dostane parametr Priznak_balik_translog = 1.
			SetPrizTransLog(_ixsZup, new GInt16(1), newTransaction: false);
		}
		#endregion CreateBalikTransLogu

		#region SetNadrizenyBalik
		/// <summary>
		/// <para lang="cs">Nastavení na nadřízený archivační balík</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900044, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_SetNadrizenyBalik(GString _ixsZup, GString _ixsZupNad)
		{
			// Both the child and the parent key are required before the update is built.
			if (_ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900042);
			}

			if (_ixsZupNad.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900043);
			}

			GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();
			l_oUpdate.Add("ixs_zup_nad ", _ixsZupNad);

			GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
			l_oWhereBuilder.Add("ixs_zup", OperatorEnum.Equals, _ixsZup);

			Database.SQL.Execute("UPDATE vas.spiszup SET " + l_oUpdate.UpdateSet + " WHERE " + l_oWhereBuilder.Where, l_oUpdate.InParams);
		}
		#endregion SetNadrizenyBalik

		#region SetPrizTransLog
		/// <summary>
		/// <para lang="cs">Nastaví příznak transakčního logu u balíku.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900065, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_SetPrizTransLog(GString _ixsZup, GInt16 _prizTransLog)
		{
			// Only a null flag is rejected; the package key is not checked here.
			if (_prizTransLog.IsNull)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900066);
			}

			GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();
			l_oUpdate.Add("priz_trans_log ", _prizTransLog);

			GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
			l_oWhereBuilder.Add("ixs_zup", OperatorEnum.Equals, _ixsZup);

			Database.SQL.Execute("UPDATE vas.spiszup SET " + l_oUpdate.UpdateSet + " WHERE " + l_oWhereBuilder.Where, l_oUpdate.InParams);
		}
		#endregion SetNadrizenyBalik

		#region GetPodrizenyBalik
		///<summary>
		///<para lang="cs">Vrací IXS_ZUP  podřízeného balíku daného IXB nad ním </para>
		///</summary>
		[GTransactionException((int)SpiExcEnum.Id_23900038, (int)SpiResEnum.Id_23420063)]
		private GString Trans_GetPodrizenyBalik(GString _ixsZupNad)
		{
			if (_ixsZupNad.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900049);
			}

			// Returned unchanged, and so empty, when the key fails IsIxsZupNadVyplnen or no child
			// package exists.
			GString l_ixsZupNad = new GString(12);

			if (IGSpiCommon.IsIxsZupNadVyplnen(_ixsZupNad))
			{
				GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
				l_oWhereBuilder.Add("ixs_zup_nad", OperatorEnum.Equals, _ixsZupNad);

				int l_pocet = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.spiszup  WHERE " + l_oWhereBuilder.Where, new GString[] { });

				// More than one child package is an error; exactly one is fetched.
				if (l_pocet > 1)
				{
					throw new GArgumentException(SpiExcEnum.Id_23900037);
				}
				else if (l_pocet == 1)
				{
					Database.SQL.SelectImmediate("SELECT ixs_zup FROM vas.spiszup WHERE ixs_zup_nad = ?", new GString[] { _ixsZupNad }, new GString[] { l_ixsZupNad });
				}
			}

			return l_ixsZupNad;
		}
		#endregion

		#region GetPodrizenyBalikTransLogu
		///<summary>
		///<para lang="cs">Vrací IXS_ZUP dceřinného transakčního logu nad B přes IXS_ZUP jeho nadřízeného informančního logu</para>
		///</summary>
		[GTransactionException((int)SpiExcEnum.Id_23100018, (int)SpiResEnum.Id_23420063)]
		private GString Trans_GetPodrizenyBalikTransLogu(GString _ixsZupNad)
		{
			if (_ixsZupNad.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23100019);
			}

			GString l_ixsZupNad = new GString(12);

			// The count considers only children with kod_tyz 200 and priz_trans_log 0; e.g. two
			// such children fail with 23100020, exactly one is fetched.
			if (IGSpiCommon.IsIxsZupNadVyplnen(_ixsZupNad))
			{
				GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
				l_oWhereBuilder.Add("ixs_zup_nad", OperatorEnum.Equals, _ixsZupNad);
				l_oWhereBuilder.Add("kod_tyz", OperatorEnum.Equals, new GInt16(200));
				l_oWhereBuilder.Add("priz_trans_log", OperatorEnum.Equals, new GInt16(0));

				int l_pocet = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.spiszup  WHERE " + l_oWhereBuilder.Where, new GString[] { });

				if (l_pocet > 1)
				{
					throw new GArgumentException(SpiExcEnum.Id_23100020);
				}
				else if (l_pocet == 1)
				{
					Database.SQL.SelectImmediate("SELECT ixs_zup FROM vas.spiszup WHERE ixs_zup_nad = ?", new GString[] { _ixsZupNad }, new GString[] { l_ixsZupNad });
				}
			}

			return l_ixsZupNad;
		}
		#endregion

		#region GetIxbTransLogu
		/// <summary>
		/// <para lang="cs">Vrací el. příloh IXB transakčního logu přes IXS_ZUP balíku vůči němu na transakčním logu</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900051, (int)SpiResEnum.Id_23420063)]
		private GString Trans_GetIxbTransLogu(GString _ixsZup, out GString _ixsZupTransLog)
		{
			GString l_ixb = new GString(12);

			if (_ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(SpiExcEnum.Id_23900050);
			}

			// The out parameter receives the log package key, or an empty value when there is
			// none.
			_ixsZupTransLog = GetPodrizenyBalikTransLogu(_ixsZup, false);

			// Without a log package an empty GString(12) is returned; otherwise the IXB of its
			// single document.
			if (_ixsZupTransLog.IsNullOrEmpty == false)
			{
				GString l_beg_ixpTransLog = GetIxpNeevidTransLog(_ixsZup, _ixsZupTransLog);
				if (l_beg_ixpTransLog.IsNullOrEmpty == false)
				{
					l_ixb = new GDetailNeevidDokSpis().GetIxbElPrilohy(l_beg_ixpTransLog, false);
				}
			}

			return l_ixb;
		}
		#endregion

		#region SetZaznamAkceDoGinlser
		/// <summary>
		/// <para lang="cs">Zápis akce do GINLSER</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900144, (int)SpiResEnum.Id_23420069)]
		private void Trans_Commit_SetZaznamAkceDoGinlser(TypAkceZaznamuDoGinlser _typAkce)
		{
			GString l_IdAkce;
			string l_Popis;
			// The action type is mapped to an id and description; the vas.ginlser row with that id
			// serves as the action's last-run record.
			l_IdAkce = IGSpiCommon.GetIDAkceByTypAkceZaznamuDoGinlser(_typAkce, out l_Popis);

			GInt32 l_Count = new GInt32(0);
			GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
			l_oWhereBuilder.Add("id_akce", OperatorEnum.Equals, l_IdAkce);
			Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.ginlser"
				+ " WHERE " + l_oWhereBuilder.Where, l_Count);

			GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();
			l_oUpdate.Add("popis", new GString(l_Popis));
			l_oUpdate.Add("typ_ser", new GInt16(0));
			l_oUpdate.Add("dat_zmena", new GDateTime(GetServerDateTime()));
			l_oUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);

			// No row yet inserts one including id_akce; otherwise the existing rows get the new
			// description, time and changer.
			if (l_Count == (GInt32)0)
			{
				l_oUpdate.Add("id_akce", l_IdAkce);

				Database.SQL.Execute("INSERT INTO vas.ginlser"
					+ " " + l_oUpdate.Insert + " VALUES " + l_oUpdate.Values, l_oUpdate.InParams);

				Log.Debug("SetZaznamAkceDoGinlser:SetZaznamAkceDoGinlser INSERT 23900147 l_IdAkce: {0}", l_IdAkce);
			}
			else
			{
				Database.SQL.Execute("UPDATE vas.ginlser SET " + l_oUpdate.UpdateSet
					+ " WHERE " + l_oWhereBuilder.Where, l_oUpdate.InParams);

				Log.Debug("SetZaznamAkceDoGinlser:SetZaznamAkceDoGinlser UPDATE 23900148 l_IdAkce: {0}", l_IdAkce);
			}
		}
		#endregion

		#region GetZaznamAkceDoGinlser
		/// <summary>
		/// <para lang="cs">Vrací aktuální čas dat_zmena.</para>
		/// </summary>
		[GTransactionException((int)SpiExcEnum.Id_23900149, (int)SpiResEnum.Id_23420069)]
		private GDateTime Trans_GetZaznamAkceDoGinlser(TypAkceZaznamuDoGinlser _typAkce)
		{
			GDateTime l_oLastDTZmena = new GDateTime();
			GString l_IdAkce;
			string l_Popis;
			l_IdAkce = IGSpiCommon.GetIDAkceByTypAkceZaznamuDoGinlser(_typAkce, out l_Popis);

			GInt32 l_Count = new GInt32(0);
			GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
			l_oWhereBuilder.Add("id_akce", OperatorEnum.Equals, l_IdAkce);
			Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.ginlser"
				+ " WHERE " + l_oWhereBuilder.Where, l_Count);

			// Returns dat_zmena of the action row when one exists; GDateTime.Null means the action
			// has never been recorded, which callers check with IsNull.
			if (l_Count > 0)
			{
				Database.SQL.SelectImmediate("SELECT dat_zmena FROM vas.ginlser WHERE " + l_oWhereBuilder.Where, l_oLastDTZmena);
				Log.Debug("GetZaznamAkceDoGinlser:GetZaznamAkceDoGinlser 23900150 dat_zmena: {0}", l_oLastDTZmena);
			}
			else
			{
				l_oLastDTZmena = GDateTime.Null;
			}

			return l_oLastDTZmena;
		}
		#endregion
	}
}
