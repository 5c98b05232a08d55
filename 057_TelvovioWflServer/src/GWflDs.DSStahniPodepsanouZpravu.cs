/*
 * Downloads data from the ISDS data-box service for the workflow server: a paged list of
 * sent-message envelopes, which becomes a dataset table, and signed received or sent messages,
 * which come back as streams. The list method and the non-VODZ downloads read a session cookie
 * through GGintcoo and resolve a service URL and a proxy URL with GetUrlWs. When the proxy URL is
 * non-empty they use the proxy; otherwise they configure a direct web-service client according to
 * the login type. Large (VODZ) messages go instead through a connector obtained from
 * GServiceCatalog and come back as a GTransportStream. Each public method wraps any failure in
 * GWflServerException; for sent messages, two status codes first update local delivery records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Telvovio.Documents;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface.v3xsd_vodz;
//using Telvovio.General.EldeniaServer; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.Psr.Interface;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
//using Telvovio.Support.Licence; // namespace declared by no part
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.ToPDF.Support;
using Telvovio.Tools.DopisOnline;
using Telvovio.Tools.eSAT;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Server.Properties; // namespace declared by no part
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Documents;
//using Telvovio.Esu.Interface.v3; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.Licence; // namespace declared by no part
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
//using GDocument = Telvovio.Documents.GDocument;  // a type no part holds; not used here
//using GMainComponentInfo = Telvovio.Documents.GMainComponentInfo;  // a type no part holds; not used here
using tRecordsArray = Telvovio.Support.DataMessage.tRecordsArray;
//using GVerifier = Telvovio.Support.SignVerify.GVerifier;  // a type no part holds; not used here
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.Documents;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.EldeniaServer; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Ids2.Interface;
using Telvovio.Psr.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.ToPDF.Support;
using Telvovio.Tools.DopisOnline;
using Telvovio.Tools.eSAT;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Server.Properties; // namespace declared by no part
using nsoftware.SecureBlackbox;
using Telvovio.Ids2.Client;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;
using GDsCommon = Telvovio.Wfl.Interface.GDsCommon;

namespace Telvovio.Wfl.Server
{
    public partial class GWflDs
        : GWflServerBase
            , IGWflDs
    {
		/// <summary>
		/// Builds the Seznam table from every sent-message envelope in the datOd–datDo range
		/// matching dmStatusFilter. Envelopes are fetched page by page until a page comes back
		/// short, then one row is added per envelope.
		/// </summary>
		public GDorucenkyDatovychZpravDataSet.SeznamDataTable DSStahniObalkyOdeslanychZprav(string aJmeno, string aHeslo, string certHash, string dmStatusFilter, DateTime datOd, DateTime datDo, bool jeGex, int typAut)
		{
			
			Log.Debug("[DSStahniObalkyOdeslanychZprav] Start");

			// Constraint checking is switched off on the dataset before its Seznam table is taken,
			// so adding rows does not run the dataset's constraint checks.
			var dt = new GDorucenkyDatovychZpravDataSet() { EnforceConstraints = false }.Seznam;

			try
			{
				tRecordsArray recordArray = null;
				tRecordsArray allRecords = null;
				var allRecords_list = new List<Telvovio.Support.DataMessage.tRecord>();
				// Page size used to compute the offset; it is set to recordLimit below, so page i
				// starts at offset recordLimit * i.
				var intLimitPolozek = Convert.ToInt32(0);
				int recordLimit;

				var response = false;
				int i = 0;
				// The configured page size is raised to at least 5000. The default of 1000, or any
				// smaller setting, becomes 5000, while a setting of 8000 stays 8000.
				recordLimit = Configuration.GetDatabaseParameter("pod_isds_limit", 1000);
				
				if (recordLimit < 5000)
					recordLimit = 5000;

				intLimitPolozek = recordLimit;

				var id_dz = "";
				var dsw = new IsdsDmInfoWs();
				var c = new GGintcoo();
				// Cookie of the Download service type for the mailbox in MailboxCookie; it is
				// handed to either the proxy or the direct client's cookie delegate.
				var cookie = c.NactiCookieIsds((int)IsdsCookieTypUluzby.Download, MailboxCookie);

				ProxyWs prox = null;

				var urlWs = GetUrlWs(TypWsIsds.IsdsOperations, jeGex, typAut);

				var proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut);

				Log.Debug("urlWs: {0}", urlWs);
				Log.Debug("proxyUrl: {0}", proxyUrl);

				// A non-empty proxy URL routes every page request through the proxy, with
				// credentials passed on each call; otherwise the direct client is configured once
				// with them.
				if (proxyUrl != "")
				{
					prox = GetProxyWs(proxyUrl, cookie, ProxyOperation.IsdsSearch, jeGex);
				}
				else
				{
					// typAut picks the credentials: name and password, certificate hash alone
					// (certificate or portal login), or certificate hash plus name and password.
					if (typAut == (int)Enums.TypLoginDb.Heslo)
						dsw.SetConfig(urlWs, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookie));
					else if (typAut == (int)Enums.TypLoginDb.Certifikat || typAut == (int)Enums.TypLoginDb.Portal)
						dsw.SetConfig(urlWs, certHash, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookie));
					else if (typAut == (int)Enums.TypLoginDb.CertHeslo)
						dsw.SetConfig(urlWs, certHash, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookie));
				}

				// Worked example with a limit of 5000 and 12000 matching messages: offset 0
				// returns 5000 (i becomes 1), offset 5000 returns 5000 (i becomes 2), and offset
				// 10000 returns 2000, which ends the loop.
				do
				{
					Log.Debug("GetListOfSentMessages Start - {0}", i);

					if (prox != null)
					{
						if (typAut == (int)Enums.TypLoginDb.Heslo)
							prox.GetListOfSentMessages(aJmeno, aHeslo, null, urlWs, datOd, datDo, id_dz, dmStatusFilter, intLimitPolozek * i, recordLimit, GetIsdsVersion(jeGex), out allRecords);
						else if (typAut == (int)Enums.TypLoginDb.Certifikat || typAut == (int)Enums.TypLoginDb.Portal)
							prox.GetListOfSentMessages(null, null, certHash, urlWs, datOd, datDo, id_dz, dmStatusFilter, intLimitPolozek * i, recordLimit, GetIsdsVersion(jeGex), out allRecords);
						else if (typAut == (int)Enums.TypLoginDb.CertHeslo)
							prox.GetListOfSentMessages(aJmeno, aHeslo, certHash, urlWs, datOd, datDo, id_dz, dmStatusFilter, intLimitPolozek * i, recordLimit, GetIsdsVersion(jeGex), out allRecords);
					}
					else
					{
						// The direct client already holds URL and credentials from SetConfig, so
						// only the search parameters and the paging window are passed.
						dsw.GetListOfSentMessages(datOd, datDo, id_dz, dmStatusFilter, intLimitPolozek * i, recordLimit, out allRecords);
					}

					// A null page or null record array adds nothing, and the next check then ends
					// the loop.
					if ((allRecords != null) && (allRecords.dmRecord != null))
					{
						foreach (var rec in allRecords.dmRecord)
							allRecords_list.Add(rec);
					}

					Log.Debug("GetListOfSentMessages End - {0}", i);

					// Only a full page asks for another. When the total is an exact multiple of
					// the limit, one extra request is made, and its short or empty result ends the
					// loop.
					if (allRecords != null && allRecords.dmRecord != null && allRecords.dmRecord.Length >= recordLimit)
						i++;
					else
						response = true;

					// Caps the paging at 201 requests (i from 0 to 200). With a limit of 5000,
					// that is at most 1,005,000 envelopes.
					if (i > 200)
						response = true;
				}
				while (response == false);

				if (allRecords_list != null)
				{
					// The collected records from all pages are copied into one array for the
					// row-building step.
					recordArray = new tRecordsArray();

					recordArray.dmRecord = allRecords_list.ToArray();
				}

				if (recordArray != null)
				{
					if (recordArray.dmRecord != null)
						foreach (var rec in recordArray.dmRecord)
						{
							var row = dt.NewSeznamRow();
							row.Odesilatel = Convert.ToString(rec.dmSender);
							row.idds = Convert.ToString(rec.dmID);
							row.Adresat = Convert.ToString(rec.dmRecipient);
							// The millisecond part is removed, so 10:15:30.456 becomes
							// 10:15:30.000, and a missing acceptance time becomes GDateTime.Null.
							// The delivery time on the next line gets the same treatment.
							row.doruceno = rec.dmAcceptanceTime == null ? GDateTime.Null : rec.dmAcceptanceTime.Value.AddMilliseconds(-rec.dmAcceptanceTime.Value.Millisecond);
							row.dat_odes = rec.dmDeliveryTime == null ? GDateTime.Null : rec.dmDeliveryTime.Value.AddMilliseconds(-rec.dmDeliveryTime.Value.Millisecond);
							row.nazev = Convert.ToString(rec.dmAnnotation);
							row.statusDZ = Convert.ToString(rec.dmMessageStatus);
							row.IdDSTo = Convert.ToString(rec.dbIDRecipient);
							dt.Rows.Add(row);
						}
				}
				else
				{
					throw new GWflServerException(23100058, 23100031);
				}
			}
			catch (Exception e)
			{
				// Any failure, including one thrown inside the try, is rethrown as a
				// GWflServerException with the original as inner exception.
				throw new GWflServerException(23402185, 23421331, e);
			}

			Log.Debug("[DSStahniObalkyOdeslanychZprav] End");

			return dt;
		}

        #region DS

		/// <summary>
		/// Returns true only on success; every failure is thrown. With prizVODZ, zprava and
		/// ZpravaTS come from the VODZ connector. Otherwise ZpravaTS stays null, and zprava is a
		/// MemoryStream over the downloaded bytes, positioned at 0.
		/// </summary>
		public bool DSStahniPodepsanouZpravu(string a_mailbox, string aJmeno, IPasswordSecret aHeslo, string certHash, string zpravaId, bool jeGex, int typAut, out Stream zprava, out GTransportStream ZpravaTS, bool prizVODZ = false)
		{
			try
			{
				Log.Debug("[DSStahniPodepsanouZpravu] Start");
				Log.Debug("zpravaId {0}", zpravaId);

				ZpravaTS = null;

				var isds = new IsdsDmOperationsWs();
				var c = new GGintcoo();
				// Cookie of the Odesilani service type; only the classic (non-VODZ) download uses
				// it.
				var cookie = c.NactiCookieIsds((int)IsdsCookieTypUluzby.Odesilani, MailboxCookie);

				ProxyWs prox = null;

				// prizVODZ is passed only to the message-URL lookup; the proxy URL is resolved the
				// same way for both paths.
				var urlWs = GetUrlWs(TypWsIsds.Messages, jeGex, typAut, prizVODZ);
				var proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut);
				
				Log.Debug("urlWs: {0}", urlWs);
				Log.Debug("proxyUrl: {0}", proxyUrl);

				// The VODZ path ignores the proxy and the cookie entirely. It sends the
				// IPasswordSecret itself, unwrapped, to the connector.
				if (prizVODZ)
				{
					Telvovio.Ids2.Interface.v3xsd_vodz.tStatus vysl = null;
					{
						Log.Debug("prizVODZ: TRUE");
						vysl = BigSignedMessageDownload(a_mailbox, urlWs, aJmeno, aHeslo, certHash, zpravaId, typAut, out zprava, out ZpravaTS);
						Log.Debug("BigSignedMessageDownload po{0}", zpravaId);

						// BigSignedMessageDownload only reports the status, so the success check
						// happens here.
						if (!GDsCommon.VODZVysledekOK(vysl)) { throw new Exception(vysl.dmStatusMessage.ToString()); }
						Log.Debug("BigSignedMessageDownload po2 {0}", zpravaId);
					}
				}
				else
				{
					Telvovio.Support.DataMessage.tStatus ret = null;
					// The secret is unwrapped only for the classic clients; a null or non-existent
					// secret becomes an empty password.
					string heslo = aHeslo != null && aHeslo.Exists ? aHeslo.Secret : "";
					if (proxyUrl != "")
					{
						prox = GetProxyWs(proxyUrl, cookie, ProxyOperation.IsdsSearch, jeGex);
					}
					else
					{
						if (typAut == (int)Enums.TypLoginDb.Heslo)
							isds.SetConfig(urlWs, aJmeno, heslo, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(cookie));
						else if (typAut == (int)Enums.TypLoginDb.Certifikat || typAut == (int)Enums.TypLoginDb.Portal)
							isds.SetConfig(urlWs, certHash, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(cookie));
						else if (typAut == (int)Enums.TypLoginDb.CertHeslo)
							isds.SetConfig(urlWs, certHash, aJmeno, heslo, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(cookie));
					}
					byte[] aZprava = null;
					// This stream is replaced after a successful download. On failure the
					// exception leaves the method before it is used.
					zprava = new MemoryStream();
					Log.Debug("SignedMessageDownload pred{0}", zpravaId);

					if (prox != null)
					{
						if (typAut == (int)Enums.TypLoginDb.Heslo)
							ret = prox.SignedMessageDownload(aJmeno, heslo, null, urlWs, zpravaId, GetIsdsVersion(jeGex), out aZprava);
						else if (typAut == (int)Enums.TypLoginDb.Certifikat || typAut == (int)Enums.TypLoginDb.Portal)
							ret = prox.SignedMessageDownload(null, null, certHash, urlWs, zpravaId, GetIsdsVersion(jeGex), out aZprava);
						else if (typAut == (int)Enums.TypLoginDb.CertHeslo)
							ret = prox.SignedMessageDownload(aJmeno, heslo, certHash, urlWs, zpravaId, GetIsdsVersion(jeGex), out aZprava);
						Log.Debug("Proxy.SignedMessageDownload po2 {0}", zpravaId);
					}
					else
					{
						ret = isds.SignedMessageDownload(zpravaId, out aZprava);
						Log.Debug("SignedMessageDownload po{0}", zpravaId);
					}

					// A failing status becomes an exception carrying the service's status message;
					// the catch below adds zpravaId.
					if (!GDsCommon.DSVysledekOK(ret)) { throw new Exception(ret.dmStatusMessage.ToString()); }
					zprava = new MemoryStream(aZprava);
					Log.Debug("SignedMessageDownload po2 {0}", zpravaId);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(23402189, 23421342, e, zpravaId);
			}

			Log.Debug("[DSStahniPodepsanouZpravu] End");
			return true;
		}

		/// <summary>
		/// Sends a signed big-message download for dmID zpravaId through the VODZ connector and
		/// returns the status as a vodz tStatus, which the caller checks with VODZVysledekOK.
		/// </summary>
		Telvovio.Ids2.Interface.v3xsd_vodz.tStatus BigSignedMessageDownload(string a_mailbox, string a_url, string a_jmeno, IPasswordSecret a_heslo, string certHash, string zpravaId, int a_typAut, out Stream Zprava, out GTransportStream ZpravaTS)
		{
			IGKonektorISDS_v3vodz service = GServiceCatalog.Mediate<IGKonektorISDS_v3vodz>(this);
			var request = new Telvovio.Ids2.Interface.v3.SignedBigMessageDownloadRequest();
			ISDSRequestConfiguration cnf;
			// Password, certificate and portal logins are tested here. Every other typAut falls
			// through to certificate-plus-password. The certificate is looked up
			// by name from the mailbox and certHash, not passed as data.
			if (a_typAut == (int)Enums.TypLoginDb.Heslo)
				cnf = ISDSRequestConfiguration.CreateFromSecret(a_url, a_jmeno, a_heslo);
			else if (a_typAut == (int)Enums.TypLoginDb.Certifikat || a_typAut == (int)Enums.TypLoginDb.Portal)
				cnf = ISDSRequestConfiguration.CreateFromCertificate(a_url, GSecretNameBuilder.Mailbox.Certificate(a_mailbox, certHash));
			else
				cnf = ISDSRequestConfiguration.CreateFromCertificateAndPassword(a_url, a_jmeno, GSecretNameBuilder.Mailbox.Certificate(a_mailbox, certHash), a_heslo);

			request.Configuration = cnf;
			request.Input = new SignedBigMessageDownload()
			{
				dmID = zpravaId,
			};

			var response = service.SignedBigMessageDownload(request);

			GC.Collect();
			GC.WaitForPendingFinalizers();

			var v = new Telvovio.Ids2.Interface.v3xsd_vodz.tStatus();

			// The status code and message are copied from the response output into the vodz
			// tStatus type that VODZVysledekOK accepts.
			v.dmStatusCode = response.Output.dmStatus.dmStatusCode;

			v.dmStatusMessage = response.Output.dmStatus.dmStatusMessage;

				
			// Only the first transport stream is used. GetStreamAPG gives the readable message
			// stream, which is rewound so the caller reads from the first byte.
			ZpravaTS = response.Streams[0];
			Zprava = ZpravaTS.GetStreamAPG();
			
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Zprava.Position = 0;
			Zprava.Seek(0, SeekOrigin.Begin);
			// The transport stream's path is logged at info level for each VODZ download.
			Log.Info(FormattableStringFactory.Create("VODZ stream: {0}", ZpravaTS.Path));
			
			return v;
			
		}

		/// <summary>
		/// Downloads a signed sent message for the mailbox in MailboxCookie. Credentials and login
		/// type are read from stored mailbox data rather than passed in, and the bytes are returned
		/// in a MemoryStream.
		/// </summary>
		public MemoryStream DSStahniPodepsanouOdeslanouZpravu(string zpravaId, bool jeGex)
        {
			Log.Debug("[DSStahniPodepsanouOdeslanouZpravu] Start");

			string login = "";
			string heslo = "";
			string certHash = "";

			MemoryStream zprava = new MemoryStream();
			try
            {
                Log.Debug("ZpravaId {0}", zpravaId);
                var isds = new IsdsDmOperationsWs();
                var c = new GGintcoo();
                var cookie = c.NactiCookieIsds((int)IsdsCookieTypUluzby.Odesilani, MailboxCookie);

                var nwDbx = new GGinsmbx();
				int typAut;
				// The mailbox type is needed to read the stored authorization data, which fills
				// login, password, certificate hash and typAut.
				GInt16 typDbx = nwDbx.GetTypDbx(MailboxCookie);
				nwDbx.NactiAutorizacniUdajeNekryptovane(MailboxCookie, typDbx, out login, out heslo, out certHash, out typAut);

				ProxyWs prox = null;

                // typAut comes from the stored mailbox data, so it decides both the URL and the
                // credential branch below.
                var urlWs = GetUrlWs(TypWsIsds.Messages, jeGex, typAut);
				var proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut);

                Log.Debug("urlWs: {0}", urlWs);
                Log.Debug("proxyUrl: {0}", proxyUrl);

                if (proxyUrl != "")
				{
					prox = GetProxyWs(proxyUrl, cookie, ProxyOperation.IsdsSearch, jeGex);
				}
				else
				{
					if (typAut == (int)Enums.TypLoginDb.Heslo)
						isds.SetConfig(urlWs, login, heslo, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(cookie));
					else if (typAut == (int)Enums.TypLoginDb.Certifikat || typAut == (int)Enums.TypLoginDb.Portal)
						isds.SetConfig(urlWs, certHash, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(cookie));
					else if (typAut == (int)Enums.TypLoginDb.CertHeslo)
						isds.SetConfig(urlWs, certHash, login, heslo, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(cookie));
				}

				byte[] aZprava = null;

                Log.Debug("SignedSentMessageDownload {0}", zpravaId);
                
                Telvovio.Support.DataMessage.tStatus ret = null;
				if (prox != null)
				{
					if (typAut == (int)Enums.TypLoginDb.Heslo)
						ret = prox.SignedSentMessageDownload(login, heslo, null, urlWs, zpravaId, GetIsdsVersion(jeGex), out aZprava);
					else if (typAut == (int)Enums.TypLoginDb.Certifikat || typAut == (int)Enums.TypLoginDb.Portal)
						ret = prox.SignedSentMessageDownload(null, null, certHash, urlWs, zpravaId, GetIsdsVersion(jeGex), out aZprava);
					else if (typAut == (int)Enums.TypLoginDb.CertHeslo)
						ret = prox.SignedSentMessageDownload(login, heslo, certHash, urlWs, zpravaId, GetIsdsVersion(jeGex), out aZprava);

				}
				else
				{
					ret = isds.SignedSentMessageDownload(zpravaId, out aZprava);
				}

				// On a failing status, codes 1219 and 1244 trigger local record updates first. The
				// exception below is thrown in every failing case.
				if (!GDsCommon.DSVysledekOK(ret))
                {
                    //Oporavek
                    if (ret.dmStatusCode == "1219")
                    {
                        // Errors from the update are swallowed so that the service's own status
                        // message is still what gets thrown.
                        try
                        {
                            Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
                            NastavPrizElDoruc2(zpravaId);
                            Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
                        }
                        catch
                        {
                        }
                    }

                    // For 1244, the delivery info is saved first, then the same flag update as for
                    // 1219 runs.
                    if (ret.dmStatusCode == "1244")
                    {
                        try
                        {
                            //Mame podepsane obalky, ale nemame doruceno z globalu, zaznam oznacime z DM
                            Log.Debug("SaveInfoDorucDZ start - [sIdds/1244]: {0}", zpravaId);
                            GString outStr1, outStr2;
                            GInt32 outInt;
                            GInt16 outShort;
                            // Saves delivery info with state 3 and three null dates; the output
                            // values are not used afterwards.
                            SaveInfoDorucDZ(new GString(zpravaId), new GInt16(3), GDateTime.Null, GDateTime.Null, GDateTime.Null, out outStr1, out outStr2, out outInt, out outShort);
                            Log.Debug("SaveInfoDorucDZ stop - [sIdds/1244]: {0}", zpravaId);
                            //Vystavim prizaznak ze jsem to doslo
                            Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
                            NastavPrizElDoruc2(zpravaId);
                            Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
                        }
                        catch
                        {
                        }
                    }

                    // The download still counts as failed even after a recovery update has run.
                    throw new Exception(ret.dmStatusMessage.ToString());
				}

                Log.Debug("Délka:{0}", aZprava.Length);

                // Write leaves Position at the end of the data, so a caller must seek to 0 before
                // reading the returned stream.
                zprava.Write(aZprava, 0, aZprava.Length);
            }
			catch (Exception e)
			{
				// Wraps any failure, together with zpravaId, in a GWflServerException.
				throw new GWflServerException(23402190, 23421343, e, zpravaId);
			}

			Log.Debug("[DSStahniPodepsanouOdeslanouZpravu] End");
			
			return zprava;
        }
		
		/// <summary>
		/// Sent-message counterpart of BigSignedMessageDownload. Unlike that method, it checks the
		/// status itself, runs the same 1219/1244 updates on failure, and returns only when the
		/// status is OK and a stream exists.
		/// </summary>
		Telvovio.Ids2.Interface.v3xsd_vodz.tStatus BigSignedSentMessageDownload(string a_mailbox, string a_url, string a_jmeno, IPasswordSecret a_heslo, string certHash, string zpravaId, int a_typAut, out Stream Zprava, out GTransportStream ZpravaTS)
		{
			Log.Debug("[BigSignedSentMessageDownload] START");

			// Both out values start as null and are set only on the success branch.
			Zprava = null;
			
			ZpravaTS = null;

			var service = GServiceCatalog.Mediate<Telvovio.Ids2.Interface.IGKonektorISDS_v3vodz>(this);
			
			var request = new Telvovio.Ids2.Interface.v3.SignedSentBigMessageDownloadRequest();
			ISDSRequestConfiguration cnf;
			// The password and certificate-or-portal logins are tested explicitly. Any other
			// typAut uses certificate plus password, with the certificate looked up by name from
			// the mailbox and certHash.
			if (a_typAut == (int)Enums.TypLoginDb.Heslo)
			{
				Log.Debug("[BigSignedSentMessageDownload] CreateFromSecret");
				cnf = ISDSRequestConfiguration.CreateFromSecret(a_url, a_jmeno, a_heslo);
			}
			else if (a_typAut == (int)Enums.TypLoginDb.Certifikat || a_typAut == (int)Enums.TypLoginDb.Portal)
			{
				Log.Debug("[BigSignedSentMessageDownload] CreateFromCertificate");
				cnf = ISDSRequestConfiguration.CreateFromCertificate(a_url, GSecretNameBuilder.Mailbox.Certificate(a_mailbox, certHash));
			}
			else
			{
				Log.Debug("[BigSignedSentMessageDownload] CreateFromCertificateAndPassword");
				cnf = ISDSRequestConfiguration.CreateFromCertificateAndPassword(a_url, a_jmeno, GSecretNameBuilder.Mailbox.Certificate(a_mailbox, certHash), a_heslo);
			}

			request.Configuration = cnf;

			request.Input = new SignedSentBigMessageDownload()
			{
				dmID = zpravaId,
			};

			Log.Debug("[BigSignedSentMessageDownload] SignedSentBigMessageDownload");
			var response = service.SignedSentBigMessageDownload(request);

			
			var v = new Telvovio.Ids2.Interface.v3xsd_vodz.tStatus();

			v.dmStatusCode = response.Output.dmStatus.dmStatusCode;

			v.dmStatusMessage = response.Output.dmStatus.dmStatusMessage;
			

			Log.Debug("[BigSignedSentMessageDownload] VODZVysledekOK");
            // A failing status leads to the recovery updates for codes 1219 and 1244, swallowing
            // their errors, and then always to an exception with the status message.
            if (!GDsCommon.VODZVysledekOK(v))
			{
                //Oporavek
                if (v.dmStatusCode == "1219")
				{
					try
					{
						Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
						NastavPrizElDoruc2(zpravaId);
						Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
					}
					catch
					{
					}
				}

				if (v.dmStatusCode == "1244")
				{
					try
					{
						//Mame podepsane obalky, ale nemame doruceno z globalu, zaznam oznacime z DM
						Log.Debug("SaveInfoDorucDZ start - [sIdds/1244]: {0}", zpravaId);
						GString outStr1, outStr2;
						GInt32 outInt;
						GInt16 outShort;
						SaveInfoDorucDZ(new GString(zpravaId), new GInt16(3), GDateTime.Null, GDateTime.Null, GDateTime.Null, out outStr1, out outStr2, out outInt, out outShort);
						Log.Debug("SaveInfoDorucDZ stop - [sIdds/1244]: {0}", zpravaId);
						//Vystavim prizaznak ze jsem to doslo
						Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
						NastavPrizElDoruc2(zpravaId);
						Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
					}
					catch
					{
					}
				}

				throw new Exception(v.dmStatusMessage.ToString());
			}
			else
			{

				Log.Debug("[BigSignedSentMessageDownload] VODZVysledekOK - OK");

				// An OK status without any returned stream is still an error and raises a
				// GException.
				if (response == null || response.Streams == null || response.Streams.Count == 0)
				{
					throw new GException(23100462, 23100259);
				}
				Log.Debug("[BigSignedSentMessageDownload] Stream");
				
				// Only the first transport stream is used, rewound to its start before it is
				// returned through Zprava.
				ZpravaTS = response.Streams[0];
				Zprava = ZpravaTS.GetStreamAPG();

				Zprava.Position = 0;
				
				Zprava.Seek(0, SeekOrigin.Begin);
				Log.Info(FormattableStringFactory.Create("BigSignedSentMessageDownload-VODZ stream: {0}", ZpravaTS.Path));
				Log.Debug("[BigSignedSentMessageDownload] STOP");
				
				return v;
			}
		}

        #endregion DS
    }
}
