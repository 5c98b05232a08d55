/*
 * Decides which signing-reason template applies, which local and remote certificates a user may
 * sign with, and what text the visible signature shows. GetDetailDpo loads one active template
 * row. GetCertificatesToSign filters local certificate chains, then gathers remote certificates
 * from the configured web service, from GetSecuSignAvailableCertificates, from seal certificate
 * lists and from cached certificate rows; PouzitPecet and database parameters decide what is
 * admitted, and some rejections are reported through deniedCertificates. GetVisualSignText and
 * GetDpoVizText expand @(...) placeholders from the session, the certificate and ESU data. Methods
 * with a newTransaction flag call ReinitServerContext before database work and CondDbDisconnect
 * afterwards, so nested calls pass false to reuse the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Gin.Server;
//using Telvovio.Support.AdtIns;
using Telvovio.Support.ExtData;
using Telvovio.Support.Sign;
using Telvovio.Security.Service;
using System.Data;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using System.Threading;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface.DataSety;
using Telvovio.Ids2.Interface;
using Telvovio.DocConv.Common;
using System.Net;
using GSgnWebserviceType = Telvovio.Security.Service.GSgnWebserviceType;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Server-side logic object; the three public bool properties below are per-instance filter
	/// switches read by GetCertificatesToSign and PouzitPecet, so they must be set on the same
	/// instance before calling those methods.
	/// </summary>
	public class GWflsdpo : GAppLogic, IGWflsdpo
	{
		#region Private proměnné

		/// <summary>
		/// Shared instance logger, used by GetDetailDpo, GetIxsDpo and
		/// GetMonetAvailableCertificates and passed to GetDomainGuid from Get602AccountForSecuSign
		/// and Get602UserIdForSecuSign.
		/// </summary>
		private GWflLog wflLog = new GWflLog();

		/// <summary>
		/// Prefix placed before the request id when GetDpoVizText expands @(nia_reqid);
		/// GetSignReasonReplaced inserts the bare id without this prefix.
		/// </summary>
		public readonly string NiaAuthReqIdPropertyName = $"NIA_AUTH_REQ_ID: ";

		/// <summary>
		/// Ignore additional certificate filtering parameters, show all available certificates
		/// </summary>
		public bool IgnoreAdvancedParameters
		{
			// When true, GetCertificatesToSign accepts a local certificate that passed the
			// validity, issuer and QSCD checks without applying the gin_ele_nabcref and
			// gin_filceradm filters.
			get;
			set;
		}

		/// <summary>
		/// Show only certificates issued by trusted authorities
		/// </summary>
		public bool OnlyTrustedAuthorities
		{
			// ORed with the gin_filcerakr parameter, but only used when no template is in force; a
			// template's priz_kvcrt takes over the trusted-issuer decision.
			get;
			set;
		}

		/// <summary>
		/// Remote signing is disabled
		/// </summary>
		public bool DisableRemoteSign
		{
			// When true, PouzitPecet reports enabledBySettings and elZnackyEnabled as false,
			// PouzitZnacky returns false, and GetCertificatesToSign stops asking for seal
			// certificates from GetSecuSignAvailableCertificates.
			get;
			set;
		}

		#endregion

		#region kód pro práci s Důvody podpisu

		/// <summary>
		/// Metoda získá Důvod podpisu ze záznamu s IXS_DPO
		/// </summary>
		public GWflvcerDataSet.DuvodPodpisuRow GetDetailDpo(GString ixsDpo)
		{
			// Runs in its own server context, opened here and closed in the finally block of the
			// overload.
			return GetDetailDpo(ixsDpo, true);
		}

		/// <summary>
		/// Metoda získá Důvod podpisu ze záznamu s IXS_DPO
		/// </summary>
		public GWflvcerDataSet.DuvodPodpisuRow GetDetailDpo(GString ixsDpo, bool newTransaction)
		{
			// A caller that already holds a context passes false so this method neither reopens
			// nor closes it.
			if (newTransaction)
				ReinitServerContext();

			wflLog.Log(this, $"ixsDpo {ixsDpo.BaseValueTrimmed}");

			// Every failure inside this block, including the more-than-one-row exception thrown
			// below, reaches the caller wrapped as GGinDataException 29300002 with the original as
			// inner exception.
			try
			{
				GWflvcerDataSet.DuvodPodpisuDataTable dt = new GWflvcerDataSet.DuvodPodpisuDataTable();
				// The ? placeholder is bound positionally from the parameter array passed to
				// FillDataTable; only rows with aktivita = 100 count, so an inactive template
				// returns null.
				string strSql = "SELECT * FROM vas.wflsdpo sdpo WHERE sdpo.ixs_dpo = ? ";

				strSql += "AND sdpo.aktivita = 100";

				FillDataTable(dt, strSql, new IGDbType[] { ixsDpo });

				GWflvcerDataSet.DuvodPodpisuRow ret = null;
				if (dt.Rows.Count == 0)
					ret = null;
				else if (dt.Rows.Count == 1)
				{
					// Exactly one active row: the typed indexer returns it, and it is then
					// enriched in place.
					ret = dt[0];
					if (!ret.ixs_cer_znacky.IsNullOrEmpty)
					{
						// When the template pins a seal certificate, elzn_otisk receives the
						// thumbprint that NajdiOtiskNaslednika resolves for it; false keeps that
						// lookup inside the current context.
						ret.elzn_otisk = new GWflscer().NajdiOtiskNaslednika(ret.ixs_cer_znacky, false);
					}
				}
				else if (dt.Rows.Count > 1)
				{
					throw new GGinDataException(29300003, 29350002);
				}

				return ret;
			}
			catch (Exception e)
			{
				throw new GGinDataException(29300002, 29350003, e);
			}
			finally
			{
				// Only the context opened above is closed; a borrowed one stays open for the
				// caller.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Pokusi se ziskat informace o ESU z databaze
		/// </summary>
		/// <param name="ixsEsu">IXS_ESU</param>
		/// <param name="nazev">Název ESU</param>
		/// <param name="datNar">Datum narození</param>
		/// <param name="adresa">Adresa ESU</param>
		private void GetEsuInfoForSignatureReason(GString ixsEsu, out GString nazev, out GDateTime datNar, out GString adresa, bool newTransaction)
		{
			// The outputs are created before the query because SelectImmediate fills these objects
			// in place; when no ESU row matches they stay empty values.
			nazev = new GString();
			adresa = new GString();
			datNar = new GDateTime();

			// The address is built in SQL from trimmed columns through the SqlTrim and SqlConcat
			// helpers. For ulice "Main", cpop "12", psc "11000" and obec "Town" it yields "Main12,
			// 11000 Town", with no separator between street and number.
			var sql = $"SELECT  nazev,  dat_nar" +
				$", {SqlTrim("ginsesu.ulice")}{SqlConcat}{SqlTrim("ginsesu.cpop")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginsesu.psc")}{SqlConcat} ' ' {SqlConcat}{SqlTrim("ginsesu.obec")}" +
				$" AS adresa " +
				$" FROM vas.ginsesu ginsesu" +
				$" WHERE ginsesu.ixs_esu = ? ";

			try
			{
				if (newTransaction)
					ReinitServerContext();

				// Three output holders are filled in select-list order: nazev, dat_nar, then the
				// computed adresa.
				Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsEsu }, new IGDbType[] { nazev, datNar, adresa });
			}
			catch (Exception e)
			{
				// On failure the context opened here is released before the error is rethrown as
				// GException 29500100.
				if (newTransaction)
					CondDbDisconnect();

				throw new GException(29500100, 29550081, e);
			}
		}

		/// <summary>
		/// Metoda Pokud v textu důvodu je vypisovaný název referenta je nahrazen názvem referenta
		/// </summary>
		public string GetSignReasonReplaced(string sgnReason)
		{
			// Own-transaction variant; the flag only matters when an ESU lookup is needed.
			return GetSignReasonReplaced(sgnReason, true);
		}


		/// <summary>
		/// Metoda Pokud v textu důvodu je vypisovaný název referenta je nahrazen názvem referenta
		/// </summary>
		public string GetSignReasonReplaced(string sgnReason, bool newTransaction)
		{
			// Tokens are replaced in both the @(x)@ and @(x) forms, the longer form first.
			// Replacing the short form first would turn "@(aktfun_ref)@ signed" into "<name>@
			// signed", leaving a stray @. A null sgnReason fails at Trim.
			var retVal = sgnReason.Trim();
			// novy formát @(aktfun_ref)@ - docasne s behutym zpetnym parsovanim oldrezimu
			retVal = retVal.Replace("@(aktfun_ref)@", SessionInfo.NazevRef.Trimmed);
			retVal = retVal.Replace("@(aktfun_ref)", SessionInfo.NazevRef.Trimmed);

			retVal = retVal.Replace("@(aktfun_fun)@", SessionInfo.NazevFun.Trimmed);
			retVal = retVal.Replace("@(aktfun_fun)", SessionInfo.NazevFun.Trimmed);

			retVal = retVal.Replace("@(aktfun_nazev_rf)@", SessionInfo.NazevRf.Trimmed);
			retVal = retVal.Replace("@(aktfun_nazev_rf)", SessionInfo.NazevRf.Trimmed);

			// The request id is inserted bare here, unlike in GetDpoVizText, which adds
			// NiaAuthReqIdPropertyName.
			retVal = retVal.Replace("@(nia_reqid)@", GPublicUserInfo.RequestIdKey);
			retVal = retVal.Replace("@(nia_reqid)", GPublicUserInfo.RequestIdKey);

			// The ESU query runs only when the session carries an ESU key and the text contains an
			// @(esu token, so plain reasons cost no database round trip.
			if (SessionInfo.IxsEsuExu != null && !SessionInfo.IxsEsuExu.IsNullOrEmpty && retVal.Contains("@(esu"))
			{
				GetEsuInfoForSignatureReason(SessionInfo.IxsEsuExu, out GString nazev, out GDateTime datNar, out GString adresa, newTransaction);

				retVal = retVal.Replace("@(esu_nazev)@", nazev);
				retVal = retVal.Replace("@(esu_nazev)", nazev);

				retVal = retVal.Replace("@(esu_adresa)@", adresa);
				retVal = retVal.Replace("@(esu_adresa)", adresa);

				// Only the year of the birth date is exposed, so a reason shows e.g. "1980" and
				// never the full date.
				retVal = retVal.Replace("@(esu_rok_nar)@", datNar.Year.ToString());
				retVal = retVal.Replace("@(esu_rok_nar)", datNar.Year.ToString());
			}


			return retVal;
		}
		#endregion

		#region prace s certifikaty

		/// <summary>
		/// Metoda vrati seznam IXS_DPO pro prislusny typ
		/// </summary>
		/// <param name="typKategorie">Číslo kategorie důvodu podpisu</param>
		/// <returns>ixs_dpo</returns>
		public GWflsdpoDataSet.SeznamDataTable GetIxsDpo(GInt16 typKategorie)
		{
			// Opens and closes its own context around the query.
			return GetIxsDpo(typKategorie, true);
		}

		/// <summary>
		/// Metoda vrati seznam IXS_DPO pro prislusny typ
		/// </summary>
		/// <param name="typKategorie">Číslo kategorie důvodu podpisu</param>
		/// <param name="newTransaction">Nová transakce?</param>
		/// <returns>ixs_dpo</returns>
		public GWflsdpoDataSet.SeznamDataTable GetIxsDpo(GInt16 typKategorie, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();

			// The category number is logged before the query so that a failing call still leaves a
			// trace.
			wflLog.Log(this, $"TypKategorie {typKategorie}");

			try
			{
				GWflsdpoDataSet.SeznamDataTable dt = new GWflsdpoDataSet.SeznamDataTable();
				string strSql = "SELECT sdpo.ixs_dpo, sdpo.nazev, sdpo.priz_edit_text, sdpo.duvod_txt, " +
								"sdpo.priz_podpis, sdpo.priz_znacka, sdpo.priz_ts FROM vas.wflsdpo sdpo " +
								"WHERE sdpo.ktg_duv_podp = ? AND sdpo.aktivita = 100";
				// When the database does not pass TestMinDbVersion with these arguments, the query
				// is skipped and an empty table is returned rather than an error.
				if (ServerContext.TestMinDbVersion(370, 6, 29, 372, 1, 9))
				{
					FillDataTable(dt, strSql, new IGDbType[] { typKategorie });
				}
				return dt;
			}
			catch (Exception ex)
			{
				throw new GGinDataException(
					29300005,
					29350004, ex);
			}
			finally
			{
				// Closed here on both success and failure paths, but only when this call opened
				// the context.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda slouží pro vytvoření vizuální reprezentace podpisu; má tři složky - umí realizovat vizuální reprezentaci při samotném podpisu pomocí certifikátu,
		/// pomocí úložiště podepisujícího, nebo prostého podpisu pomocí čas. razítka, které umí provést sama, a nebo zapracovat jen důvod
		/// </summary>
		/// <param name="dpoDetail">Detail Důvodu podpisu</param>
		/// <param name="signTime">Čas vkládání</param>
		[Obsolete("pouzijte pretizeni se signingReason")]
		public GVisualSgnText GetVisualSignText(GWflvcerDataSet.DuvodPodpisuRow dpoDetail, DateTime signTime, GGinCertificateInfo certInfo = null, GRemoteSignInfo remoteSignInfo = null)
		{
			// Passes an empty signingReason, so an @(duvod_txt) token falls back to the template's
			// own duvod_txt.
			return GetVisualSignText(dpoDetail, signTime, "", certInfo, remoteSignInfo);
		}

		/// <summary>
		/// Metoda slouží pro vytvoření vizuální reprezentace podpisu; má tři složky - umí realizovat vizuální reprezentaci při samotném podpisu pomocí certifikátu,
		/// pomocí úložiště podepisujícího, nebo prostého podpisu pomocí čas. razítka, které umí provést sama, a nebo zapracovat jen důvod
		/// </summary>
		/// <param name="dpoDetail">Detail Důvodu podpisu</param>
		/// <param name="signTime">Čas vkládání</param>
		public GVisualSgnText GetVisualSignText(GWflvcerDataSet.DuvodPodpisuRow dpoDetail, DateTime signTime, string signingReason,
			GGinCertificateInfo certInfo = null, GRemoteSignInfo remoteSignInfo = null)
		{
			// Runs inside the caller's context; an ESU lookup made during text expansion does not
			// open a new one.
			return GetVisualSignText(dpoDetail, signTime, signingReason, certInfo, remoteSignInfo, false);
		}

		/// <summary>
		/// Metoda slouží pro vytvoření vizuální reprezentace podpisu; má tři složky - umí realizovat vizuální reprezentaci při samotném podpisu pomocí certifikátu,
		/// pomocí úložiště podepisujícího, nebo prostého podpisu pomocí čas. razítka, které umí provést sama, a nebo zapracovat jen důvod
		/// </summary>
		/// <param name="dpoDetail">Detail Důvodu podpisu</param>
		/// <param name="signTime">Čas vkládání</param>
		public GVisualSgnText GetVisualSignText(GWflvcerDataSet.DuvodPodpisuRow dpoDetail, DateTime signTime, string signingReason,
			GGinCertificateInfo certInfo = null, GRemoteSignInfo remoteSignInfo = null, bool newTransaction = false)
		{
			try
			{
				// Local logger that hides the wflLog field for the rest of this method.
				GWflLog wflLog = new GWflLog();

				// With neither a local nor a remote certificate, only a timestamp-only template
				// (priz_podpis 0 and priz_ts above 0) may continue; any other case raises argument
				// error 29500076, which the catch below rewraps.
				if (certInfo == null && remoteSignInfo == null)
				{
					if (dpoDetail.priz_podpis == 0 && dpoDetail.priz_ts > 0)
					{
						wflLog.Log(this, "timestamp");
					}
					else
					{
						throw new GArgumentException(29500076, "certInfo|elZnackaInfo");
					}
				}

				// A template with visual text is expanded through GetDpoVizText; without it the
				// layout is built from certificate data alone.
				if (!dpoDetail.viz_podpis.Trimmed.IsNullOrEmpty)
				{
					var parts = GetDpoVizText(dpoDetail, signTime, signingReason, certInfo, remoteSignInfo, newTransaction);

					// Missing parts are padded with empty strings and parts after the fifth are
					// dropped; for example "A\nB" gives ("A", "B", "", "", "").
					return new GVisualSgnText(parts.Length > 0 ? parts[0] : "", parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : "", parts.Length > 3 ? parts[3] : "", parts.Length > 4 ? parts[4] : "");
				}
				else
				{
					if (certInfo != null)
					{
						// The wrapper certificate is created only to format the text and is
						// disposed when the using block ends.
						using (GCertificate cert = new GCertificate(certInfo.Certificate, null))
						{
							wflLog.Log(this, "Preparing visual sign text from CertificateInfo");
							return GVisualSgnText.PrepareVisualSgnText(signTime, cert);
						}
					}
					else if (remoteSignInfo != null)
					{
						var title = "Elektronický podpis";
						// Dates use the d.M.yyyy pattern, day and month without leading zeros.
						var dateTo = remoteSignInfo.DateTo.ToString("d.M.yyyy");
						var dateToTitle = "Platnost do";

						// Seal certificates get the seal title, and their validity label and date
						// are blanked so that no expiry line is printed.
						if (remoteSignInfo.CertificateInfo != null && remoteSignInfo.CertificateInfo.IcaRemoteSeal == true)
						{
							title = "Elektronická pečeť";
							dateToTitle = "";
							dateTo = "";
						}

						var certTitle = "Certifikát autora podpisu";
						var subjTitle = "Jméno";
						var issTitle = "Vydal";
						var issuer = remoteSignInfo.Issuer;

						wflLog.Log(this, "Preparing visual sign text from RemoteSignInfo");
						return new GVisualSgnText(title, signTime.ToString("d.M.yyyy"),
							certTitle, subjTitle, remoteSignInfo.Subject, issTitle, issuer, dateToTitle, dateTo);
					}

					// Reached in the timestamp-only case that passed the check above; callers
					// receive null and must handle it.
					wflLog.Log(this, "Neither CertificateInfo or RemoteSignInfo is set.");
					return null;
				}
			}
			catch (Exception e)
			{
				// Every failure, including the argument error above, reaches the caller as
				// GException 29500099 wrapping the cause.
				throw new GException(29500099, 29550079, e);
			}
		}

		/// <summary>
		/// Works out whether remote seals may be used for the given template and reports the
		/// DKS-only fallback through onlyDksIcaEnabled. serviceType comes from gin_wssgn_type and
		/// defaults to Gts01. The database context is handled like elsewhere, according to
		/// newTransaction.
		/// </summary>
		private bool PouzitZnacky(GWflsdpoDto wflsdpo, GWflLog log, bool pecetPovolena, out GSgnWebserviceType serviceType, out bool onlyDksIcaEnabled, bool newTransaction)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				bool dpoEnabled = Configuration.GetDatabaseParameter("gin_sgn_ktgdp", false);

				log.Log(this, "DPO info: " + (wflsdpo == null ? "NULL" : wflsdpo.ToString()));
				log.Log(this, $"EZ {(DisableRemoteSign ? "DISABLED" : "ENABLED")}");
				log.Log(this, $"DPO {(dpoEnabled ? "ENABLED" : "DISABLED")}");

				bool licCertValid = SharedLogic.LicencniCertifikatExists("1110", "315", false);
				log.Log(this, $"License cert. - 1110/315 {(licCertValid ? "ENABLED" : "DISABLED")}");

				serviceType = (GSgnWebserviceType)Configuration.GetDatabaseParameter("gin_wssgn_type", (int)GSgnWebserviceType.Gts01);

				var createSealType = Configuration.GetDatabaseParameter("gin_sgn_esecrty", (int)0);
				log.Log(this, $"El. seal creation type: {createSealType}");

				// && binds tighter than ||, so the last group reads: no template, or templates
				// disabled, or (priz_znacka 1 and priz_kvcrt below 2), or (priz_znacka 1 and DKS).
				// For example, priz_znacka 1 with priz_kvcrt 2 passes only when the service is
				// DKS.
				var pouzitZnacky = !DisableRemoteSign
						&& licCertValid
						&& (wflsdpo == null || !dpoEnabled || wflsdpo.priz_znacka == 1 && wflsdpo.priz_kvcrt < 2 || wflsdpo.priz_znacka == 1 && serviceType == GSgnWebserviceType.DKS);

				// Evaluated only when the normal path is refused, and only for DKS or Gts01. It
				// also requires licence 1110/315 to be absent and either seal creation type 1 or
				// the LicAdr value "TORSAZA".
				var isZnKvalifikovana = !pouzitZnacky && pecetPovolena && !licCertValid && (serviceType == GSgnWebserviceType.DKS || serviceType == GSgnWebserviceType.Gts01) &&
					   (!dpoEnabled || wflsdpo == null || wflsdpo.priz_znacka == 1) &&
					   (createSealType == 1 || SessionInfo.LicAdr == "TORSAZA");

				onlyDksIcaEnabled = isZnKvalifikovana;

				return pouzitZnacky;
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Returns whether a qualified remote seal is allowed, and sets the flags
		/// GetCertificatesToSign uses to pick certificate sources. enabledBySettings reflects only
		/// DisableRemoteSign, gin_sgn_vzdpec and the template. The licence checks decide the return
		/// value and elZnackyEnabled.
		/// </summary>
		private bool PouzitPecet(GWflsdpoDto wflsdpo, out GSgnWebserviceType serviceType, out bool onlyDksIcaEnabled, out bool l_SecuSignEnabled, out bool elZnackyEnabled, out bool enabledBySettings, bool newTransaction)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				// When gin_sgn_ktgdp is off, the template's priz_znacka is ignored in every
				// condition below.
				bool dpoEnabled = Configuration.GetDatabaseParameter("gin_sgn_ktgdp", false);

				Log.Info("Signing reason templates (gin_sgn_ktgdp) {0}", dpoEnabled ? "ENABLED" : "DISABLED");
				Log.Info("Signing reason used: {0}", wflsdpo == null ? "NULL" : wflsdpo.ixs_dpo.ToString());

				Log.Debug("DisableRemoteSign parameter: {0}", DisableRemoteSign);

				bool licCertValidIca = SharedLogic.LicencniCertifikatExists("1110", "315", false);
				Log.Info("License 1110/315 - {0}", licCertValidIca ? "ENABLED" : "DISABLED");

				bool licCertValidCesyp = SharedLogic.LicencniCertifikatExists("1110", "316", false);
				Log.Info("License 1110/316 - {0}", licCertValidCesyp ? "ENABLED" : "DISABLED");

				bool licCertValidMonet = SharedLogic.LicencniCertifikatExists("1160", "001", false);
				if (licCertValidMonet)
				{
					Log.Info("License for Monet+ 1160/001 - ENABLED");
				}

				bool enabledParameter = Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false);
				Log.Info("Remote seal parameter (gin_sgn_vzdepc) {0}", enabledParameter ? "ENABLED" : "DISABLED");

				serviceType = (GSgnWebserviceType)Configuration.GetDatabaseParameter("gin_wssgn_type", (int)GSgnWebserviceType.Gts01);

				// This route needs all three: the LicAdr value "TORSAZA", gin_sgn_vzdpec on and
				// the DKS service type. It then counts like a licence in the remoteSealEnabled
				// check below.
				bool pouzitMonetLicence = SessionInfo.LicAdr == "TORSAZA" && enabledParameter &&
					serviceType == GSgnWebserviceType.DKS;

				enabledBySettings = !DisableRemoteSign && enabledParameter && (wflsdpo == null || !dpoEnabled || wflsdpo.priz_znacka == 1);

				// Any one of the seal licences, or the TORSAZA Securesign setup, is enough once
				// the settings allow it.
				var remoteSealEnabled = enabledBySettings && (licCertValidCesyp || licCertValidIca ||
					licCertValidMonet || pouzitMonetLicence);

				Log.Info("Qualified remote seal is {0}", remoteSealEnabled ? "ENABLED" : "DISABLED");

				var createSealType = Configuration.GetDatabaseParameter("gin_sgn_esecrty", (int)0);

				Log.Info("Electronic seal creation type: {0}", createSealType);

				// Needs licence 1110/315 but not gin_sgn_vzdpec, so it can be true while
				// remoteSealEnabled is false.
				elZnackyEnabled = !DisableRemoteSign && licCertValidIca && (wflsdpo == null || !dpoEnabled || wflsdpo.priz_znacka == 1);

				Log.Info("Electronic seal is {0}", elZnackyEnabled ? "ENABLED" : "DISABLED");

				// The DKS-only mode applies when a remote seal is allowed but licence 1110/315 is
				// missing, and the seal is created with type 1 or the session is TORSAZA.
				var isZnKvalifikovana = !elZnackyEnabled && remoteSealEnabled && !licCertValidIca &&
	   (serviceType == GSgnWebserviceType.DKS || serviceType == GSgnWebserviceType.Gts01) &&
	   (!dpoEnabled || wflsdpo == null || wflsdpo.priz_znacka == 1) &&
	   (createSealType == 1 || SessionInfo.LicAdr == "TORSAZA");

				onlyDksIcaEnabled = isZnKvalifikovana;

				// This licence check uses the overload without a context flag, unlike the three
				// checks above.
				l_SecuSignEnabled = SharedLogic.LicencniCertifikatExists("1161", "001");

				if (onlyDksIcaEnabled)
				{
					Log.Debug("Only DKS with I.CA RemoteSeal is enabled");
				}

				return remoteSealEnabled;
			}
			finally
			{
				// Releases only a context opened by this call.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Tato metoda načte certifikáty z úložiště pro účely podpisu; těm, které není umožněno podepisovat, nevloží odkaz na odpovídající podpisový kód,
		/// jehož hashovací kód by se pak zobrazil v podpisovém PDF
		/// </summary>
		/// <param name="ixsDpo">Důvod podpisu</param>
		/// <returns>string pole; název odpovídá otisku certifikátu</returns>
		[Obsolete("Pouzijte GetCertificatesToSign")]
		public string[] GetAvailableCertificates(GString ixsDpo)
		{
			// Collects thumbprints of every certificate GetCertificatesToSign admits for the
			// template: local ones first, then remote ones with their service prefix.
			List<string> avCertsThumbs = new List<string>();

			List<GCertificate[]> certChains = new List<GCertificate[]>();

			using (GCertStore gcs = new GCertStore())
			{
				// The current user's personal store is read first; the local machine store is used
				// only when that yields nothing.
				GCertificate[] listCerts = gcs.GetAllCertFromStore(GCertStoreIdEnum.MY);
				if (listCerts == null || listCerts.Length == 0)
				{
					listCerts = gcs.GetAllCertFromStore(GCertStoreStorageAccessType.LocalMachine, GCertStoreIdEnum.MY);
				}

				foreach (GCertificate item in listCerts)
				{
					GCertificate issuer = new GCertStore().GetIssuerCert(item);
					// Each chain is the certificate and its issuer, matching the index 0 and 1
					// layout that GetCertificatesToSign expects.
					certChains.Add(new GCertificate[] { item, issuer });
				}
			}

			GWflsdpoDto wflsdpo;

			// A null or empty id means no template, which leaves only the parameter-driven filters
			// in force.
			if (ixsDpo != null && !ixsDpo.IsNullOrEmpty)
			{
				// GetDetailDpo runs in its own transaction here, and an inactive or unknown id
				// also leads to no template.
				var dpoDetail = new GWflsdpo().GetDetailDpo(ixsDpo);
				if (dpoDetail != null)
				{
					wflsdpo = new GWflsdpoDto();

					wflsdpo.FromDuvodPodpisuRow(dpoDetail);
				}
				else
				{
					wflsdpo = null;
				}
			}
			else
			{
				wflsdpo = null;
			}

			// The rejected certificates are discarded; only admitted thumbprints are returned.
			var certs = new GWflsdpo().GetCertificatesToSign(certChains, wflsdpo, out var remoteSigns, out var deniedCertificates);

			if (certs != null)
			{
				foreach (var item in certs)
				{
					avCertsThumbs.Add(item.Certificate.Thumbprint);
				}
			}
			if (remoteSigns != null)
			{
				foreach (var item in remoteSigns)
				{
					avCertsThumbs.Add(item.CertThumbWithPrefix);
				}
			}

			return avCertsThumbs.ToArray();
		}

		/// <summary>
		/// Returns the admitted local certificates and passes remote entries and some rejections
		/// out. The steps run in order: local chain filtering, remote service lookup, remote
		/// personal certificates from GetSecuSignAvailableCertificates, seal certificates, cached
		/// rows, and finally narrowing to a template-pinned certificate. Later steps can clear what
		/// earlier ones collected.
		/// </summary>
		public List<GGinCertificateInfo> GetCertificatesToSign(List<GCertificate[]> certificateChains, GWflsdpoDto signingReason,
			out List<GRemoteSignInfo> remoteSigns, out List<GDeniedCertificateInfo> deniedCertificates)
		{
			// Only null triggers loading from the certificate stores; an empty list means no local
			// certificates at all.
			if (certificateChains == null)
			{
				certificateChains = new List<GCertificate[]>();

				using (GCertStore gcs = new GCertStore())
				{
					Log.Info("Loading certificates from personal storage of current user");
					GCertificate[] listCerts = gcs.GetAllCertFromStore(GCertStoreIdEnum.MY);

					if (listCerts == null || listCerts.Length == 0)
					{
						Log.Info("Loading certificates from personal storage of local machine");
						listCerts = gcs.GetAllCertFromStore(GCertStoreStorageAccessType.LocalMachine, GCertStoreIdEnum.MY);
					}

					foreach (GCertificate item in listCerts)
					{
						GCertificate issuer = new GCertStore().GetIssuerCert(item);
						certificateChains.Add(new GCertificate[] { item, issuer });
					}
				}
			}

			var usableCerts = new List<GGinCertificateInfo>();
			var log = new GWflLog();
			deniedCertificates = new List<GDeniedCertificateInfo>();
			remoteSigns = new List<GRemoteSignInfo>();

			if (signingReason == null)
			{
				Log.Info("Signing reason template not defined");
			}

			// The template is honoured only when gin_sgn_ktgdp is on; otherwise all
			// template-driven rules below are skipped.
			var dpoDetail = Configuration.GetDatabaseParameter("gin_sgn_ktgdp", false) ? signingReason : null;

			// A template without an id, or with this particular id, is treated as no template.
			if (dpoDetail != null && (dpoDetail.ixs_dpo == null || dpoDetail.ixs_dpo == "0000AW40000I"))
			{
				// no signing reason passed through
				Log.Info("Signing reason template not loaded");
				dpoDetail = null;
			}
			else
			{
				Log.Info("Signing reason template: {0}", dpoDetail != null ? dpoDetail.ixs_dpo : null);
			}

			try
			{
				Log.Debug($"Ignore advanced parameters: {IgnoreAdvancedParameters}");

				var showOnlyActiveCerts = Configuration.GetDatabaseParameter("gin_ele_covenab", true);
				Log.Info("Show only active certificates (gin_ele_covenab): {0}", showOnlyActiveCerts);

				var showOnlyAdmCerts = Configuration.GetDatabaseParameter("gin_filceradm", false);
				Log.Info("Show only certificates already stored in database (gin_filceradm): {0}", showOnlyAdmCerts);

				var showOnlyCertsBoundToUser = Configuration.GetDatabaseParameter("gin_ele_nabcref", false);
				Log.Info("Show only certificates tied up with currently logged user in ADM (gin_ele_nabcref): {0}", showOnlyCertsBoundToUser);

				var showOnlyTrustedCertChecked = Configuration.GetDatabaseParameter("gin_filcerakr", false) || OnlyTrustedAuthorities;
				Log.Info("Show only certificates from authorities marked in ADM (gin_filcerakr): {0}", showOnlyTrustedCertChecked);

				var showOnlySignedQscdChecked = Configuration.GetDatabaseParameter("gin_filcerqscd", false);
				Log.Info("Show only certificates with private key on QSCD (gin_filcerqscd): {0}", showOnlySignedQscdChecked);

				// A template's priz_kvcrt replaces both parameters. 0 requires neither check, 1
				// requires a trusted issuer, and 2 requires a trusted issuer plus a key on a QSCD.
				bool showOnlyTrustedCert = dpoDetail == null ? showOnlyTrustedCertChecked : dpoDetail.priz_kvcrt >= 1;
				Log.Info($"Signing reason template - filter by trusted authorities: {(dpoDetail?.priz_kvcrt ?? (short)0) >= 1}");
				bool checkQscd = dpoDetail == null ? showOnlySignedQscdChecked : dpoDetail.priz_kvcrt == 2;
				Log.Info($"Signing reason template - filter by QSCD: {(dpoDetail?.priz_kvcrt ?? (short)0) == 2}");

				Log.Info($"Trusted authorities will be checked: {showOnlyTrustedCert}");
				Log.Info($"QSCD will be checked: {checkQscd}");

				// Database time rather than server time is used, converted to UTC to compare with
				// NotBefore and NotAfter.
				var currDatabaseTime = GDatabaseDateTime.Now;
				var utcDatabaseTime = currDatabaseTime.ToUniversalTime();

				// Local certificates are evaluated only when there is no template or the template
				// allows certificate signing (priz_podpis 1).
				if (dpoDetail == null || dpoDetail != null && dpoDetail.priz_podpis == 1)
				{
					Log.Info("Signing using local certificate is enabled. Checking available chains");

					if (certificateChains != null && certificateChains.Count > 0)
					{
						GWflscer wflscer = new GWflscer();

						foreach (GCertificate[] cc in certificateChains)
						{
							// Empty chains and a null first element are skipped without an entry
							// in deniedCertificates.
							if (cc.Length == 0)
							{
								Log.Debug("Certificate chain is of zero length");
								continue;
							}

							GCertificate signingCert = cc[0];

							if (signingCert == null)
							{
								Log.Debug("No signing certificate found at index 0");
								continue;
							}

							Log.Info("Checking certificate {0}", signingCert);

							if (!signingCert.HasPrivateKey)
							{
								Log.Info("Does NOT have private key");
								// Missing private keys are tolerated only when ApplicationType
								// equals WEBAPPLICATION, case-insensitively; every other
								// application type rejects the certificate.
								if (Configuration.ApplicationType.ToUpper() != "WEBAPPLICATION")
								{
									Log.Info("Certificate denied");
									deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550070)));
									continue;
								}
							}
							else
							{
								Log.Info("Has private key");
							}

							if (showOnlyActiveCerts)
							{
								// Both bounds are strict, so a certificate whose NotAfter equals
								// the current time is rejected.
								if (signingCert.NotBefore < utcDatabaseTime && signingCert.NotAfter > utcDatabaseTime)
								{
									Log.Info("Certificate is valid at this time");
								}
								else
								{
									Log.Info("Certificate DENIED: is NOT valid at this time (valid from {0} to {1})", signingCert.NotBefore, signingCert.NotAfter);
									deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550071)));
									continue;
								}
							}

							// A certificate that cannot sign only produces a warning; it is not
							// rejected.
							if (!signingCert.CanSign)
							{
								Log.Warn("Certificate can not be used for signing");
							}

							GCertificateInfoDTO issuer = null;

							// The issuer is taken from position 1 of the chain when present.
							if (cc.Length > 1)
							{
								if (cc[1] != null)
									issuer = new GCertificateInfoDTO(cc[1]);
							}

							var usableCert = new GGinCertificateInfo(new GCertificateInfoDTO(signingCert))
							{
								CertifikatAutority = issuer
							};

							// When no issuer was supplied, or the supplied one did not issue this
							// certificate, the store is asked for it. Lookup errors are only
							// logged, so issuer may stay null or keep the mismatching value.
							if (issuer == null || !GCertificateChain.IsIssuer(signingCert, issuer))
							{
								try
								{
									GSecServiceLog secsLog = new GSecServiceLog("GWflsdpo")
									{
										WriteCallingObjectInfo = false,
										WriteTime = false
									};

									secsLog.LogCallback += (object sender, GLogCallbackEventArgs args) => Log.Info(args.LogEntry);

									Log.Info("Loading a missing issuer certificate");

									using (GCertStore cs = new GCertStore(secsLog))
									{
										issuer = cs.GetIssuerCertInfo(new GCertificateInfoDTO(signingCert));

										if (issuer == null)
										{
											Log.Warn("An issuer certificate NOT FOUND.");
										}
										else
										{
											Log.Info("An issuer certificate loaded: {0}", issuer);
										}
									}
								}
								catch (Exception ex)
								{
									Log.Error(ex, "Failed to load a missing issuer certificate");
								}
							}
							else
							{
								Log.Info("Issuer certificate provided: {0}", issuer);
							}

							// Without the trusted-issuer filter, a certificate with a missing or
							// untrusted issuer still passes, with JeAutoritaMeziAkreditovanymi
							// left at its default.
							if (cc.Length < 2 && issuer == null)
							{
								if (showOnlyTrustedCert)
								{
									Log.Info("Certificate DENIED: issuer not found");
									deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550075)));
									continue;
								}
							}
							else if (issuer != null)
							{
								Log.Info("Checking whether the issuer {0} is trusted", issuer);
								usableCert.CertifikatAutority = issuer;

								// The issuer's thumbprint is checked against the authorities kept
								// in the database.
								if (wflscer.JeMeziDuveryhodnymiCertAutoritami(issuer.Thumbprint, true))
								{
									usableCert.JeAutoritaMeziAkreditovanymi = true;
									Log.Info("The issuer is trusted");
								}
								else
								{
									Log.Info("The issuer is NOT trusted");
									if (showOnlyTrustedCert)
									{
										Log.Info("Certificate DENIED: issuer not trusted");
										deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550076)));
										continue;
									}
								}
							}
							else
							{
								Log.Info("An issuer certificate NOT FOUND.");

								if (showOnlyTrustedCert)
								{
									Log.Info("Certificate DENIED: issuer not found");
									deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550075)));

									continue;
								}
							}

							if (checkQscd)
							{
								Log.Info("Checking that the certificate's private key is on qualified device.");
								if (!signingCert.QualifiedPrivKeyDevice)
								{
									Log.Info("Certificate DENIED: private key is not on qualified device.");
									deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550074)));

									continue;
								}
							}

							// Both database flags are computed for every remaining certificate so
							// the caller can show them even when neither filter is active.
							usableCert.JeNavazanyNaReferenta = wflscer.ExistujeCertifikatNavazanyNaReferenta(signingCert.SerialNumber, signingCert.Thumbprint, false);
							Log.Info("Certificate is{0} tied up with currently logged user.", usableCert.JeNavazanyNaReferenta ? "" : " NOT");
							usableCert.JeAdministrovany = wflscer.ExistujeCertifikat(signingCert.SerialNumber, signingCert.Thumbprint, showOnlyAdmCerts, false);
							Log.Info("Certificate does{0} already exist in database.", usableCert.JeAdministrovany ? "" : " NOT");

							bool usable = false;
							if (IgnoreAdvancedParameters)
							{
								usable = true;
							}
							else
							{
								// Without advanced filtering the rules are: both filters off
								// accepts the certificate; the user-binding filter wins over the
								// database filter; the database filter alone needs
								// JeAdministrovany. A certificate missing from the database is
								// listed as denied and skipped because usable stays false.
								usable = !showOnlyCertsBoundToUser && !showOnlyAdmCerts;

								if (showOnlyCertsBoundToUser)
								{
									usable = usableCert.JeNavazanyNaReferenta;

									if (!usable)
									{
										Log.Info("Certificate DENIED: not tied up with currently logged user.");
										deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550073)));
										continue;
									}
								}
								else if (!showOnlyCertsBoundToUser && showOnlyAdmCerts)
								{
									if (!usableCert.JeAdministrovany)
									{
										Log.Info("Certificate DENIED: not present in database.");
										deniedCertificates.Add(new GDeniedCertificateInfo(0, signingCert, GResources.GetResourceText(29550072)));
									}
									else
									{
										usable = true;
									}
								}
							}

							if (usable == true)
							{
								Log.Info("Certificate added. {0}", signingCert);

								// Zahrnout marks the entry as preselected for inclusion in the
								// result.
								usableCert.Zahrnout = true;
								usableCerts.Add(usableCert);
							}
						}
					}
				}

				// Runs with its own context, and its flags choose which remote sources are queried
				// below.
				var pecetPovolena = PouzitPecet(dpoDetail, out var serviceType, out var onlyDksIcaEnabled, out var l_SecuSignEnabled, out var elZnackyEnabled, out var enabledBySettings, true);

				var znackyLicenceAvailable = SharedLogic.LicencniCertifikatExists("1162", "001", true);
				if (znackyLicenceAvailable)
				{
					Log.Info("RemsSig (1162/01) ENABLED");
				}

				// The configured remote service is queried only when at least one of the four
				// flags allows remote certificates.
				if (l_SecuSignEnabled || elZnackyEnabled || znackyLicenceAvailable || onlyDksIcaEnabled)
				{
					Log.Info("Getting remote certificates from {0}", serviceType);

					if (serviceType == GSgnWebserviceType.Gts01)
					{
						try
						{
							GetAlloweCertificatesFromGts(showOnlyActiveCerts, utcDatabaseTime, dpoDetail, remoteSigns, deniedCertificates, enabledBySettings, znackyLicenceAvailable, usableCerts);
						}
						catch (Exception ex)
						{
							Log.Error(ex, "Loading certificates from GTS failed");

							Log.Debug("Trying to load certificates the old way");
							GetAlloweCertificatesFromGts_Old(showOnlyActiveCerts, utcDatabaseTime, dpoDetail, remoteSigns, deniedCertificates, enabledBySettings, usableCerts);
						}
					}
					else if (serviceType == GSgnWebserviceType.DKS)
					{
						Log.Info("Searching for remote certificates on DKS");
						// Queries DKS, and each certificate is then filtered by validity, QSCD
						// device, user binding and the seal settings.
						var certs = new GGinSecurity().GetAvailableCertificatesDks(false);

						if (certs != null)
						{
							foreach (var cert in certs)
							{
								Log.Info("Found: {0}", cert);

								// Unlike the local check, the DKS validity test compares against
								// the database's local time and not UTC.
								if (showOnlyActiveCerts)
								{
									if (cert.ValidFrom > GDatabaseDateTime.Now || cert.ValidTo < GDatabaseDateTime.Now)
									{
										Log.Info("Certificate is not valid at current time! ({0} - {1})", cert.ValidFrom, cert.ValidTo);
										continue;
									}
								}

								// DKS certificates refused here or by the binding test are only
								// logged and never appear in deniedCertificates.
								if (checkQscd && !cert.HasQualifiedDeviceFlag)
								{
									Log.Info("Certificate is not on QSCD!");
								}
								else if (showOnlyCertsBoundToUser && !new GWflscer().ExistujeCertifikatNavazanyNaReferenta(string.Empty, cert.Thumbprint, showOnlyTrustedCert))
								{
									Log.Info("Certificate is not attached to currently logged person. {0} to be from trusted authority", showOnlyTrustedCert ? "Has" : "Doesn't need");
								}
								else
								{
									// Qualified seal certificates are skipped entirely when
									// enabledBySettings is false.
									if (!enabledBySettings && cert != null && ((cert.EtsiQctEseal && cert.HasQualifiedDeviceFlag) || cert.IcaRemoteSeal == true))
									{
										Log.Info("Remote seal certificates are not enabled");
										continue;
									}

									if (elZnackyEnabled || cert.IcaRemoteSeal == true || cert.IsCesypSeal == true)
									{
										// Personal remote certificates are refused when the
										// template forbids certificate signing (priz_podpis 0).
										if (cert.IsSecuSignPersonal == true || cert.IsRemsigPersonal == true)
										{
											if (dpoDetail != null && dpoDetail.priz_podpis == 0)
											{
												Log.Info("Personal certificate not allowed by signing reason");
												continue;
											}
										}

										if (checkQscd && !cert.HasQualifiedCertificateFlag)
										{
											Log.Info("Certificate is not a qualified certificate");
											deniedCertificates.Add(new GDeniedCertificateInfo(0,
												new GCertificate(cert, null),
												GResources.GetResourceText(29550080)));
										}
										else
										{
											Log.Info("Certificate added.");
											cert.SgnWebServiceType = GSgnWebserviceType.DKS;
											// Seal certificates get the "{ICARS}" prefix on the
											// thumbprint; comparisons elsewhere strip it with
											// GetThumbprintWithoutPrefix.
											remoteSigns.Add(new GRemoteSignInfo(cert.IcaRemoteSeal == true ? "{ICARS}" + cert.Thumbprint : cert.Thumbprint, GSgnWebserviceType.DKS)
											{
												Issuer = cert.Issuer,
												Subject = cert.Subject,
												DateFrom = cert.ValidFrom,
												DateTo = cert.ValidTo,
												PasswordProtected = cert.NeedsToEnterPassword,
												CertificateInfo = cert
											});
										}
									}
									else
									{
										Log.Debug("Certificate not added. Remote seal not allowed and is not I.CA RemoteSeal nor CESYP.");
									}
								}
							}
						}
					}
				}

				try
				{
					// Seal certificates are requested only when gin_sgn_vzdpec is on, remote
					// signing is allowed and PouzitPecet returned true. Failures are only logged,
					// so the other sources are still used.
					var secuCerts = GetSecuSignAvailableCertificates((Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false) && !DisableRemoteSign) && pecetPovolena, log);

					if (secuCerts != null)
					{
						foreach (var zkn in secuCerts)
						{
							Log.Info("Found: {0}", zkn.CertificateInfo);

							if (showOnlyActiveCerts)
							{
								if (zkn.DateTo < GDatabaseDateTime.Now || zkn.DateFrom > GDatabaseDateTime.Now)
								{
									deniedCertificates.Add(new GDeniedCertificateInfo(0, new GCertificate(zkn.CertificateInfo, null), GResources.GetResourceText(29550071)));

									Log.Info("Certificate [{0}] not valid ({1} - {2}).", zkn.CertThumb, zkn.DateFrom, zkn.DateTo);
									continue;
								}
							}

							// A qualified seal needs the same three conditions as the request. Any
							// other certificate is treated as personal and needs the same template
							// permission as local certificates.
							if (zkn.CertificateInfo.EtsiQctEseal == true)
							{
								Log.Info("SecuSign certificate [{0}] is a qualified electronic seal", zkn.CertificateInfo.Thumbprint);

								if (Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false) && !DisableRemoteSign && pecetPovolena)
								{
									remoteSigns.Add(zkn);
									Log.Info("Certificate added.");
								}
								else
								{
									Log.Info("Certificate not added - usage of an electronic seal is not allowed");
								}
							}
							else
							{
								if (dpoDetail == null || (dpoDetail != null && dpoDetail.priz_podpis == 1))
								{
									if (checkQscd && !zkn.CertificateInfo.HasQualifiedCertificateFlag)
									{
										Log.Info("Certificate is not a qualified certificate");
										deniedCertificates.Add(new GDeniedCertificateInfo(0, new GCertificate(zkn.CertificateInfo, null), GResources.GetResourceText(29550080)));
									}
									else
									{
										remoteSigns.Add(zkn);
										Log.Info("Certificate added.");
									}
								}
								else
								{
									Log.Info("Certificate not added - usage of a personal certificate is not allowed");
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					Log.Warn(ex, "Failed to get SecuSign certificates");
				}

				// When seals are allowed, the seal list comes from one source chosen by
				// gin_sgn_sealurl. Without a URL, ADM rows with activation files are used under
				// "{ICARS}". With a URL and licence 1160/001 or a LicAdr of "DEMO" (any case), the
				// web service is asked. A URL without either yields no rows.
				if (pecetPovolena)
				{
					bool isDks = false;
					GString rmSealUrl = (GString)Configuration.GetDatabaseParameter("gin_sgn_sealurl", "");
					var lstNahravky = new List<GWflscerDataSet.SeznamRow>();
					var keyPrefix = "";
					var thumbPrefix = "";
					var serviceType2 = GSgnWebserviceType.Ica_RemoteSeal;
					var monetCerts = new List<GCertificateInfoDTO>();

					if (rmSealUrl.IsNullOrEmpty)
					{
						Log.Info("Searching for certificates with activation file stored in ADM");

						lstNahravky = new GWflscer().GetCertsWithLicenseFile(true);
						keyPrefix = "{ICARS}";
						thumbPrefix = "I.CA RemoteSeal";
						serviceType2 = GSgnWebserviceType.Ica_RemoteSeal;
					}
					else if (SharedLogic.LicencniCertifikatExists("1160", "001", true) || SessionInfo.LicAdr.BaseValue.ToUpper() == "DEMO")
					{
						try
						{
							serviceType2 = GSgnWebserviceType.Monet_RemoteSeal;

							Log.Info("Getting Monet+ ProID available certificates");

							// When the web service answers, keyPrefix and thumbPrefix stay empty;
							// only the database fallback below sets the "{MONRS}" values.
							monetCerts = GetMonetAvailableCertificates();

							if (monetCerts != null)
							{
								foreach (var cert in monetCerts)
								{
									GWflscerDataSet.SeznamRow sr = new GWflscerDataSet().Seznam.NewSeznamRow();
									// The database key of each certificate is looked up from its
									// thumbprint so that the binding and template checks below can
									// compare ixs_cer.
									sr.ixs_cer = new GWflscer().NajdiCertifikat(cert.Thumbprint, true);
									sr.otisk = cert.Thumbprint;
									sr.dat_od = cert.ValidFrom;
									sr.dat_do = cert.ValidTo;
									sr.jmeno = cert.SubjectSimpleName;
									sr.autorita_jmeno = cert.Issuer;
									sr.firma = cert.Organization;

									lstNahravky.Add(sr);
								}
							}
						}
						catch (Exception ex)
						{
							Log.Warn(ex, "Failed to get Monet+ certificates from the webservice");
							Log.Info("Searching for certs of Monet+ in database");

							lstNahravky = new GWflscer().GetCertsForRemoteSeal(true);
							keyPrefix = "{MONRS}";
							thumbPrefix = "ProID+ RemoteSeal";
						}
					}

					foreach (GWflscerDataSet.SeznamRow label in lstNahravky)
					{
						Log.Info("Found: {0} [{1}]", label.ixs_cer, label.otisk);

						// Looks for a certificate bound to the current user, filtered to this
						// row's ixs_cer.
						var ubCert = new GWflvcer().ExistujeNavazanyCertifikat(SessionInfo.IxsRef, out var usCert, new GFilter<FilterWflvcer>(FilterWflvcer.ixs_cer, OperatorEnum.Equals, label.ixs_cer));

						if (showOnlyCertsBoundToUser && !ubCert)
						{
							Log.Info("Certificate not bound to user");
							continue;
						}
						else if (dpoDetail != null && (!dpoDetail.ixs_cer_znacky.IsNullOrEmpty) && dpoDetail.ixs_cer_znacky != label.ixs_cer)
						{
							Log.Info("Certificate is not the same as defined in signing reason template.");
							continue;
						}

						if (showOnlyActiveCerts)
						{
							if (!(label.dat_do > GDatabaseDateTime.Now && label.dat_od < GDatabaseDateTime.Now))
							{
								Log.Info("Certificate is not valid at this time ({0} - {1}).", GSecServiceCommon.DateToLocalWithOffset(label.dat_od), GSecServiceCommon.DateToLocalWithOffset(label.dat_do));
								continue;
							}
						}

						// Set once any row survives the filters, which suppresses the placeholder
						// entry added after the loop.
						isDks = true;

						DataTable pracTabulka = new DataTable();
						pracTabulka.Columns.AddRange(new DataColumn[] {
							new DataColumn("templatetype"), new DataColumn("templatecol"),
							new DataColumn("typecol"), new DataColumn("PdfSgnType"),
							new DataColumn("CreateTS"), new DataColumn("Detached"),
							new DataColumn("signingcert_subject"), new DataColumn("signingcert_issuer"),
							new DataColumn("signingcert_organization"), new DataColumn("signingcert_id"),
							new DataColumn("signingcert_thumbprint"),
							new DataColumn("signingcert_from"),new DataColumn("signingcert_to") }
						);

						// Rows.Add values are positional, so their order must match the column
						// list above.
						DataRow dr = pracTabulka.Rows.Add(keyPrefix, thumbPrefix, GResources.GetResourceText(29550060), "PAdES", true.ToString(), false.ToString(), label.jmeno, label.autorita_jmeno, label.firma, label.id_cert, label.otisk, label.dat_od, label.dat_do);

						GCertificateInfoDTO cert = null;

						// The web-service certificate whose thumbprint matches this row, with
						// prefix stripped and case ignored, becomes the CertificateInfo; when
						// several match, the last wins.
						if (monetCerts != null && monetCerts.Count > 0)
						{
							foreach (var item in monetCerts)
							{
								if (GRemoteSignInfo.GetThumbprintWithoutPrefix(item.Thumbprint).ToUpper() == GRemoteSignInfo.GetThumbprintWithoutPrefix(label.otisk).ToUpper())
								{
									cert = item;
									cert.SgnWebServiceType = GSgnWebserviceType.Monet_RemoteSeal;
								}
							}
						}

						if (serviceType2 == GSgnWebserviceType.Ica_RemoteSeal)
						{
							// With the gin_sgn_rsealpa secret in the vault, the current sealing
							// certificate is requested using the row's activation file decoded as
							// code page 1250. Without it, the copy stored in wfldcer is used.
							var pRemoteSealPassSecret = Vault.GetPasswordSecret("gin_sgn_rsealpa");
							if (pRemoteSealPassSecret?.Exists == true)
							{
								Log.Info("I.CA RemoteSeal secret found");

								try
								{
									var rs = new GIcaRemoteSealNew(
										"",
										Configuration.GetDatabaseParameter("gin_sgn_icadir"),
										"",
										System.Text.Encoding.GetEncoding(1250).GetString(label.soubor),
										pRemoteSealPassSecret);

									rs.Logger.LogCallback += (object sender, GLogCallbackEventArgs args) => Log.Info(args.LogEntry);

									cert = rs.GetCurrentSealingCertificate();
								}
								catch (Exception ex)
								{
									Log.Warn(ex, "Failed to load I.CA RemoteSeal v2 current certificate");
								}
							}
							else
							{
								byte[] certByRemoteSealBytes = GetSavedCertificate(label.ixs_cer, true);

								if (certByRemoteSealBytes != null && certByRemoteSealBytes.Length > 0)
								{
									Log.Info("Saved certificate found");

									using (GCertificate certByRemoteSeal = new GCertificate(certByRemoteSealBytes, null))
									{
										cert = new GCertificateInfoDTO(certByRemoteSeal);
										cert.SgnWebServiceType = GSgnWebserviceType.Ica_RemoteSeal;
									}
								}
							}
						}

						remoteSigns.Add(new GRemoteSignInfo(dr, serviceType2)
						{
							CertificateInfo = cert
						});
					}

					// When no seal row was admitted but gin_sgn_sealaf is set, a generic "{ICARS}"
					// entry with empty thumbprint and dates is offered instead.
					if (!isDks && !string.IsNullOrEmpty(Configuration.GetDatabaseParameter("gin_sgn_sealaf", "")))
					{
						DataTable pracTabulka = new DataTable();
						pracTabulka.Columns.AddRange(new DataColumn[] {
							new DataColumn("templatetype"), new DataColumn("templatecol"),
							new DataColumn("typecol"), new DataColumn("PdfSgnType"),
							new DataColumn("CreateTS"), new DataColumn("Detached"),
							new DataColumn("signingcert_subject"), new DataColumn("signingcert_issuer"),
							new DataColumn("signingcert_organization"), new DataColumn("signingcert_id"),
							new DataColumn("signingcert_thumbprint"),
							new DataColumn("signingcert_from"),new DataColumn("signingcert_to") }
						);
						DataRow dr = pracTabulka.Rows.Add("{ICARS}", "I.CA RemoteSeal", "Elektronická pečeť", "PAdES", "true", "false", "Elektronická pečeť", "I.CA", "", "", "", "", "");

						remoteSigns.Add(
						new GRemoteSignInfo(dr, GSgnWebserviceType.Ica_RemoteSeal)
						);
					}
				}

				if (pecetPovolena)
				{
					// Cached certificate rows are subject to the same user-binding, template and
					// validity filters as the seal rows above.
					List<GWflscerDataSet.SeznamRow> cachedCerts = new GWflscer().GetUpvsCerts(true);

					if (cachedCerts != null && cachedCerts.Count > 0)
					{
						foreach (GWflscerDataSet.SeznamRow label in cachedCerts)
						{
							Log.Info("Found: {0} [{1}]", label.ixs_cer, label.otisk);

							var linkedCert = new GWflvcer().ExistujeNavazanyCertifikat(SessionInfo.IxsRef, out var linkedCertDataTable, new GFilter<FilterWflvcer>(FilterWflvcer.ixs_cer, OperatorEnum.Equals, label.ixs_cer));

							if (showOnlyCertsBoundToUser && !linkedCert)
							{
								Log.Info("Certificate not bound to this user");
								continue;
							}
							else if (dpoDetail != null && (!dpoDetail.ixs_cer_znacky.IsNullOrEmpty) && dpoDetail.ixs_cer_znacky != label.ixs_cer)
							{
								Log.Info("Certificate is not the same as defined in signing reason template.");
								continue;
							}

							if (showOnlyActiveCerts)
							{
								if (!(label.dat_do > GDatabaseDateTime.Now && label.dat_od < GDatabaseDateTime.Now))
								{
									Log.Info("Certificate is not valid at this time ({0} - {1}).", GSecServiceCommon.DateToLocalWithOffset(label.dat_od), GSecServiceCommon.DateToLocalWithOffset(label.dat_do));
									continue;
								}
							}

							DataTable pracTabulka = new DataTable();
							pracTabulka.Columns.AddRange(new DataColumn[] {
								new DataColumn("templatetype"), new DataColumn("templatecol"),
								new DataColumn("typecol"), new DataColumn("PdfSgnType"),
								new DataColumn("CreateTS"), new DataColumn("Detached"),
								new DataColumn("signingcert_subject"), new DataColumn("signingcert_issuer"),
								new DataColumn("signingcert_organization"), new DataColumn("signingcert_id"),
								new DataColumn("signingcert_thumbprint"),
								new DataColumn("signingcert_from"),new DataColumn("signingcert_to") }
							);
							DataRow dr = pracTabulka.Rows.Add("{UPVS}", GResources.GetResourceText(29550083), GResources.GetResourceText(29550060), "PAdES", true.ToString(), false.ToString(), label.jmeno, label.autorita_jmeno, label.firma, label.id_cert, label.otisk, label.dat_od, label.dat_do);

							// These entries carry no certificate bytes; their CertificateInfo is
							// built only from the stored row fields.
							remoteSigns.Add(
								new GRemoteSignInfo(dr, GSgnWebserviceType.S602_SecuSign_NET)
								{
									CertificateInfo = new GCertificateInfoDTO()
									{
										Subject = label.jmeno,
										Issuer = label.autorita_jmeno,
										ValidTo = label.dat_do,
										ValidFrom = label.dat_od,
										Email = label.email,
										Organization = label.firma,
										SerialNumber = label.id_cert,
										Thumbprint = label.otisk,
										SgnWebServiceType = GSgnWebserviceType.S602_SecuSign_NET
									}
								}
							);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, "Failed to get certificates for signing");
				// Errors from the collection steps surface as GException 29500077; the template
				// narrowing below runs outside this handler.
				throw new GException(29500077, 29550056, ex);
			}

			#region Remote Sign to use (defined by signing reason)

			// A template that pins a seal certificate resolves its thumbprint through
			// NajdiOtiskNaslednika, then keeps only the first remote entry whose unprefixed
			// thumbprint matches exactly. For example, "{ICARS}AB12" is kept when the thumbprint
			// is "AB12". The remote list is emptied when nothing matches.
			if (dpoDetail != null && (!dpoDetail.ixs_cer_znacky.IsNullOrEmpty))
			{
				string otiskElZn = new GWflscer().NajdiOtiskNaslednika(dpoDetail.ixs_cer_znacky, true);
				Log.Info("Specific certificate is set in signing reason template: {0}", otiskElZn);

				GRemoteSignInfo signWithCert = null;

				foreach (var remoteSign in remoteSigns)
				{
					if (GRemoteSignInfo.GetThumbprintWithoutPrefix(remoteSign.CertThumb) == otiskElZn)
					{
						signWithCert = remoteSign;
						break;
					}
				}

				// A template that forbids certificate signing also drops all local certificates,
				// so only the pinned remote entry can remain.
				if (dpoDetail.priz_podpis == 0)
				{
					usableCerts.Clear();
				}

				remoteSigns.Clear();

				if (signWithCert != null)
				{
					remoteSigns.Add(signWithCert);
				}
			}

			#endregion

			// Only local certificates are returned; remote entries and rejections reach the caller
			// through the out lists.
			return usableCerts;
		}

		/// <summary>
		/// Reads the certificates available on the Gts01 service and appends the admitted ones to
		/// remoteSigns, deduplicated by thumbprint. A template-pinned certificate empties both
		/// output lists, keeps only itself and ends the method. An exception here sends the caller
		/// to GetAlloweCertificatesFromGts_Old.
		/// </summary>
		private void GetAlloweCertificatesFromGts(bool showOnlyActiveCerts, DateTime currenTimeUtc, GWflsdpoDto dpoDetail, List<GRemoteSignInfo> remoteSigns, List<GDeniedCertificateInfo> deniedCertificates, bool sealEnabledBySettings, bool remsigAllowed, List<GGinCertificateInfo> usableCerts)
		{
			var zkn = new GGinSecurity().GetCertificateAvailableOnGts(remsigAllowed);

			var usableThumbs = new List<string>();

			var deniedThumbs = new List<string>();

			foreach (var item in zkn)
			{
				var sgn = new GRemoteSignInfo(item, GSgnWebserviceType.Gts01);
				Log.Info("Remote certificate found: {0}", item);

				// A denied entry is prepared up front, with type 1 and an empty reason, and is
				// filled in only when a rule rejects the certificate.
				var denied = new GDeniedCertificateInfo(1, sgn.Subject, sgn.Issuer, sgn.CertThumb, "", sgn.DateFrom, sgn.DateTo);

				if (showOnlyActiveCerts)
				{
					if (sgn.DateFrom > currenTimeUtc || sgn.DateTo < currenTimeUtc)
					{
						// Each expired thumbprint is reported once; later entries with the same
						// thumbprint fall through to the empty-thumbprint check and are otherwise
						// skipped.
						if (!deniedThumbs.Contains(item.Thumbprint))
						{
							Log.Info("Certificate is not valid");
							denied.Reason = GResources.GetResourceText(29550086);
							deniedThumbs.Add(denied.Thumbprint);
							deniedCertificates.Add(denied);
							continue;
						}

						// Šablona nemá přiřazený žádný certifikát
						if (denied.Thumbprint.Trim().Length == 0)
						{
							Log.Debug($"Šablona [{sgn.TemplateCol}] nemá přiřazený žádný certifikát.");
							denied.Reason = $"Šablona [{sgn.TemplateCol}] nemá přiřazený žádný certifikát.";
							deniedThumbs.Add(denied.Thumbprint);
							deniedCertificates.Add(denied);
						}

						continue;
					}
				}

				// A template that requires LTV (typ_ltv not 0) refuses service templates whose
				// PdfSgnType is "Standard".
				if (dpoDetail != null && dpoDetail.typ_ltv != 0 && sgn.PdfSgnType == "Standard")
				{
					Log.Debug($"Šablona [{sgn.TemplateCol}] není nakonfigurována pro LTV.");
					denied.Reason = $"Šablona [{sgn.TemplateCol}] není nakonfigurována pro LTV.";
					deniedCertificates.Add(denied);
					continue;
				}

				//remote seal to use (defined by signing reason), the rest is ignored
				if (dpoDetail != null && (!dpoDetail.ixs_cer_znacky.IsNullOrEmpty))
				{
					string otiskElZn = new GWflscer().NajdiOtiskNaslednika(dpoDetail.ixs_cer_znacky, false);
					if (sgn.CertThumb != otiskElZn)
						continue;

					// The pinned certificate wins outright: local certificates the caller already
					// gathered are discarded too.
					usableCerts.Clear();
					remoteSigns.Clear();
					Log.Info("Remote certificate added");

					if (sgn.CertificateInfo != null)
					{
						sgn.CertificateInfo.SgnWebServiceType = GSgnWebserviceType.Gts01;
					}
					else
					{
						Log.Info("Loading certificate info for remote certificate");
						sgn.CertificateInfo = new GGinSecurity().GetSignerWsCertInfo(GRemoteSignInfo.GetThumbprintWithoutPrefix(sgn.CertThumb));
						sgn.CertificateInfo.SgnWebServiceType = GSgnWebserviceType.Gts01;
					}
					remoteSigns.Add(sgn);
					return;
				}
				else if (!usableThumbs.Contains(sgn.CertThumb))
				{
					if (sgn.CertificateInfo == null)
					{
						Log.Debug("Loading certificate info for remote seal");
						sgn.CertificateInfo = new GGinSecurity().GetSignerWsCertInfo(GRemoteSignInfo.GetThumbprintWithoutPrefix(sgn.CertThumb));

						if (!sealEnabledBySettings && sgn.CertificateInfo != null)
						{
							if (sgn.CertificateInfo.EtsiQctEseal == true && sgn.CertificateInfo.HasQualifiedDeviceFlag || sgn.CertificateInfo.IcaRemoteSeal == true)
							{
								Log.Debug("Remote seal certificates are not enabled");
								continue;
							}
						}
					}

					usableThumbs.Add(sgn.CertThumb);
					remoteSigns.Add(sgn);
					Log.Debug("El. znacka pridana");
				}
				else
				{
					Log.Debug("El. znacka se stejným certifikátem jiz byla pridana");
				}
			}
		}

		/// <summary>
		/// Older lookup through the service's template table, with the same rules as
		/// GetAlloweCertificatesFromGts. Entries without a thumbprint are skipped first, and the
		/// added "pouzit" column marks each row that was used. Expired certificates get a fixed
		/// message instead of a resource text.
		/// </summary>
		private void GetAlloweCertificatesFromGts_Old(bool showOnlyActiveCerts, DateTime currenTimeUtc, GWflsdpoDto dpoDetail, List<GRemoteSignInfo> remoteSigns, List<GDeniedCertificateInfo> deniedCertificates, bool sealEnabledBySettings, List<GGinCertificateInfo> usableCerts)
		{
			System.Data.DataTable templatesWsElZnk = new GGinSecurity().GetTemplatestWsElZnk();
			templatesWsElZnk.Columns.Add("pouzit", typeof(bool));

			var usableThumbs = new List<string>();

			var deniedThumbs = new List<string>();

			foreach (System.Data.DataRow zkn in templatesWsElZnk.Rows)
			{
				zkn["pouzit"] = false;

				GRemoteSignInfo sgn = new GRemoteSignInfo(zkn, GSgnWebserviceType.Gts01);
				Log.Debug($"Remote sign found: {sgn}");

				var denied = new GDeniedCertificateInfo(1, sgn.Subject, sgn.Issuer, sgn.CertThumb, "", sgn.DateFrom, sgn.DateTo);

				if (sgn.CertThumb.IsNullOrEmpty())
				{
					Log.Debug("Remote sign without certificate");
					continue;
				}

				if (showOnlyActiveCerts)
				{
					if (sgn.DateFrom > currenTimeUtc || sgn.DateTo < currenTimeUtc)
					{
						// An expired thumbprint is reported only the first time it appears, and
						// only when it is not blank.
						if (!deniedThumbs.Contains(denied.Thumbprint) && denied.Thumbprint.Trim().Length > 0)
						{
							Log.Debug("Platnost certifikátu EZ vypršela");
							denied.Reason = "Platnost certifikátu EZ vypršela.";
							deniedThumbs.Add(denied.Thumbprint);
							deniedCertificates.Add(denied);
							continue;
						}
						else if (denied.Thumbprint.Trim().Length == 0)
						{
							// Šablona nemá přiřazený žádný certifikát
							Log.Debug($"Šablona [{sgn.TemplateCol}] nemá přiřazený žádný certifikát.");
							denied.Reason = $"Šablona [{sgn.TemplateCol}] nemá přiřazený žádný certifikát.";
							deniedThumbs.Add(denied.Thumbprint);
							deniedCertificates.Add(denied);
						}

						continue;
					}
				}

				if (dpoDetail != null && dpoDetail.typ_ltv != 0 && sgn.PdfSgnType == "Standard")
				{
					Log.Debug($"Šablona [{sgn.TemplateCol}] není nakonfigurována pro LTV.");
					denied.Reason = $"Šablona [{sgn.TemplateCol}] není nakonfigurována pro LTV.";
					deniedCertificates.Add(denied);
					continue;
				}

				//remote seal to use (defined by signing reason), the rest is ignored
				if (dpoDetail != null && (!dpoDetail.ixs_cer_znacky.IsNullOrEmpty))
				{
					// false keeps the successor lookup inside the caller's context.
					string otiskElZn = new GWflscer().NajdiOtiskNaslednika(dpoDetail.ixs_cer_znacky, false);
					if (sgn.CertThumb != otiskElZn)
						continue;

					usableCerts.Clear();
					remoteSigns.Clear();
					Log.Debug("El. znacka pridana");

					if (sgn.CertificateInfo != null)
					{
						sgn.CertificateInfo.SgnWebServiceType = GSgnWebserviceType.Gts01;
					}
					else
					{
						Log.Debug("Loading certificate info for remote seal");
						sgn.CertificateInfo = new GGinSecurity().GetSignerWsCertInfo(GRemoteSignInfo.GetThumbprintWithoutPrefix(sgn.CertThumb));
					}
					remoteSigns.Add(sgn);
					return;
				}
				else if (!usableThumbs.Contains(sgn.CertThumb))
				{
					if (sgn.CertificateInfo == null)
					{
						Log.Debug("Loading certificate info for remote seal");
						sgn.CertificateInfo = new GGinSecurity().GetSignerWsCertInfo(GRemoteSignInfo.GetThumbprintWithoutPrefix(sgn.CertThumb));

						if (!sealEnabledBySettings && sgn.CertificateInfo != null)
						{
							if (sgn.CertificateInfo.EtsiQctEseal == true && sgn.CertificateInfo.HasQualifiedDeviceFlag || sgn.CertificateInfo.IcaRemoteSeal == true)
							{
								Log.Debug("Remote seal certificates are not enabled");
								continue;
							}
						}
					}

					usableThumbs.Add(sgn.CertThumb);
					remoteSigns.Add(sgn);
					Log.Debug("El. znacka pridana");

					// Marks the template row as used; duplicates are reset to false below.
					zkn["pouzit"] = true;
				}
				else
				{
					Log.Debug("El. znacka se stejným certifikátem jiz byla pridana");
					zkn["pouzit"] = false;
				}
			}
		}

		/// <summary>
		/// Nahrne ulozeny certifikat z ADM
		/// </summary>
		private byte[] GetSavedCertificate(GString ixsCer, bool newTransaction)
		{
			// A null or empty key is rejected before any context is opened, so there is nothing to
			// release.
			if (ixsCer == null || ixsCer.IsNullOrEmpty) { throw new GArgumentNullException(29500094); }
			if (newTransaction) ReinitServerContext();
			try
			{
				string strSql = "SELECT kopie FROM vas.wfldcer wfldcer WHERE wfldcer.ixs_cer = ?";
				// Returns the stored copy of the certificate from wfldcer as raw bytes.
				return Database.SQL.SelectBlob(strSql, new IGDbType[] { ixsCer });
			}
			catch (Exception ex)
			{
				throw new GException(29500095, 29550068, ex, ex.Message);
			}
			finally { if (newTransaction) CondDbDisconnect(); }
		}

		/// <summary>
		/// Lists seal certificates from the ProIdQSealService web service at gin_sgn_sealurl.
		/// Access is allowed with licence 1160/001 or a LicAdr of "DEMO" and uses gin_sgn_monusr
		/// and the gin_sgn_monpsw vault secret. Returns an empty list when neither condition holds.
		/// </summary>
		public List<GCertificateInfoDTO> GetMonetAvailableCertificates()
		{
			var usableCerts = new List<GCertificateInfoDTO>();

			GString rmSealUrl = (GString)Configuration.GetDatabaseParameter("gin_sgn_sealurl", "");

			if (SharedLogic.LicencniCertifikatExists("1160", "001") || SessionInfo.LicAdr.BaseValue.ToUpper() == "DEMO")
			{
				string esealUser = Configuration.GetDatabaseParameter("gin_sgn_monusr", "");
				IPasswordSecret esealPass = Vault.GetPasswordSecret("gin_sgn_monpsw");

				//z konfigurace
				CertificateInfo[] certInfos = new ProIdQSealService(rmSealUrl, esealUser, esealPass).GetCertificatesAsync(CancellationToken.None).Result;

				if (certInfos != null)
				{
					foreach (CertificateInfo remSign in certInfos)
					{
						// Each certificate is converted to a DTO and the wrapper is disposed right
						// away.
						using (GCertificate cert = new GCertificate(remSign.Certificate, null))
						{
							wflLog.Log($"Monet+ cert available through WS: {cert.Thumbprint}");

							usableCerts.Add(new GCertificateInfoDTO(cert));
						}
					}
				}
			}

			return usableCerts;
		}

		/// <summary>
		/// Vrací nastavený Domain GUID uživatele zobrazovaného v ControlPANELu
		/// </summary>
		public string GetDomainGuid(GString ixsRef, GWflLog log, bool newTransaction)
		{
			// Any failure is logged and the method returns an empty string, so callers cannot tell
			// a lookup error from a user without Windows authentication.
			try
			{
				if (newTransaction) ReinitServerContext();

				var ldap = new GGinsref().DetailReferenta(ixsRef, false);

				GString winUsr = GString.Null;

				// The first authentication slot wins when both are of type 10.
				if (ldap.typ_aut == 10)
				{
					winUsr = ldap.login_name_grant;
				}
				else if (ldap.typ_aut2 == 10)
				{
					winUsr = ldap.login_name_grant2;
				}

				if (!winUsr.IsNullOrEmpty)
				{
					Log.Info("User {0} set for Windows authentication ({1})", ixsRef, winUsr);
					string guid = GSecuSign.GetLdapUserGuid(winUsr);
					Log.Info("Found GUID: {0}", guid);

					// The GUID comes from GSecuSign.GetLdapUserGuid for the Windows login name
					// found above.
					return guid;
				}
				else
				{
					Log.Info("User {0} not set for Windows authentication", ixsRef);
				}
			}
			catch (Exception ex)
			{
				Log.Warn(ex, "Failed to get domain GUID for user");
			}
			finally { if (newTransaction) CondDbDisconnect(); }

			return string.Empty;
		}
		/// <summary>
		/// Vytvori instanci trida pro pristup k SecuSign
		/// </summary>
		private GSecuSign_DotNetApiWrapper GetSecuSignInstance(bool includeSealCerts, bool newTransaction)
		{
			// Configuration and account are resolved first; the wrapper gets a network credential
			// only when the account's password secret exists.
			GSecuSignConfiguration cfg = new GGinSecurity().GetSecuSignConfiguration(includeSealCerts);

			Log.Debug("Trying to load cached 602 account");

			var acc = Get602AccountForSecuSign(newTransaction);

			var log = new GSecServiceLog("GWflsdpo") { WriteCallingObjectInfo = false, WriteTime = false };
			log.LogCallback += (sender, args) => GLogEngineExtensions.Info(Log, args.LogEntry);

			return new GSecuSign_DotNetApiWrapper(
				cfg,
				acc.ID,
				acc.Password?.Exists == true ? new NetworkCredential(acc.ID, acc.Password.GetValue("")) : null,
				log);
		}

		/// <summary>
		/// Zobrazi certifikaty dostupne v SecuSign
		/// </summary>
		/// <param name="includeSealCerts">Include seal certificates?</param>
		private List<GCertificateInfoDTO> GetSecuSignCertificates(bool includeSealCerts, bool newTransaction)
		{
			// Returns an empty list unless licence 1161/001 exists or LicAdr is "DEMO". With
			// gin_sgn_seclicp set, the API wrapper is used. Otherwise the GSecuSign client at
			// gin_sgn_ssurl is used, and nothing is loaded when that URL is empty.
			List<GCertificateInfoDTO> certInfos = new List<GCertificateInfoDTO>();

			if (SharedLogic.LicencniCertifikatExists("1161", "001") || SessionInfo.LicAdr.BaseValue.ToUpper() == "DEMO")
			{
				if (!Configuration.GetDatabaseParameter("gin_sgn_seclicp", "").IsNullOrEmpty())
				{
					var instance = GetSecuSignInstance(includeSealCerts, newTransaction);
					var result = instance.GetAvailableCertificates();
					return result;
				}
				else
				{
					string webServiceUrl = Configuration.GetDatabaseParameter("gin_sgn_ssurl", "");

					if (SharedLogic.LicencniCertifikatExists("1161", "001") || SessionInfo.LicAdr.BaseValue.ToUpper() == "DEMO")
					{
						if (!webServiceUrl.IsNullOrEmpty())
						{
							Log.Info("Loading certificates from SecuSign");

							var acc = Get602AccountForSecuSign(newTransaction);

							// gin_ele_scs_cer names a certificate whose successor thumbprint is
							// resolved for authentication; if that lookup fails, the empty
							// thumbprint is kept and only a warning is logged.
							var thumbSetForAuth = Configuration.GetDatabaseParameter("gin_ele_scs_cer", "");

							var certThumbprint = "";

							if (!string.IsNullOrEmpty(thumbSetForAuth))
							{
								try
								{
									certThumbprint = new GWflscer().NajdiOtiskNaslednika(thumbSetForAuth, false);

									Log.Info("Authentication certificate for 602 WS is set. Thumbprint {0}", certThumbprint);
								}
								catch (Exception ex)
								{
									Log.Warn(ex, "Failed to get thumbprint of authentication certificate [{0}]: ", thumbSetForAuth);
								}
							}

							var log = new GSecServiceLog("GWflsdpo") { WriteCallingObjectInfo = false, WriteTime = false };
							log.LogCallback += (sender, args) => GLogEngineExtensions.Info(Log, args.LogEntry);

							Log.Info("Getting SecuSign available certificates");

							var secu = new GSecuSign(webServiceUrl, acc.ID, acc.Password, log);

							secu.CertificateThumbprint = certThumbprint; //connecting as a certificate user

							// gin_wssgn_time is read in seconds and passed in milliseconds; the
							// default 30 becomes 30000.
							certInfos = secu.GetAvailableCertificates(Configuration.GetDatabaseParameter("gin_wssgn_time", 30) * 1000, includeSealCerts);
						}
					}
				}
			}

			return certInfos;
		}

		/// <summary>
		/// Gets 602 account to login to SecuSign
		/// </summary>
		/// <returns>Login name</returns>
		public G602AccountInfo Get602AccountForSecuSign(bool newTransaction)
		{
			// Resolves the login in this order: the account cached on GTS, the user's stored ID
			// from Get602Id, the gin_sgn_scssu parameter, and the domain GUID with an "AD#"
			// prefix. For example, GUID "abc" becomes "AD#abc". Accounts built here carry no
			// password, and all lookups after the first share this call's context.
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Log.Debug("Trying to load cached 602 account");

				// Try to get account info from GTS-cached account
				var account = new GGinSecurity().GetCached602Account();

				// If not cached before at GTS, then try other options
				if (account == null)
				{
					Log.Info("Searching for user's 602 ID");
					string login = Get602Id(SessionInfo.IxsRef, false);

					if (string.IsNullOrEmpty(login))
					{
						login = Configuration.GetDatabaseParameter("gin_sgn_scssu", "");
						if (!string.IsNullOrEmpty(login))
							Log.Info("602 ID found in parameter (gin_sgn_scssu): {0}", login);
					}

					if (string.IsNullOrEmpty(login))
					{
						Log.Info("Searching for domain guid GUID.");
						login = GetDomainGuid(SessionInfo.IxsRef, wflLog, false);

						if (!string.IsNullOrEmpty(login))
						{
							Log.Info("Domain GUID: {0}", login);
							login = "AD#" + login;
						}
					}
					else
					{
						Log.Info("602ID found: {0}", login);
					}

					return new G602AccountInfo { ID = login };
				}
				else
				{
					Log.Info("Cached 602 login info found");
					return account;
				}
			}
			finally { if (newTransaction) CondDbDisconnect(); }
		}

		/// <summary>
		/// Gets 602 ID of the current user to use with SecuSign
		/// </summary>
		/// <returns>Login name</returns>
		[Obsolete()]
		public GString Get602UserIdForSecuSign(bool newTransaction)
		{
			// Same resolution as Get602AccountForSecuSign without the gin_sgn_scssu step,
			// returning only the login.
			try
			{
				if (newTransaction)
					ReinitServerContext();

				// Try to get account info from GTS-cached account
				var account = new GGinSecurity().GetCached602Account();

				// If not cached before at GTS, then try other options
				if (account == null)
				{
					string login = Get602Id(SessionInfo.IxsRef, false);

					if (string.IsNullOrEmpty(login))
					{
						wflLog.Log($"Searching for domain guid GUID not found");
						login = GetDomainGuid(SessionInfo.IxsRef, wflLog, false);

						if (!string.IsNullOrEmpty(login))
						{
							wflLog.Log($"Domain GUID: {login}");
							login = "AD#" + login;
						}
					}
					else
					{
						wflLog.Log($"602ID found: {login}");
					}

					return login;
				}
				else
				{
					return (GString)account.ID; //SecuSign username
				}
			}
			finally { if (newTransaction) CondDbDisconnect(); }
		}


		/// <summary>
		/// Nahrne GUID z ADM; Modul 2 - GUID nemá pevnou délku; v PA v některých případech může vracet chyby
		/// </summary>
		/// <param name="ixsRef">Referent</param>
		/// <returns>GUID</returns>
		public GString Get602Id(GString ixsRef)
		{
			// Own-transaction variant of the private lookup.
			return Get602Id(ixsRef, true);
		}

		public GString GetRemsigPersonId(GString ixsRef)
		{
			return GetRemsigPersonId(ixsRef, true);
		}

		/// <summary>
		/// Reads the largest id_ext mapped to the referent under this fixed external-system key
		/// among active rows. No match leaves the value empty. GNonFatalException passes through
		/// unchanged and everything else becomes GException 29500102.
		/// </summary>
		private GString GetRemsigPersonId(GString ixsRef, bool newTransaction)
		{
			GString loginName = new GString();

			try
			{
				if (newTransaction)
					ReinitServerContext();

				Database.SQL.SelectImmediate("SELECT Max(id_ext) FROM vas.intddav WHERE ixs_ext = '0000AIE000BN' AND id_int = ? AND aktivita = 100"
								, new IGDbType[] { ixsRef }
								, new IGDbType[] { loginName });

				return loginName;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(29500102, 29550084, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Získá GUID podepisujícího
		/// </summary>
		private GString Get602Id(GString ixsRef, bool newTransaction)
		{
			// Same lookup as GetRemsigPersonId with a different external-system key. MAX collapses
			// several active mappings into one value. Other errors become GException 29500096.
			GString loginName = new GString();

			try
			{
				if (newTransaction)
					ReinitServerContext();

				Database.SQL.SelectImmediate("SELECT Max(id_ext) FROM vas.intddav WHERE ixs_ext = '0000AIE000AS' AND id_int = ? AND aktivita = 100"
								, new IGDbType[] { ixsRef }
								, new IGDbType[] { loginName });

				return loginName;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(29500096, 29550069, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Získá aktuálně dostupné certifikáty z SecuSignu
		/// </summary>
		public List<GRemoteSignInfo> GetSecuSignAvailableCertificates(bool includeSealCerts, GWflLog log, bool newTransaction)
		{
			// Maps each certificate DTO to a remote sign entry. The service type defaults to
			// S602_SecuSign when the DTO has none. Any failure, including one from the lookup
			// itself, is wrapped as GException 29500092.
			try
			{
				var secusign = GetSecuSignCertificates(includeSealCerts, newTransaction);

				var avCertsList = new List<GRemoteSignInfo>();

				foreach (var cert in secusign)
				{
					// PasswordProtected is true only when a password is needed and EtsiQctEseal is
					// explicitly false; a null EtsiQctEseal gives false.
					avCertsList.Add(new GRemoteSignInfo(cert.Thumbprint, cert.SgnWebServiceType.HasValue ? cert.SgnWebServiceType.Value : GSgnWebserviceType.S602_SecuSign)
					{
						CertId = cert.Id602,
						DateFrom = cert.ValidFrom,
						DateTo = cert.ValidTo,
						CertSerialNumber = cert.SerialNumber,
						Issuer = cert.Issuer,
						Organization = cert.Organization,
						Subject = cert.Subject,
						PasswordProtected = cert.NeedsToEnterPassword == true && cert.EtsiQctEseal == false,
						CertificateInfo = cert
					});
				}

				return avCertsList;
			}
			catch (Exception e)
			{
				throw new GException(29500092, 29550067, e);
			}
		}

		/// <summary>
		/// Ziska aktualne dostupne certifikaty ze SecuSignu
		/// </summary>
		public List<GRemoteSignInfo> GetSecuSignAvailableCertificates(bool includeSealCerts, GWflLog log)
		{
			// Own-transaction variant, used by GetCertificatesToSign inside a try that only logs
			// failures.
			return GetSecuSignAvailableCertificates(includeSealCerts, log, true);
		}

		/// <summary>
		/// Metoda slouží pro vytvoření vizuální reprezentace podpisu;
		/// </summary>
		/// <param name="dpoDetail">Detail Důvodu podpisu</param>
		/// <param name="signTime">Čas vkládání</param>
		/// <returns>název důvodu přeložený pomocí textů důvodů podpisu</returns>
		private string[] GetDpoVizText(GWflvcerDataSet.DuvodPodpisuRow dpoDetail, DateTime signTime, string signingReason,
			GGinCertificateInfo certInfo = null, GRemoteSignInfo remoteSignInfo = null, bool newTransaction = false)
		{
			// Expands the template's visual text and splits it into lines. Certificate tokens need
			// a local or remote certificate, and a local certificate's DTO takes precedence over
			// the remote entry's fields. Session, ESU and time tokens are always processed.
			// Without any certificate, certificate tokens stay in the text literally.
			var dpoVizText = dpoDetail.viz_podpis.BaseValueTrimmed;

			var certInfoDto = (certInfo != null && certInfo.Certificate != null) ? certInfo.Certificate : remoteSignInfo?.CertificateInfo;

			if (certInfoDto != null || remoteSignInfo != null)
			{
				Log.Debug("Cert info: {0}", certInfoDto);

				if (dpoVizText.Contains("@(nazev_cert)"))
				{
					var name = certInfoDto != null ? certInfoDto.SubjectSimpleName : remoteSignInfo.Subject;
					dpoVizText = dpoVizText.Replace("@(nazev_cert)", name);
				}

				if (dpoVizText.Contains("@(nazev_cert_ext)"))
				{
					var subject = certInfoDto != null ? certInfoDto.Subject : remoteSignInfo.Subject;
					dpoVizText = dpoVizText.Replace("@(nazev_cert_ext)", subject);
				}

				if (dpoVizText.Contains("@(nazev_autorita)"))
				{
					var issuer = certInfoDto != null ? certInfoDto.Issuer : remoteSignInfo.Issuer;
					dpoVizText = dpoVizText.Replace("@(nazev_autorita)", issuer);
				}

				if (dpoVizText.Contains("@(nazev_org)"))
				{
					var org = certInfoDto != null ? certInfoDto.Organization : remoteSignInfo.Organization;
					dpoVizText = dpoVizText.Replace("@(nazev_org)", org);
				}

				if (dpoVizText.Contains("@(platnost_od)"))
				{
					var validFrom = certInfoDto != null ? certInfoDto.ValidFrom : remoteSignInfo.DateFrom;
					dpoVizText = dpoVizText.Replace("@(platnost_od)", validFrom.ToString("d.M.yyyy"));
				}

				if (dpoVizText.Contains("@(platnost_do)"))
				{
					var validTo = certInfoDto != null ? certInfoDto.ValidTo : remoteSignInfo.DateTo;
					dpoVizText = dpoVizText.Replace("@(platnost_do)", validTo.ToString("d.M.yyyy"));
				}

				if (dpoVizText.Contains("@(v_z)"))
				{
					// Substitution-mode texts are inserted only when SessionInfo.Rezim is 2;
					// otherwise the token becomes empty.
					dpoVizText = dpoVizText.Replace("@(v_z)", SessionInfo.Rezim == 2 ? GResources.GetResourceText(29550087) : "");
				}

				if (dpoVizText.Contains("@(v_zastupu)"))
				{
					dpoVizText = dpoVizText.Replace("@(v_zastupu)", SessionInfo.Rezim == 2 ? GResources.GetResourceText(29550088) : "");
				}

				if (dpoVizText.Contains("@(duvod_txt)"))
				{
					// An empty signingReason falls back to the template's duvod_txt.
					dpoVizText = dpoVizText.Replace("@(duvod_txt)", signingReason.IsNullOrEmpty() ? dpoDetail.duvod_txt.BaseValueTrimmed : signingReason);
				}
			}

			dpoVizText = dpoVizText.Replace("@(nazev_fun)", SessionInfo.NazevFun.Trimmed);

			dpoVizText = dpoVizText.Replace("@(nazev_ref)", SessionInfo.NazevRef.Trimmed);

			if (dpoVizText.Contains("@(nazev_ref_titul)"))
			{
				// The referent record is read through the service without a new transaction, so
				// titles can be formatted by GetNazevRefsTituly.
				GGinsrefService servref = CreateServer<GGinsrefService>();
				GReferentDto refs = servref.Read(new GServiceReadRequest<GReferentDto>()
				{
					Data = new GReferentDto() { ixs_ref = SessionInfo.IxsRef }
				}, false).Data;
				var refName = GetNazevRefsTituly(refs);
				dpoVizText = dpoVizText.Replace("@(nazev_ref_titul)", refName);
			}
			dpoVizText = dpoVizText.Replace("@(nazev_rf)", SessionInfo.NazevRf.Trimmed);

			// Unlike GetSignReasonReplaced, the request id gets NiaAuthReqIdPropertyName in front.
			dpoVizText = dpoVizText.Replace("@(nia_reqid)", NiaAuthReqIdPropertyName + GPublicUserInfo.RequestIdKey);

			if (SessionInfo.IxsEsuExu != null && !SessionInfo.IxsEsuExu.IsNullOrEmpty && dpoVizText.Contains("@(esu"))
			{
				GetEsuInfoForSignatureReason(SessionInfo.IxsEsuExu, out GString nazev, out GDateTime datNar, out GString adresa, newTransaction);

				dpoVizText = dpoVizText.Replace("@(esu_nazev)@", nazev);
				dpoVizText = dpoVizText.Replace("@(esu_nazev)", nazev);

				dpoVizText = dpoVizText.Replace("@(esu_adresa)@", adresa);
				dpoVizText = dpoVizText.Replace("@(esu_adresa)", adresa);

				dpoVizText = dpoVizText.Replace("@(esu_rok_nar)@", datNar.Year.ToString());
				dpoVizText = dpoVizText.Replace("@(esu_rok_nar)", datNar.Year.ToString());
			}

			// A sign time from an earlier calendar year, such as default(DateTime) with year 1, is
			// replaced by the database's current time.
			if (signTime.Year < DateTime.Now.Year)
			{
				dpoVizText = dpoVizText.Replace("@(datum_podp)", GDatabaseDateTime.Now.ToString("d.M.yyyy"));
				dpoVizText = dpoVizText.Replace("@(cas_podp)", GDatabaseDateTime.Now.ToString("d.M.yyyy HH:mm:ss"));
			}
			else
			{
				dpoVizText = dpoVizText.Replace("@(datum_podp)", signTime.ToString("d.M.yyyy"));
				// Times of unspecified kind are printed as given; UTC or local times go through
				// DateToLocalWithOffset.
				dpoVizText = dpoVizText.Replace("@(cas_podp)", (signTime.Kind == DateTimeKind.Unspecified) ? signTime.ToString("d.M.yyyy HH:mm:ss") : GSecServiceCommon.DateToLocalWithOffset(signTime, false));
			}

			// Handles a custom-format token like "@(cas_podp:HH:mm)". The format is the text up to
			// the first ")" after the prefix, so only the first such token is replaced and the
			// format itself cannot contain ")".
			var prfCasPod = "@(cas_podp:";

			if (dpoVizText.Contains(prfCasPod))
			{
				var indOd = dpoVizText.IndexOf(prfCasPod);
				var indDo = dpoVizText.IndexOf(")", indOd);
				var dtFmt = dpoVizText.Substring(indOd + prfCasPod.Length, indDo - (indOd + prfCasPod.Length));

				if (signTime.Year < DateTime.Now.Year)
				{
					dpoVizText = dpoVizText.Replace(indOd, indDo - indOd + 1, GDatabaseDateTime.Now.ToString(dtFmt));
				}
				else
				{
					dpoVizText = dpoVizText.Replace(indOd, indDo - indOd + 1, (signTime.Kind == DateTimeKind.Unspecified) ? signTime.ToString(dtFmt) : signTime.ToLocalTime().ToString(dtFmt));
				}
			}

			dpoVizText = dpoVizText.Replace("@(nazev_orj)", SessionInfo.NazevOrj.Trimmed);

			// Splits on the two characters backslash and n, not on a real newline. Empty pieces
			// are dropped, so "A\\n\\nB" gives ["A", "B"].
			var splittedParts = dpoVizText.Split(new[] { "\\n" }, StringSplitOptions.RemoveEmptyEntries);
			return splittedParts;
		}

		/// <summary>
		/// Joins the referent's name with titles: titles before the name, then the first name and
		/// surname, then titles after it following a comma. For example, "Ing." and "Ph.D." with
		/// name "A B" give "Ing. A B, Ph.D.".
		/// </summary>
		private static string GetNazevRefsTituly(GReferentDto l_oRef)
		{
			string tPred, tZa;
			string vRetVal = "";
			tPred = l_oRef.tit_pred.Trim();
			tZa = l_oRef.tit_za.Trim();
			if (tPred != "")
			{
				vRetVal = tPred + " ";
			}
			vRetVal += l_oRef.jmeno + " " + l_oRef.prijmeni;
			if (tZa != "")
			{
				vRetVal += ", " + tZa;
			}
			return vRetVal;
		}

		#endregion
	}
}
