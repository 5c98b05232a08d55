/*
 * Provides server-side helpers for several jobs: creating public users, comparing database
 * versions, logging connects and actions, loading mail templates, extending ticket expiry,
 * delivering SMS through several gateways, and checking a login's domain SID against the
 * directory. The instance methods rely on the class's shared Database, SessionInfo and
 * ServerContext members. Some methods commit or roll back the transaction themselves:
 * CreatePublicUser commits only when asked, and ProlongTicketExpiration commits once both tables
 * are updated. Every SMS sender except the e-mail one passes the gateway reply to a matching Check
 * method, and any failure is turned into a GException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using System.Net;
using System.Web;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.DirectoryServices.AccountManagement;
using System.ServiceModel.Description;
//using Telvovio.General.ApplicationServer.PublicUser;
using Telvovio.General.ApplicationServer.Galrotro;
using Telvovio.General.ApplicationServer.O2;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Support.Database;
using static Telvovio.Support.Database.GDBCommon;
using Telvovio.App.Core;
using Telvovio.App.Server;
using Telvovio.Ginis.DbModel;


namespace Telvovio.General.ApplicationServer
{
	public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
	{
        #region IGCoreServerLogic Members

        /// <summary>
        /// Returns the string produced by whichever creation helper ran; an empty result skips all
        /// follow-up steps. A NIA user without an organisation type gets the database default
        /// first.
        /// </summary>
        public string CreatePublicUser(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo, bool usePasswordHash, bool newTransaction)
		{
			try
			{
				string ginslogLic = string.Empty;

				// These flags are cleared by the hashed-password path and by the newer procedures,
				// so later steps run only for the older creation paths.
				bool runSpgGinsexuZal001 = true;
				bool runSpgGinsexuZal004 = true;

				if (publicUserInfo.IsNia && publicUserInfo.TypOrganizace.IsNull)
					publicUserInfo.TypOrganizace.DbValue = GetDefaultTypOrg(database).DbValue;

				GSharedLogic sharedLogic = new GSharedLogic();

				// With hashing, zal033 is preferred when the database has it, otherwise zal032;
				// ActivatePublicUser is skipped on both hashed paths.
				if (usePasswordHash)
				{
					if (sharedLogic.StoredProcedureExists(@"vas.spg_ginsexu_zal033", database, false))
					{
						ginslogLic = RunSpgGinsexuZal033(database, logPorCislo, publicUserInfo);
						runSpgGinsexuZal004 = false;
					}
					else
						ginslogLic = RunSpgGinsexuZal032(database, logPorCislo, publicUserInfo);

					runSpgGinsexuZal001 = false;
				}
				else if (sharedLogic.StoredProcedureExists(@"vas.spg_ginsexu_zal013", database, false))
				{
					ginslogLic = RunSpgGinsexuZal013(database, logPorCislo, publicUserInfo);
					runSpgGinsexuZal004 = false;
				}
				else
					ginslogLic = RunSpgGinsexuZal012(database, logPorCislo, publicUserInfo);

				// For externally authenticated users (DS, NIA, MojeId, VysocinaId), password
				// expiration is always disabled, and activation runs only on non-hashed paths.
				if (ginslogLic != string.Empty)
				{
					if (publicUserInfo.IsDsAuth || publicUserInfo.IsNia || publicUserInfo.IsMojeId || publicUserInfo.IsVysocinaId)
					{
						if (runSpgGinsexuZal001)
						{
							ActivatePublicUser(database, ginslogLic, publicUserInfo);
						}

						DisablePublicUserPasswordExpiration(database, ginslogLic);
					}

					if (publicUserInfo.IsNia)
						SetEidasIdentifier(database, ginslogLic, publicUserInfo.Login.BaseValueTrimmed);

					if (runSpgGinsexuZal004)
						SetExuNotifications(database, ginslogLic, publicUserInfo.UseEmailNotifications, publicUserInfo.UseSmsNotifications);
				}

				// The commit is left to the caller unless newTransaction is set, but the rollback
				// below runs on any failure whenever a database is given.
				if (newTransaction)
					database.Commit();

				return ginslogLic;
			}
			catch
			{
				if (database != null)
					database.Rollback();

				throw;
			}
		}

		/// <summary>
		/// Checks the current version against whichever of two minimums applies. A minimum matching
		/// the current major (and minor, when both majors are equal) is used; otherwise the higher
		/// minimum is used. Example: minA 5.1.10, minB 5.2.3, current 5.1.12 matches A and passes
		/// because 12 &gt;= 10.
		/// </summary>
		public static bool TestDatabaseVersion(int verze, int subVerze, int revize, int verzeMinA, int subVerzeMinA, int revizeMinA, int verzeMinB, int subVerzeMinB, int revizeMinB)
		{
			if (verzeMinA == verzeMinB)
			{
				if (verze == verzeMinA && subVerze == subVerzeMinA)
					return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
				else if (verze == verzeMinB && subVerze == subVerzeMinB)
					return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
				else
				{
					// Here neither minor matches. Example: current 5.3.0 with minimums 5.1.10 and
					// 5.2.3 picks B as the higher one, and 5.3 > 5.2 passes.
					if (subVerzeMinA > subVerzeMinB ||
						(subVerzeMinA == subVerzeMinB && revizeMinA > revizeMinB))
					{
						return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
					}
					else
					{
						return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
					}
				}
			}
			else
			{
				// Here the majors differ. Example: minimums 4.x and 5.x with current major 6 match
				// neither, so B (the higher) is used and the check passes; current major 3 also
				// uses B and fails.
				if (verze == verzeMinA)
					return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
				else if (verze == verzeMinB)
					return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
				else
				{
					if (verzeMinA > verzeMinB)
					{
						return TestDatabaseVersion(verze, subVerze, revize, verzeMinA, subVerzeMinA, revizeMinA);
					}
					else
					{
						return TestDatabaseVersion(verze, subVerze, revize, verzeMinB, subVerzeMinB, revizeMinB);
					}
				}
			}
		}

		/// <summary>
		/// Compares major, then minor, then revision, so the revision counts only when major and
		/// minor are equal. Example: 3.2.5 against 3.2.4 is true; 3.1.9 against 3.2.0 is false.
		/// </summary>
		public static bool TestDatabaseVersion(int verze, int subVerze, int revize, int verzeMin, int subVerzeMin, int revizeMin)
		{
			if (verze > verzeMin ||
				(verze == verzeMin && subVerze > subVerzeMin))
			{
				return true;
			}
			else
			{
				return verze == verzeMin && subVerze == subVerzeMin && revize >= revizeMin;
			}
		}

		public void MarkDatabaseConnect()
		{
			this.MarkDatabaseConnect(true);
		}
		
		/// <summary>
		/// The parameterless overload passes true.
		/// </summary>
		public void MarkDatabaseConnect(bool mark)
		{
			ServerContext.RunSpLoginInfo(Database, SessionInfo, mark);
		}
		
		/// <summary>
		/// Only acts on PostgreSQL; for other database types the method does nothing. A null
		/// actionId sends all three procedure parameters as nulls, which is how an action mark is
		/// cleared rather than set.
		/// </summary>
		public void MarkDatabaseAction(string actionId)
		{
            try
            {
                if (Database.Setup.ActiveDatabase == DatabaseType.Postgres)
                {
                    Database.SQL.SpPrepare(m_csVas, m_csPkgGin, m_csSpWebserviceInfo);
                    Database.SQL.SpDefineInParams(actionId == null ? GString.Null : SessionInfo.LicAdr,
                                                  actionId == null ? GInt32.Null : SessionInfo.LogPorCislo,
                                                  actionId == null ? GString.Null : new GString(actionId));
                    Database.SQL.SpExecute();
                }
            }
            catch (Exception err)
            {
                throw new GException(23200277, ThisAssembly, err);
            }
        }
		
		/// <summary>
		/// The body is read only when an active (aktivita = 100) subject row exists for mailType.
		/// Without that row the subject comes from the unfilled value and the text is empty.
		/// </summary>
		public void GetMailTemplate(GDatabase database, GInt32 mailType, out string subject, out string text)
		{
			try
			{
				if (database == null)
					throw new GArgumentNullException(23200744, nameof(database));
				if (mailType.IsBlank(true))
					throw new GArgumentNullException(23200745, nameof(mailType));
				
				StringBuilder textBuilder = null;
				
				GString mailSubject = new GString(2000);
				if (database.SQL.SelectImmediate(@"SELECT mail_subject FROM vas.wflstom WHERE typ_mailu = ? AND aktivita = 100",
				                                 new IGDbType[] { mailType },
				                                 new IGDbType[] { mailSubject }))
				{
					GString textRow = new GString(254);
					// Body rows are concatenated in por_cislo order with no separator added, so
					// line breaks come only from what DecodeEOL restores inside each row.
					database.SQL.SelectPrepare(@"SELECT popis FROM vas.wfldtom WHERE typ_mailu = ? ORDER BY por_cislo",
					                                 new IGDbType[] { mailType });
					database.SQL.SelectOpen(textRow);
					while (database.SQL.SelectFetch())
					{
						if (textBuilder == null)
							textBuilder = new StringBuilder();
						
						textBuilder.Append(textRow.DecodeEOL().Value);
					}
				}
				
				subject = mailSubject.BaseValueTrimmed;
				text = textBuilder != null ? textBuilder.ToString() : string.Empty;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception err)
			{
				throw new GException(23200743, ThisAssembly, err);
			}
		}
		
		/// <summary>
		/// The attribute demands that callers carry the strong-name identity given by this public
		/// key.
		/// </summary>
		[System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand,
		                                                                   PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		public void ProlongTicketExpiration(IGTicket ticket, TimeSpan time)
		{
			try
			{
				if (ticket == null)
					throw new GArgumentNullException(23200782, nameof(ticket));
				
				// A missing session or a LogPorCislo below 1 means no logged-in session; this
				// error is also wrapped by the catch below.
				if (SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1)
					throw new GException(23200783, 23200677, ThisAssembly);
				
				ProlongTicketExpiration(Database, SessionInfo.LicAdr, ticket.LogPorCislo, time);
			}
			catch (Exception err)
			{
				throw new GException(23200784, ThisAssembly, err);
			}
			finally
			{
				CloseDatabase();
			}
		}
		
		[System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand,
		                                                                   PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		public void ProlongTicketExpiration(GDatabase database, GString lic, GInt32 porCislo, TimeSpan time)
		{
			try
			{
				if (database == null)
					throw new GArgumentNullException(23200746, nameof(database));
				if (lic.IsBlank(true))
					throw new GArgumentNullException(23200747, nameof(lic));
				if (porCislo.IsBlank(true))
					throw new GArgumentNullException(23200748, nameof(porCislo));
				
				GDateTime datExpTic = new GDateTime();
				if (database.SQL.SelectImmediate(@"SELECT dat_exp_tic FROM vas.ginttic WHERE lic = ? AND por_cislo = ?",
				                                 new IGDbType[] { lic, porCislo },
				                                 new IGDbType[] { datExpTic }))
				{
					
					// Example: an expiry of 10:00 with a 30-minute TimeSpan becomes 10:30 in both
					// tables.
					datExpTic.Value = datExpTic.Value + time;
					database.SQL.Execute(@"UPDATE vas.ginltic SET dat_exp_tic = ? WHERE lic = ? AND por_cislo = ?", new IGDbType[] { datExpTic, lic, porCislo });
					database.SQL.Execute(@"UPDATE vas.ginttic SET dat_exp_tic = ? WHERE lic = ? AND por_cislo = ?", new IGDbType[] { datExpTic, lic, porCislo });
					
					database.Commit();
				}
			}
			catch (Exception err)
			{
				database?.Rollback();
				
				throw new GException(23200749, ThisAssembly, err);
			}
		}
		
		/// <summary>
		/// Sends one GET per recipient after cutting the message to at most 780 characters. A
		/// failure on one recipient stops the loop, and recipients already processed have been
		/// sent.
		/// </summary>
		private void SendToSmsTMobile(string message, IGSmsInfo smsInfo)
		{
			try
			{
				if (message.Length > 780)
					message = message.Substring(0, 780);
				
				foreach (GString phoneNumber in smsInfo.To)
				{
					// Both the number and the text are URL-encoded into the query string.
					GString smsUrl = smsInfo.Url + @"?da=" + HttpUtility.UrlEncode(phoneNumber) + @"&ud=" + HttpUtility.UrlEncode(message);
					
					string senderId = string.Empty; //Zatím nepodporujeme, protože  T-mobile to nedodává
					if (!string.IsNullOrWhiteSpace(senderId))
						smsUrl += @"&oa=" + HttpUtility.UrlEncode(senderId);

					HttpWebRequest request = (HttpWebRequest) GServiceCatalog.Mediate<IGHttpClientFactory>()?.CreateWebRequest(smsUrl);
					if (request == null)
						throw new GException(23200812, ThisAssembly);
                    // Redirects are not followed, so a redirect reply is read and handed to
                    // CheckSmsTMobileResponse as it is.
                    request.AllowAutoRedirect = false;
					request.Method = "GET";
					request.ContentType = "text/xml; charset=utf-8";
					// Credentials are attached only when a user name is configured.
					if (!string.IsNullOrWhiteSpace(smsInfo.User))
						request.Credentials = new NetworkCredential(smsInfo.User, smsInfo.Password);

					HttpWebResponse response = (HttpWebResponse) request.GetResponse();
					
					string responseText = string.Empty;
					
					using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
						responseText = streamReader.ReadToEnd();
					
					CheckSmsTMobileResponse(responseText);
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(32120002, 32120002, ThisAssembly, err);
				
				throw err;
			}
		}
		
		/// <summary>
		/// Takes the text of the first title element, ignoring case, and requires it to equal "200
		/// OK" ignoring case. Leading whitespace inside the tag is skipped by \s*, so
		/// "&lt;title&gt; 200 ok&lt;/title&gt;" passes. A missing or blank title is a separate
		/// error.
		/// </summary>
		private void CheckSmsTMobileResponse(string response)
		{
			try
			{
				string code = Regex.Match(response, @"\<title\b[^>]*\>\s*(?<Title>[\s\S]*?)\</title\>", RegexOptions.IgnoreCase).Groups[@"Title"].Value;
				
				if (string.IsNullOrWhiteSpace(code))
					throw new GException(32120003, 32120003, ThisAssembly);
				
				if (string.Compare(code, "200 OK", true) != 0)
					throw new GException(32120004, 32120004, ThisAssembly);
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(32120005, 32120005, ThisAssembly, err);

				throw err;
			}
		}


		/// <summary>
		/// Builds a single MM7 submit request holding every recipient, so one call covers all
		/// numbers, unlike the per-number loops of the other senders. smsInfo.User and
		/// smsInfo.Password are carried as VASPID and VASID, not as HTTP credentials.
		/// </summary>
		private void SendToSmsGalrotro(string message, IGSmsInfo smsInfo)
		{
			try
			{
				transactionIDType galrotrotransactionIDType = new transactionIDType();
				galrotrotransactionIDType.mustUnderstand = false;
				galrotrotransactionIDType.Value = @"1111";

				submitReqType galrotroSubmitReq = new submitReqType();
				galrotroSubmitReq.MM7Version = versionType.Item550extended;

				senderIDType galrotroSenderIDType = new senderIDType();
				galrotroSenderIDType.VASPID = smsInfo.User;
				galrotroSenderIDType.VASID = smsInfo.Password;
				addressTypeNumber galrotroDeafultSenderAdressTypeNumber = new addressTypeNumber();
				galrotroDeafultSenderAdressTypeNumber.displayOnly = false;
				galrotroDeafultSenderAdressTypeNumber.Value = @"+420700000001";
				addressType galrotroSenderAdressType = new addressType();
				galrotroSenderAdressType.Item = galrotroDeafultSenderAdressTypeNumber;
				galrotroSenderIDType.SenderAddress = galrotroSenderAdressType;
				galrotroSubmitReq.SenderIdentification = galrotroSenderIDType;

				List<addressTypeNumber> galrotroIndividualRecipientAdressTypeNumberList = new List<addressTypeNumber>();
				foreach (string phoneNumber in smsInfo.To)
				{
					addressTypeNumber galrotroIndividualRecipientAdressTypeNumber = new addressTypeNumber();
					galrotroIndividualRecipientAdressTypeNumber.displayOnly = false;
					// Prefix completion here uses smsInfo.SmsNumberOfDigits, whereas the O2
					// senders use smsInfo.To.NumberOfDigits.
					galrotroIndividualRecipientAdressTypeNumber.Value = DoplnPrefixKdyzNeni(phoneNumber, smsInfo.To.InternationalPrefix, smsInfo.SmsNumberOfDigits);
					galrotroIndividualRecipientAdressTypeNumberList.Add(galrotroIndividualRecipientAdressTypeNumber);
				}

				List<multiAddressType> galrotroMultiRecipientAdressTypeList = new List<multiAddressType>();
				multiAddressType galrotroMultiRecipientAdressType = new multiAddressType();
				galrotroMultiRecipientAdressType.Items = galrotroIndividualRecipientAdressTypeNumberList.ToArray(); ;
				galrotroMultiRecipientAdressTypeList.Add(galrotroMultiRecipientAdressType);

				recipientsType galrotroReceivers = new recipientsType();
				galrotroReceivers.Items = galrotroMultiRecipientAdressTypeList.ToArray();
				galrotroSubmitReq.Recipients = galrotroReceivers;

				galrotroSubmitReq.DeliveryReport = true;

				galrotroSubmitReq.Subject = @"Telvovio";

				chargedPartyType galrotroChargedParty = chargedPartyType.Sender;

				galrotroSubmitReq.ChargedParty = galrotroChargedParty;

				messageExtraDataType galrotroMessageExtraData = new messageExtraDataType();
				List<elementType> galrotroMessageExtraDataElementList = new List<elementType>();

				elementType galrotroMessageExtraDataElementSmsText = new elementType()
				{
					key = @"SMSText",
					value = message,
				};
				galrotroMessageExtraDataElementList.Add(galrotroMessageExtraDataElementSmsText);

				elementType galrotroMessageExtraDataElementMessageTechnology = new elementType()
				{
					key = @"MessageTechnology",
					value = @"SMS",
				};
				galrotroMessageExtraDataElementList.Add(galrotroMessageExtraDataElementMessageTechnology);

				galrotroMessageExtraData.element = galrotroMessageExtraDataElementList.ToArray();

				galrotroSubmitReq.MessageExtraData = galrotroMessageExtraData;

				submitRspType galrotroSubmitRsp = new submitRspType();

				// The transaction ID is passed by ref, so the client call can replace it; the
				// client is created and disposed for each send.
				using (MM7AdapterPortTypeClient galrotroClient = new MM7AdapterPortTypeClient())
					galrotroClient.SubmitReq(ref galrotrotransactionIDType, galrotroSubmitReq, out galrotroSubmitRsp);

				CheckSmsGalrotroResponse(galrotroSubmitRsp);
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(31924001, 31922001, ThisAssembly, err);
				
				throw err;
			}
		}

		/// <summary>
		/// Accepts only the status code "1000"; a null response, status, or blank code fails the
		/// same way.
		/// </summary>
		private void CheckSmsGalrotroResponse(submitRspType response)
		{
			try
			{
				if (response == null || response.Status == null || response.Status.StatusCode == null || string.IsNullOrWhiteSpace(response.Status.StatusCode) ||
					response.Status.StatusCode != @"1000")
				{
					throw new GException(31924002, 31922002, ThisAssembly);
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(31924006, 32120005, ThisAssembly, err);

				throw err;
			}
		}

		/// <summary>
		/// Sends one request per recipient, each through a freshly created and disposed client, and
		/// checks each reply before moving on. A failure stops the remaining sends.
		/// </summary>
		private void SendToSmsO2Simple(string message, IGSmsInfo smsInfo)
		{
			try
			{
				GString response = @"";
				foreach (string phoneNumber in smsInfo.To)
				{
					GString destination = @"";
					destination = DoplnPrefixKdyzNeni(phoneNumber, smsInfo.To.InternationalPrefix, smsInfo.To.NumberOfDigits);

					using (SimpleSmsGwClient o2simpleClient = new SimpleSmsGwClient())
						response = o2simpleClient.sendSms(@"YOUR_BA_ID", message, destination, @"+420700000001", 0, @"3", false);

					CheckSmsO2SimpleResponse(response);
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(31924010, 31922003, ThisAssembly, err);

				throw err;
			}
		}

		/// <summary>
		/// Only the exact reply "SUCCESS" is accepted.
		/// </summary>
		private void CheckSmsO2SimpleResponse(GString response)
		{
			try
			{
				if (response == null || string.IsNullOrWhiteSpace(response) || response != @"SUCCESS")
				{
					throw new GException(31924011, 31922003, ThisAssembly);
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(31924012, 32120005, ThisAssembly, err);

				throw err;
			}
		}

		/// <summary>
		/// Creates one TextSms per recipient inside a MessageContainer. Each reply is checked
		/// before the next number is sent.
		/// </summary>
		private void SendToSmsO2(string message, IGSmsInfo smsInfo)
		{
			try
			{
				foreach (string phoneNumber in smsInfo.To)
				{
					GString destination = @"";
					destination = DoplnPrefixKdyzNeni(phoneNumber, smsInfo.To.InternationalPrefix, smsInfo.To.NumberOfDigits);

					TextSms sms = new TextSms();
					sms.baID = @"YOUR_BA_ID";
					sms.fromNumber = @"+420700000001";
					sms.toNumber = destination;
					sms.validityPeriod = 0;
					sms.intruder = false;
					sms.priority = @"3";

					MessageContainer container = new MessageContainer();
					container.textSms = sms;

					Response resp = new Response();

					using (PPGwClient o2Client = new PPGwClient())
						resp = o2Client.send(container);

					CheckSmsO2Response(resp);
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(31924013, 31922003, ThisAssembly, err);

				throw err;
			}
		}

		/// <summary>
		/// The reply's code must be exactly "SUCCESS"; a null reply or a blank code is rejected.
		/// </summary>
		private void CheckSmsO2Response(Response response)
		{
			try
			{
				if (response == null || response.code == null || string.IsNullOrWhiteSpace(response.code) || response.code != @"SUCCESS")
				{
					throw new GException(31924014, 31922003, ThisAssembly);
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(31924015, 32120005, ThisAssembly, err);

				throw err;
			}
		}

		/// <summary>
		/// Sends all recipients in one POST whose body is the message on its first line, followed
		/// by the recipient list joined with line breaks. Line breaks inside the message are turned
		/// into spaces so they cannot be taken for recipients.
		/// </summary>
		private void SendToSmsInfokanal(string message, IGSmsInfo smsInfo)
		{
			try
			{
				// The cut to 765 characters happens before encoding, so the byte count can be
				// higher when the text has multi-byte characters.
				if (message.Length > 765)
				{
					message = message.Substring(0, 765);
				}
				
				byte[] byteArray = Encoding.UTF8.GetBytes(message.Replace(Environment.NewLine, " ") + Environment.NewLine + smsInfo.To.ToString(Environment.NewLine));
				
				HttpWebRequest request = (HttpWebRequest) GServiceCatalog.Mediate<IGHttpClientFactory>()?.CreateWebRequest(smsInfo.Url);
				
				if (request == null)
					throw new GException(23200813, 23200812, ThisAssembly);
				
				request.Method = "POST";
				request.ContentType = "text/xml; charset=utf-8";
				// ContentLength is the UTF-8 byte count, not the character count; the two differ
				// for text with diacritics.
				request.ContentLength = byteArray.Length;
				request.Credentials = new NetworkCredential(smsInfo.User, smsInfo.Password);
				
				using (Stream datastream = request.GetRequestStream())
				{
					datastream.Write(byteArray, 0, byteArray.Length);
				}
				
				HttpWebResponse response = (HttpWebResponse) request.GetResponse();
				
				string responseText = string.Empty;
				
				using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
					responseText = streamReader.ReadToEnd();
				
				CheckSmsInfokanalResponse(responseText);
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(23200342, ThisAssembly, err);
				
				throw err;
			}
		}

		/// <summary>
		/// Requires a status attribute on the api-resp root equal to "ok" ignoring case. Otherwise
		/// each message element's text and code attribute are collected into the error text, with
		/// the heading added only once, before the first message. Malformed XML throws from LoadXml
		/// and is wrapped.
		/// </summary>
		private void CheckSmsInfokanalResponse(string response)
		{
			try
			{
				XmlDocument xmlResp = new XmlDocument();
				// With no resolver, external DTDs and entities in the reply are not fetched.
				xmlResp.XmlResolver = null;
				xmlResp.LoadXml(response);
				
				XmlAttribute respAttribute = xmlResp.SelectSingleNode("/api-resp/@status") as XmlAttribute;
				
				if (respAttribute == null)
					throw new GException(23200343, ThisAssembly);
				
				if (string.Compare(respAttribute.Value, "ok", true) != 0)
				{
					XmlAttribute messageAttribute = null;
					XmlNodeList messageNodes = xmlResp.SelectNodes("/api-resp/messages/message");
					StringBuilder errorMessage = new StringBuilder();
					
					foreach (XmlNode messageNode in messageNodes)
					{
						messageAttribute = messageNode.Attributes["code"];

						if (errorMessage.Length == 0)
						{
							errorMessage.Append(Environment.NewLine);
							errorMessage.Append(Environment.NewLine);
							errorMessage.Append(GResources.GetResourceText(ThisAssembly, 23230025, true));
						}
						
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(GResources.GetResourceText(ThisAssembly, 23230026, messageNode.InnerText, messageAttribute == null ? string.Empty : messageAttribute.Value));
					}
					
					throw new GException(23200344, ThisAssembly, errorMessage.ToString());
				}
			}
			catch (Exception err)
			{
				if (!(err is GException))
					err = new GException(23200345, ThisAssembly, err);
				
				throw err;
			}
		}

		/// <summary>
		/// Reads the version from fixed positions of the trimmed input and only accepts inputs of
		/// 12 or 13 characters. Example: a 12-character input gives verze from characters 0–2,
		/// subVerze from 6–8 and revize from 10–11; with 13 characters revize takes 10–12. If any
		/// part yields int.MinValue, the result is false.
		/// </summary>
		private bool ParseDbVersion(string input, out int verze, out int subVerze, out int revize)
		{
			verze = int.MinValue;
			subVerze = int.MinValue;
			revize = int.MinValue;

			string str = input == null ? string.Empty : input.Trim();
			input = str;

			if (str.Length > 11 && input.Length < 14)
			{
                verze = GCommon.Parse(input.Substring(0, 3), int.MinValue);
                subVerze = GCommon.Parse(input.Substring(6, 3), int.MinValue);
                revize = GCommon.Parse(input.Substring(10, input.Length == 12 ? 2 : 3), int.MinValue);
			}

			return verze > int.MinValue && subVerze > int.MinValue && revize > int.MinValue;
		}
		
		/// <summary>
		/// Sends the SMS as one e-mail per recipient, built from the EmailTo template, with
		/// diacritics removed from the text. Any failure is wrapped together with the last address
		/// computed, and earlier recipients have already been mailed.
		/// </summary>
		private void SendToSmsEmail(string message, IGSmsInfo smsInfo)
		{
			string emailTo = string.Empty;
			
			try
			{
				foreach (string phoneNumber in smsInfo.To)
				{
					emailTo = smsInfo.EmailTo.Replace(@"{prefix}", smsInfo.To.InternationalPrefix);
					// {phone} is the number with as many leading characters removed as the prefix
					// has. Example: prefix "+420", number "+420601000000", template
					// "{prefix}-{phone}" gives "+420-601000000".
					emailTo = emailTo.Replace(@"{phone}", phoneNumber.Substring(smsInfo.To.InternationalPrefix.Length));
					
					// A +420 number whose fifth character is not 6 or 7 is rejected before its
					// mail is sent.
					if (phoneNumber.StartsWith("+420") && !phoneNumber[4].In('6', '7'))
						throw new GException(23200792, ThisAssembly);
					
					ServerContext.SendMail(@"SMS to " + phoneNumber, GCommon.RemoveDiacritics(message), GMailInfo.GetMailAddress(emailTo));
				}
			}
			catch (Exception err)
			{
				throw new GException(23200791, ThisAssembly, err, emailTo);
			}
		}

		/// <summary>
		/// Leaves the number unchanged if it already contains the prefix anywhere or is longer than
		/// numberOfDigits; otherwise prepends the prefix. Example: prefix "+420" with 9 digits
		/// turns "601000000" into "+420601000000", while "00420601000000" (14 characters) is kept
		/// as it is.
		/// </summary>
		private string DoplnPrefixKdyzNeni(string cislo, string prefix, int numberOfDigits)
		{
			string result = "";

			if (cislo.Contains(prefix) || cislo.Length > numberOfDigits)
			{
				result = cislo;
			}
			else
			{
				result = prefix + cislo;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true when no expected SID is stored for the user, or when it matches the
		/// directory SID ignoring case. On a mismatch, writes an error record and a transaction
		/// protocol listing the login, expected SID and actual SID, then returns false.
		/// </summary>
		public bool CheckDomainSid(GDatabase database, int logPorCislo, string ixsAus, string user)
		{
			try
			{
				if (database == null)
					throw new GArgumentNullException(23200584, nameof(database));
				// The user name is trimmed in place, so all later lookups and protocol entries use
				// the trimmed form.
				if ((user = (user == null) ? string.Empty : user.Trim()) == string.Empty)
					throw new GArgumentNullException(23200585, nameof(user));
				
				string expectedDomainSid = GetExpectedDomainSid(database, user);
				
				if (expectedDomainSid != string.Empty)
				{
					// GetDomainSid throws when the directory has no SID for the user, and that
					// error is wrapped below instead of counting as a mismatch.
					string actualDomainSid = GetDomainSid(user);
					
					if (string.Compare(expectedDomainSid, actualDomainSid, true) != 0)
					{
						GInt32 lfkPorCislo = null;
						
						ServerContext.RunSpErr(database, logPorCislo, 999990, GInt32.Null, GInt32.Null, GString.Null, GResources.GetResourceText(ThisAssembly, 23230054, user), GString.Null, GString.Null, 7150, out lfkPorCislo);
						
						List<GTransactionProtocolItem> protocolItemList = new List<GTransactionProtocolItem>();
						protocolItemList.Add(new GTransactionProtocolItem(@"login", GResources.GetResourceText(ThisAssembly, 23230055, true), user, user));
						protocolItemList.Add(new GTransactionProtocolItem(@"login_sid", GResources.GetResourceText(ThisAssembly, 23230056, true), expectedDomainSid, expectedDomainSid));
						protocolItemList.Add(new GTransactionProtocolItem(@"domain_sid", GResources.GetResourceText(ThisAssembly, 23230057, true), actualDomainSid, actualDomainSid));
						
 						new GTransactionProtocol().Write(database, true, logPorCislo, ixsAus, @"Gin.ginsref.login_sid", GResources.GetResourceText(ThisAssembly, 23230058, user), 13003, null, null, null, null, null, null, null, protocolItemList.ToArray());
						
						return false;
					}
				}
				
				return true;
			}
			catch (Exception err)
			{
				throw new GException(23200583, ThisAssembly, err);
			}
		}
		
		/// <summary>
		/// Looks up active rows by the lowercased login in login_name first, and in login_name2
		/// only when the first SID is blank. The result is trimmed, so an empty string means no
		/// expected SID.
		/// </summary>
		private string GetExpectedDomainSid(GDatabase database, string user)
		{
			try
			{
				GString expectedDomainSid = new GString(254);
				
				database.SQL.SelectImmediate(@"SELECT login_sid FROM vas.ginsref WHERE login_name=? AND aktivita=100", new IGDbType[] { new GString(user.ToLower()) }, new IGDbType[] { expectedDomainSid });
				
				if (expectedDomainSid.IsNullOrWhiteSpace)
					database.SQL.SelectImmediate(@"SELECT login_sid2 FROM vas.ginsref WHERE login_name2=? AND aktivita=100", new IGDbType[] { new GString(user.ToLower()) }, new IGDbType[] { expectedDomainSid });
				
				return expectedDomainSid.BaseValueTrimmed;
			}
			catch (Exception err)
			{
				throw new GException(23200586, ThisAssembly, err);
			}
		}
		
		public static string GetDomainSid(string user)
		{
			string domainSid = string.Empty;
			
			try
			{
				user = (user == null) ? string.Empty : user.Trim();
				
				if (user != string.Empty)
				{
					int i = user.IndexOf('\\');
					
					UserPrincipal up = UserPrincipal.FindByIdentity((i > 0) ? new PrincipalContext(ContextType.Domain, user.Substring(0, i)) : new PrincipalContext(ContextType.Domain), user);
					
					if (up != null)
						domainSid = up.Sid.ToString().Trim();
				}
			}
			catch (Exception err)
			{
				throw new GException(23200587, ThisAssembly, err);
			}
			
			// This check sits outside the try, so a user that is empty or not found raises this
			// error carrying the user name and is not wrapped as a lookup failure.
			if (string.IsNullOrEmpty(domainSid))
				throw new GException(23200588, ThisAssembly, user);
			
			return domainSid;
		}
		#endregion
	}
}
