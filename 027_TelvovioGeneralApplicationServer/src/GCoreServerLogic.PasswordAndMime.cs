/*
 * Covers the account-maintenance side of the server logic: password-expiry bookkeeping,
 * change-password checks and logging, external-user password rows, outgoing mail and public-user
 * registration through stored procedures. Password changes share the fields m_gdtPasswordExpires
 * and m_gnChangePasswordStatus. SetPasswordExpiration, TestPasswordChange and the catch blocks
 * fill them, and LogChangePassword writes them into vas.ginlpwd. External-user work runs as a test
 * method that sets m_eChangeExternalUserPasswordStatus and throws on a bad state, then a write
 * method that commits. SendMail validates its input and hands it to CreateMimeMail, which builds
 * the MIME message, before passing that message to the mail sender.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Net.Http.Headers;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.Protocols;
using System.Web;
using System.Web.Security;
using Microsoft.Win32;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.Diagnostics;
using Telvovio.Support.Auth;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
//using Telvovio.Support.EvaluationEngine.Expressions;
//using Telvovio.Support.EvaluationEngine.Expressions.BinaryExpressions;
//using Telvovio.Support.EvaluationEngine.Expressions.TerminalExpressions;
//using Telvovio.Support.EvaluationEngine.Expressions.UnaryExpressions;
//using Telvovio.Support.EvaluationEngine.TerminalExpressions;
using Telvovio.Support.ScriptEngine;
//using Telvovio.Support.ScriptEngine.Dependencies;
//using Telvovio.Support.ScriptEngine.Language;
using Telvovio.Security.Service;
using Telvovio.Ginis.DbModel;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ServiceModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Microsoft.SqlServer.Server;
using System.Xml.XPath;
using Telvovio.General;
using System.Runtime.CompilerServices;
using NLog.Targets;
using System.Net.WebSockets;
using System.ServiceModel.Channels;
using Newtonsoft.Json.Linq;

namespace Telvovio.General.ApplicationServer
{
	public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
	{
		#region GCoreServerLogic members

		#region SetPasswordExpiration

		/// <summary>
		/// Computes the expiry and stores it on the vas.ginsref row for the current session's
		/// ixs_ref. primaryLogin chooses the column: true writes dat_exp, false writes dat_exp2,
		/// and null writes both, each only where its login-name column equals the current user in
		/// lower case.
		/// </summary>
		private void SetPasswordExpiration(bool? primaryLogin = true)
		{
			// On failure the status field is set to 4, and LogChangePassword can later record that
			// value as the outcome.
			try
			{
				// Kept in a field, so LogChangePassword writes the same expiry that was stored
				// here.
				m_gdtPasswordExpires = GetPasswordExpiration();

				// With an unknown login type, both updates run, but each matches only the row
				// whose login_name or login_name2 equals the user. So only the matching column
				// changes, or both if the name appears in both.
				if (!primaryLogin.HasValue) // unknown type of login
				{
					GString loginName = new GString(LoginInfo.User.BaseValueTrimmed.ToLower());
					Database.SQL.Execute("UPDATE vas.ginsref SET dat_exp=? WHERE ixs_ref=? AND login_name = ?" ,
						m_gdtPasswordExpires, SessionInfo.IxsRef,loginName);
					Database.SQL.Execute("UPDATE vas.ginsref SET dat_exp2=? WHERE ixs_ref=? AND login_name2 = ?" ,
						m_gdtPasswordExpires, SessionInfo.IxsRef,loginName);
				}
				else if (primaryLogin.Value) // primary login
				{ Database.SQL.Execute("UPDATE vas.ginsref SET dat_exp=? WHERE ixs_ref=?" , m_gdtPasswordExpires, SessionInfo.IxsRef); }
				else // secondary login
				{ Database.SQL.Execute("UPDATE vas.ginsref SET dat_exp2=? WHERE ixs_ref=?" , m_gdtPasswordExpires, SessionInfo.IxsRef); }

				// Both updates in the null case share this single commit, so they succeed or roll
				// back together.
				Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				m_gnChangePasswordStatus = new GInt16(4);

				// A GException thrown by GetPasswordExpiration passes through unchanged. Any other
				// error is wrapped.
				if (!(e is GException))
					e = new GException(ExceptionIds.Id_23200132, ThisAssembly, e);

				throw e;
			}
		}
		#endregion

		#region GetPasswordExpiration

		/// <summary>
		/// Reads the account's day count poc_dni_exp together with the database's current time in
		/// one query, so the expiry follows the server clock and not the application host's clock.
		/// </summary>
		private GDateTime GetPasswordExpiration()
		{
			GInt16 nPoc_dni_exp = new GInt16();
			// The same object receives the database time and then becomes the result, so it is
			// returned as null when no expiry applies.
			GDateTime dtDatExp = new GDateTime();
			try
			{
				Database.SQL.SelectImmediate(
					"SELECT ginsref.poc_dni_exp," + Database.DBConst.Sysdate + " FROM vas.ginsref ginsref WHERE ginsref.ixs_ref=?" ,
					new IGDbType[] {SessionInfo.IxsRef}, new IGDbType[]{nPoc_dni_exp,dtDatExp});

				// A null, zero or negative day count means the password does not expire, and the
				// caller stores a null date. For example, with poc_dni_exp = 90 the result is the
				// database time plus 90 days.
				if (nPoc_dni_exp.IsNull || nPoc_dni_exp.Value < 1)
					dtDatExp.IsNull = true;
				else
					// get Date + no. of days = convert to date time
					dtDatExp.Value = (dtDatExp.Value + new TimeSpan(nPoc_dni_exp.Value,0,0,0));

				return dtDatExp;
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200131, ThisAssembly, e);
			}
		}
		#endregion

		#region LogChangePassword

		/// <summary>
		/// Writes one audit row per change attempt. Its failures are rolled back and swallowed, so
		/// logging never turns a finished password change into an error.
		/// </summary>
		private void LogChangePassword()
		{
			// log the change
			GInt16 nTypeLogin = new GInt16(0);
			// typ_login stays 0 unless the user is found as the secondary login (login_name2) of
			// the session's ixs_ref, in which case it becomes 2. A failed lookup keeps 0.
			try
			{
				GString loginName = new GString(LoginInfo.User.BaseValueTrimmed.ToLower());
				if (Database.SQL.SelectCount(
                    "SELECT Count(*) FROM vas.ginsref ginsref WHERE ginsref.ixs_ref=? AND login_name2=?" ,
					SessionInfo.IxsRef, loginName) 
                    == 1)
					nTypeLogin = new GInt16(2);
			}
			catch { }
			try
			{
				// Both fields may never have been set if the change failed early. Defaults give a
				// null expiry and status 0 so the insert still has values.
				if (m_gdtPasswordExpires == null)
					m_gdtPasswordExpires = new GDateTime();
				if (m_gnChangePasswordStatus == null)
					m_gnChangePasswordStatus = new GInt16(0);

				// dat_zmena takes the database's own time. If the session has no IxsZmp, a fixed
				// identifier is written as zmenu_prov.
				Database.SQL.Execute(
					"INSERT INTO vas.ginlpwd(ixs_ref,login_name,dat_exp,faze,typ_akce_pwd,uspech_pwd,dat_zmena,zmenu_prov,typ_login) " +
					"VALUES (?,?,?,?,?,?," + Database.DBConst.Sysdate + ",?,?)" ,
					SessionInfo.IxsRef, LoginInfo.User, m_gdtPasswordExpires, ApplicationInfo.Faze,
					new GInt16(10), m_gnChangePasswordStatus, SessionInfo.IxsZmp.IsNull ? new GString("0000SZ000007") : SessionInfo.IxsZmp, nTypeLogin);

				Database.Commit();
			}
			catch { Database.Rollback(); }
		}
		#endregion

		#region TestPasswordChange

		/// <summary>
		/// Proves the new password by opening a second connection as the current user with it. The
		/// session's stored password is replaced only after that connection succeeds.
		/// </summary>
		private void TestPasswordChange(string newPassword)
		{
			GDatabase appDb = null;
			try
			{
				GSecureString securePasswd = new GSecureString(newPassword);
				// The clone leaves the session's own connection alone, so a wrong password cannot
				// disturb it.
				appDb = Database.CloneDatabase(LoginInfo.User.BaseValueTrimmed, securePasswd, false);
				if (!appDb.Connected)
					appDb.Connect();

				LoginInfo.SecurePassword = securePasswd;
			}
			catch (Exception e)
			{
				// Status 6 marks this failure for LogChangePassword before the wrapped error goes
				// up.
				m_gnChangePasswordStatus = new GInt16(6);
				throw new GException(ExceptionIds.Id_23200134, ThisAssembly, e);
			}
			finally
			{
				// The probe connection is always closed, and errors while disconnecting are
				// ignored so they cannot hide the real result.
				if (appDb != null && appDb.Connected)
				{
					try { appDb.Disconnect(false); }
					catch { }
				}
			}
		}
		#endregion

		#region GetChangePasswordScript

		/// <summary>
		/// Returns the zmenaa value from vas.ginscfd, read into a 50-character buffer and trimmed
		/// of padding.
		/// </summary>
		string GetChangePasswordScript()
		{
			GString chauth = new GString(50);
			try
			{
				Database.SQL.SelectImmediate("SELECT ginscfd.zmenaa FROM vas.ginscfd ginscfd" , new IGDbType[]{chauth});
				return chauth.BaseValueTrimmed;
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200136, ThisAssembly, e);
			}
		}
		#endregion

		#region GetOneShotTicket

		/// <summary>
		/// Issues a ticket for the session's LogPorCislo. Public web users get the fixed public
		/// login and all others get the database user resolved from LoginInfo. The ticket type
		/// output is discarded.
		/// </summary>
		private IGTicket GetOneShotTicket(out string ldb, out string pdb)
		{
			string type = string.Empty;
			try
			{ 
				return GetOneShotTicket(Database, SessionInfo.LogPorCislo.BaseValue,
					(LoginInfo.AuthenticationType == GCommon.AuthenticationType.PublicWebUser)
					? GApplicationCommon.PublicUserLogin
					: GAuthorizationProvider.ObtainDatabaseUser(Database, LoginInfo),
					0,
					out ldb, out pdb, out type);
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200194, ThisAssembly, e);
			}
			finally
			{
				// The database is closed in finally, so it is released on success and on failure
				// alike.
				CloseDatabase();
			}
		}
		#endregion

		#region TestDatabaseVersion

		/// <summary>
		/// Fills in the database side of the comparison from SessionInfo. A missing session gives
		/// int.MinValue for every part.
		/// </summary>
		private bool TestDatabaseVersion(int verze, int subVerze, int revize)
		{
			int databaseVerze  = (SessionInfo == null) ? int.MinValue : SessionInfo.VerzeDb.BaseValue;
			int databaseSubver = (SessionInfo == null) ? int.MinValue : SessionInfo.SubVerzeDb.BaseValue;
			// Passing int.MinValue as revize also sets the database revision to int.MinValue, so
			// the two revision values compared are equal.
			int databaseRevize = (revize == int.MinValue || SessionInfo == null) ? int.MinValue : SessionInfo.RevizeAdz.BaseValue;

			return TestDatabaseVersion(databaseVerze, databaseSubver, databaseRevize, verze, subVerze, revize);
		}
		#endregion

		#region SendMail

		/// <summary>
		/// Validates the request, removes blacklisted recipients, builds the MIME message, adds
		/// optional signing settings and sends it. Every failure, including these checks, comes out
		/// wrapped in one exception that carries the send method's name.
		/// </summary>
		private void SendMail(string subject, string message, Telvovio.General.ApplicationInterface.IGMailInfo mailInfo,
			string[] attachementNames, System.IO.Stream[] streamAttachements, byte[][] arrayOfBytesAttachements)
		{
			try
			{
				if (mailInfo == null)
					throw new GArgumentNullException(ExceptionIds.Id_23200231);

				if (mailInfo.Method == GCommon.SendMailMethod.None)
					throw new GException(ExceptionIds.Id_23200232, ThisAssembly);

				if (mailInfo.Server == null)
					throw new GException(ExceptionIds.Id_23200233, ThisAssembly);

				if (mailInfo.From == null)
					throw new GException(ExceptionIds.Id_23200234, ThisAssembly);

				if (mailInfo.To == null || mailInfo.To.Count < 1)
					throw new GException(ExceptionIds.Id_23200235, ThisAssembly);

				// Attachment names pair by index with one source. If streams are given, their
				// count must match the names. Otherwise, if byte arrays are given, their count
				// must match. Otherwise each non-blank name is a file path that must exist.
				if (attachementNames != null)
				{
					if (streamAttachements != null)
					{
						if (streamAttachements.Length != attachementNames.Length)
							throw new GException(ExceptionIds.Id_23200260, ThisAssembly);
					}
					else if (arrayOfBytesAttachements != null)
					{
						if (arrayOfBytesAttachements.Length != attachementNames.Length)
							throw new GException(ExceptionIds.Id_23200261, ExceptionIds.Id_23200260, ThisAssembly);
					}
					else
					{ 
						foreach (string aFile in attachementNames)
						{
							if (aFile != null && aFile.Trim() != string.Empty)
							{
								if (!File.Exists(Path.GetFullPath(aFile)))
									throw new GException(ExceptionIds.Id_23200236, ThisAssembly, Path.GetFullPath(aFile));
							}
						}
					}
				}

				// The blacklist can remove every recipient, so the recipient check is repeated
				// afterwards with its own error.
				mailInfo = GMailInfo.ApplyBlackList(mailInfo);

				if (mailInfo.To == null || mailInfo.To.Count < 1)
					throw new GException(ExceptionIds.Id_23200663, ThisAssembly);

				Telvovio.Support.Mail.GMimeBuilder mailBuilder = CreateMimeMail(subject, message, mailInfo,
					attachementNames, streamAttachements, arrayOfBytesAttachements);

				Telvovio.Support.Mail.GMailSignatureConfig signatureMailConfig = null;
				// Signing needs a known hash algorithm and at least one certificate identifier. A
				// serial number and a thumbprint are each copied only when non-empty.
				if (mailInfo.Sign)
				{
					if (mailInfo.HashAlgorithm == GHashAlgEnum.Unknown)
						throw new GException(ExceptionIds.Id_23200358, ThisAssembly);

					if (mailInfo.CertificateSerialNo == string.Empty && mailInfo.CertificateThumbprint == string.Empty)
						throw new GException(ExceptionIds.Id_23200359, ThisAssembly);

					signatureMailConfig = new Telvovio.Support.Mail.GMailSignatureConfig();
					signatureMailConfig.DoSignMail = mailInfo.Sign;
					if (mailInfo.CertificateSerialNo != string.Empty)
						signatureMailConfig.CertId = mailInfo.CertificateSerialNo;
					if (mailInfo.CertificateThumbprint != string.Empty)
						signatureMailConfig.CertFingerPrint = mailInfo.CertificateThumbprint;
					// These are direct enum casts, so the mail-info enums and the signing-library
					// enums must keep matching numeric values.
					signatureMailConfig.HashAlg = (GSecServiceCommon.HashAlgEnum)mailInfo.HashAlgorithm;
					signatureMailConfig.StorageAccess = (GCertStoreStorageAccessType)mailInfo.StoreLocation;
					signatureMailConfig.StoreId = (GCertStoreIdEnum)mailInfo.StoreName;
					signatureMailConfig.UseNetCriptography = mailInfo.NetCryptography;
				}

				Telvovio.Support.Mail.GMailSenderConfig senderConfig = new Telvovio.Support.Mail.GMailSenderConfig(mailInfo);

				// Maps the request's send method onto the sender type. Any unlisted method leaves
				// the sender type as the config constructor set it. None cannot reach here because
				// it was rejected above.
				switch (mailInfo.Method)
				{
					case GCommon.SendMailMethod.SMTP:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.SMTP;
						break;

					case GCommon.SendMailMethod.SendGridSMTP:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.SendGridSMTP;
						break;

					case GCommon.SendMailMethod.MAPI:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.MAPI;
						break;

					case GCommon.SendMailMethod.MAPIHWND:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.MAPIHWND;
						break;

					case GCommon.SendMailMethod.MAPINoProfile:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.MAPINoProfile;
						break;

					case GCommon.SendMailMethod.MAPIEWS:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.MAPIEWS;
						break;

					case GCommon.SendMailMethod.Csomo365:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.CSOMO365;
						break;

					case GCommon.SendMailMethod.PostmarkSMTP:
						senderConfig.SenderType = Telvovio.Support.Mail.GMailSenderConfig.SenderTypeEnum.PostmarkSMTP;
						break;
					default:
						break;
				}

				senderConfig.Server = mailInfo.Server;
				senderConfig.Port = mailInfo.Port;
				senderConfig.User = mailInfo.User;
				senderConfig.Password = mailInfo.Password;
				senderConfig.MapiProfile = mailInfo.Profile;
				senderConfig.Client = mailInfo.Client;
				senderConfig.MaxSize = mailInfo.MaxSize;
				senderConfig.SaveToSndFolder = mailInfo.SaveSent;
				// No window handle is passed from the server.
				senderConfig.Handle = IntPtr.Zero;
				senderConfig.UseDialog = mailInfo.UseDialog;
				senderConfig.UseSMTPSSL = mailInfo.UseSsl;
				senderConfig.UseSMTPTLS = mailInfo.UseTls;
				senderConfig.IxsOap = (GString)mailInfo.IxsOap;

				Telvovio.Support.Mail.GMailSender.SendMail(mailBuilder, senderConfig, signatureMailConfig, SessionInfo);
			}
			catch (Exception e)
			{
				// The original error becomes the inner exception.
				throw new GException(ExceptionIds.Id_23200238, ThisAssembly, e,
					(mailInfo == null) ? string.Empty : mailInfo.Method.ToString());
			}
		}
		/// <summary>
		/// Creates MIME Builder from given mail information
		/// </summary>
		/// <param name="subject">Mail subject</param>
		/// <param name="message">Mail text</param>
		/// <param name="mailInfo">Mail Info</param>
		/// <param name="attachementNames">Array of file names of attachements</param>
		/// <param name="streamAttachements">Array of streams for attachements</param>
		/// <param name="arrayOfBytesAttachements">Array of arrays of bytes of attachements</param>
		/// <returns>MIME Builder</returns>
		private Telvovio.Support.Mail.GMimeBuilder CreateMimeMail(string subject, string message,
			Telvovio.General.ApplicationInterface.IGMailInfo mailInfo,
			string[] attachementNames, System.IO.Stream[] streamAttachements,
			byte[][] arrayOfBytesAttachements)
		{
			// Reused for the body part, while attachments get their own part variable.
			Telvovio.Support.Mail.GPart oPart;

			try
			{ 
				// Uses the requested hash algorithm, or the application default when the request
				// leaves it Unknown.
				Telvovio.Support.Mail.GMimeBuilder mimeBuilder = new Telvovio.Support.Mail.GMimeBuilder(false,
					mailInfo.HashAlgorithm != GHashAlgEnum.Unknown ? mailInfo.HashAlgorithm : GApplicationCommon.DefaultHashAlgorithm,
					false);

				mimeBuilder.MailHeaders.From.Set(mailInfo.From.DisplayName, mailInfo.From.Address);

				foreach (MailAddress ma in mailInfo.To)
					mimeBuilder.MailHeaders.To.Add(ma.DisplayName, ma.Address);

				if (mailInfo.Cc != null)
				{
					foreach (MailAddress ma in mailInfo.Cc)
						mimeBuilder.MailHeaders.CC.Add(ma.DisplayName, ma.Address);
				}
						
				if (mailInfo.Bcc != null)
				{
					foreach (MailAddress ma in mailInfo.Bcc)
						mimeBuilder.MailHeaders.BCC.Add(ma.DisplayName, ma.Address);
				}
				// A null subject or message becomes empty, and trailing whitespace is trimmed from
				// both.
				mimeBuilder.MailHeaders.Subject = (subject == null) ? string.Empty : subject.TrimEnd();
				mimeBuilder.MailHeaders.Date = DateTime.Now;
				// High and Low map directly. Any other priority becomes Normal.
				if (mailInfo.Priority == MailPriority.High)
					mimeBuilder.MailHeaders.Priority = Telvovio.Support.Mail.GCommon.MailPriorityEnum.Hight;
				else if (mailInfo.Priority == MailPriority.Low)
					mimeBuilder.MailHeaders.Priority = Telvovio.Support.Mail.GCommon.MailPriorityEnum.Low;
				else
					mimeBuilder.MailHeaders.Priority = Telvovio.Support.Mail.GCommon.MailPriorityEnum.Normal;
				// A read receipt, when asked for, goes back to the From address.
				if (mailInfo.Confirm)
					mimeBuilder.MailHeaders.NotificationAddresss = new Telvovio.Support.Mail.GSingleAddress(mailInfo.From.DisplayName,
						mailInfo.From.Address, Telvovio.Support.Mail.GSingleAddress.AddressUssageEnum.Return);
				if (mailInfo.ReplyTo != null)
					mimeBuilder.MailHeaders.ReplyTo.Set(mailInfo.ReplyTo.DisplayName, mailInfo.ReplyTo.Address);

				// mail body
				oPart = new Telvovio.Support.Mail.GPart(Telvovio.Support.Mail.GCommon.PartType.Text);
				// The source encoding is set only when one is given, otherwise the part keeps its
				// own default. The same rule applies to each attachment below.
				if(mailInfo.Encoding != string.Empty)
					oPart.SourceEncoding = mailInfo.Encoding;


				oPart.AddString((message == null) ? string.Empty : message.TrimEnd());
				// HTML bodies get an HTML content type and Base64 transfer encoding. Other formats
				// keep the text part's defaults.
				if (mailInfo.Format == GCommon.MailFormat.HTML)
				{
					oPart.PartHeaders.ContentType = Telvovio.Support.Mail.GCommon.ContentTypeEnum.Html;
					oPart.PartHeaders.ContentTransferEncoding = Telvovio.Support.Mail.GCommon.ContentTransferEncodingEnum.Base64;
				}
				mimeBuilder.AddPart(oPart);

				if (attachementNames != null)
				{
					Telvovio.Support.Mail.GPart oPartAtt = null;
					// Index i ties each name to the same slot in the stream or byte array. Blank
					// or null names, and null stream or byte slots, are skipped without error. If
					// streams are given, the byte arrays are ignored.
					for (int i = 0; i < attachementNames.Length; i++)
					{
						if (attachementNames[i] != null && attachementNames[i].Trim() != string.Empty)
						{
							if (streamAttachements != null)
							{
								if (streamAttachements[i] != null)
								{
									oPartAtt = new Telvovio.Support.Mail.GPart(Telvovio.Support.Mail.GCommon.PartType.Attachment,
										attachementNames[i]);
										if(mailInfo.Encoding != string.Empty)
											oPartAtt.SourceEncoding = mailInfo.Encoding;

									oPartAtt.AddData(streamAttachements[i]);
									mimeBuilder.AddPart(oPartAtt);
								}
							}
							else if (arrayOfBytesAttachements != null)
							{
								if (arrayOfBytesAttachements[i] != null)
								{
									oPartAtt = new Telvovio.Support.Mail.GPart(Telvovio.Support.Mail.GCommon.PartType.Attachment,
										attachementNames[i]);

									if (mailInfo.Encoding != string.Empty)
										oPartAtt.SourceEncoding = mailInfo.Encoding;

									oPartAtt.AddData(arrayOfBytesAttachements[i]);
									mimeBuilder.AddPart(oPartAtt);
								}
							}
							else
							{
								// With no in-memory source, the name is a file path. Only its
								// file-name part labels the attachment, while the full path is
								// used to read the content.
								oPartAtt = new Telvovio.Support.Mail.GPart(Telvovio.Support.Mail.GCommon.PartType.Attachment,
									Path.GetFileName(attachementNames[i]));
								
								if (mailInfo.Encoding != string.Empty)
									oPartAtt.SourceEncoding = mailInfo.Encoding;

								oPartAtt.AddFile(Path.GetFullPath(attachementNames[i]));
								mimeBuilder.AddPart(oPartAtt);
							}
						}
					}
				}

                return mimeBuilder;
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200237, ThisAssembly, e);
			}
		}
		#endregion

		#region GetOperatingSystemName

		/// <summary>
		/// Falls back to a resource text if the OS details cannot be read, so callers always get a
		/// string.
		/// </summary>
		private string GetOperatingSystemName()
		{
			try { return new GOSInfo().FullName; }
			catch { return GResources.GetResourceText(ThisAssembly, 23230023, true); }
		}
		#endregion
		#region LogDebugMode

		/// <summary>
		/// Records a debug-mode entry through ServerContext.RunSpErr for the session's log number.
		/// The message combines the application revision, user, Windows login and computer name.
		/// Nothing is written unless all three info objects exist and LogPorCislo is positive.
		/// </summary>
		private void LogDebugMode()
		{
			try
			{
				if (ApplicationInfo != null && LoginInfo != null && SessionInfo != null 
					&& SessionInfo.LogPorCislo.BaseValue > 0)
				{
					GInt32 error = null;

					ServerContext.RunSpErr(Database, SessionInfo.LogPorCislo, new GInt32(999999), new GInt32(9999), GInt32.Null,
						new GString(string.Format("{0} {1} {2} {3}", ApplicationInfo.Revize.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed,
						LoginInfo.LoginWin.BaseValueTrimmed, LoginInfo.CompName.BaseValueTrimmed)),
						GString.New(GResources.GetResourceText(ThisAssembly, 23230037, true)),
						GString.Null, GString.Null, new GInt32(0), out error);
				}
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200374, ThisAssembly, e);
			}
			finally
			{
				// Closes the database whether the entry was written or skipped.
				CloseDatabase();
			}
		}
		#endregion

		#region Change External User Password

		/// <summary>
		/// Checks an external user's password change in order: the external subject ixsExt must be
		/// active, the login ldb must have an active vas.ginsppw row, and pdb must equal the stored
		/// value. The first failing check sets the status, and the switch then throws the matching
		/// error.
		/// </summary>
		private void TestChangeExternalUserPassword(GString ixsExt, GString ldb, GString pdb)
		{
			try
			{
				if (!Database.SQL.SelectImmediate(
						"SELECT aktivita FROM vas.intsext " +
						"WHERE ixs_ext = ? AND aktivita = 100",
					new IGDbType[1] { ixsExt }, new IGDbType[1] { new GInt16() }))
				{
					m_eChangeExternalUserPasswordStatus = ChangePasswordResult.ExternalSubjectNotValid;
				}
				else
				{
					GString oldPdb = new GString(254);
					if (!Database.SQL.SelectImmediate(
							"SELECT pdb FROM vas.ginsppw " +
							"WHERE ldb = ? AND aktivita = 100",
						new IGDbType[1] { ldb }, new IGDbType[1] { oldPdb }))
					{
						m_eChangeExternalUserPasswordStatus = ChangePasswordResult.ExternalUserNotValid;
					}
					else if (pdb != (GString)oldPdb.BaseValueTrimmed)
						m_eChangeExternalUserPasswordStatus = ChangePasswordResult.OldNotAccepted;
				}
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200476, ThisAssembly, e);
			}

			// When every check passes, the status field is not changed here.
			switch (m_eChangeExternalUserPasswordStatus)
			{
				case ChangePasswordResult.ExternalSubjectNotValid:
					throw new GException(ExceptionIds.Id_23200477, ThisAssembly);
				case ChangePasswordResult.ExternalUserNotValid:
					throw new GException(ExceptionIds.Id_23200478, ThisAssembly);
				case ChangePasswordResult.OldNotAccepted:
					throw new GException(ExceptionIds.Id_23200479, ThisAssembly);
				default:
					break;
			}
		}

		/// <summary>
		/// Replaces the stored pdb for ldb and records the change time and the session's IxsZmp.
		/// The status becomes Accepted only after the commit. On failure it is NewNotAccepted and
		/// the update is rolled back.
		/// </summary>
		private void ChangeExternalUserPassword(GString ldb, GString pdb)
		{
			try
			{
				Database.SQL.Execute(
					"UPDATE vas.ginsppw SET pdb = ?, dat_zmena = " +
						Database.DBConst.Sysdate + " ," +
						"zmenu_prov = ? WHERE ldb = ?",
					pdb, SessionInfo.IxsZmp, ldb);
				Database.Commit();

				m_eChangeExternalUserPasswordStatus = ChangePasswordResult.Accepted;
			}
			catch (Exception ex)
			{
				m_eChangeExternalUserPasswordStatus = ChangePasswordResult.NewNotAccepted;
				Database.Rollback();
				throw new GException(ExceptionIds.Id_23200480, ThisAssembly, ex);
			}
		}

		/// <summary>
		/// Checks before a first password is set for an external login. The result tells whether a
		/// vas.ginsppw row for ldb already exists, which matches the choice in
		/// CreateExternalUserPassword between updating (overwrite) and inserting. ixsRef comes back
		/// from that row or from the account lookup.
		/// </summary>
		private bool TestCreateExternalUserPassword(GString ixsExt, GString login,
			GString ldb, out GString ixsRef, bool testSuccess)
		{
			bool isRecord = false;

			try
			{
				GString pdb = new GString(254);
				ixsRef = new GString(12);
				isRecord = Database.SQL.SelectImmediate(
						"SELECT pdb,ixs_ref FROM vas.ginsppw WHERE ldb = ?",
					new IGDbType[1] { ldb }, new IGDbType[2] { pdb, ixsRef });

				// A row that already holds a password is refused, because this path only creates a
				// first password.
				if (isRecord && pdb.BaseValueTrimmed != string.Empty)
				{
					m_eChangeExternalUserPasswordStatus = ChangePasswordResult.OldNotAccepted;
				}
				else if ((!isRecord || ixsRef.BaseValueTrimmed == string.Empty) && !Database.SQL.SelectImmediate(
					"SELECT DISTINCT ginsref.ixs_ref FROM vas.ginsref ginsref,vas.ginsfun ginsfun,vas.ginvusr ginvusr,vas.ginvinu ginvinu,vas.ginsins ginsins,vas.intsext intsext WHERE " +
					"ginsref.ixs_ref = ginsfun.ixs_ref AND ginsfun.ixs_fun = ginvusr.ixs_fun AND ginvusr.ixs_usr = ginvinu.ixs_usr AND " +
					"ginvinu.ixs_ins = ginsins.ixs_ins AND ginsins.ixs_ext = intsext.ixs_ext AND intsext.ixs_ext = ? AND " +
					"ginsref.login_name_ext = ? AND ginsref.priz_ext = 1 AND " + // priz_ext is used for the marking of external user
					"ginsref.aktivita = 100 AND ginsfun.aktivita = 100 AND ginvusr.aktivita = 100 AND ginvinu.aktivita = 100 AND " +
					"ginsins.aktivita = 100 AND intsext.aktivita = 100",
				new IGDbType[2] { ixsExt, login }, new IGDbType[1] { ixsRef }))
				{
					m_eChangeExternalUserPasswordStatus = ChangePasswordResult.ExternalUserNotValid;
				}
			}
			catch (Exception e)
			{
				throw new GException(ExceptionIds.Id_23200472, ThisAssembly, e);
			}

			// With testSuccess false, the caller gets the row flag and ixsRef without an exception
			// and can read the status field itself.
			if (testSuccess)
			{
				if (m_eChangeExternalUserPasswordStatus == ChangePasswordResult.OldNotAccepted)
				{
					throw new GException(ExceptionIds.Id_23200488, ThisAssembly);
				}
				else if (m_eChangeExternalUserPasswordStatus == ChangePasswordResult.ExternalUserNotValid ||
					ixsRef.BaseValueTrimmed == string.Empty)
				{
					throw new GException(ExceptionIds.Id_23200489, ThisAssembly);
				}
			}

			return isRecord;
		}

		/// <summary>
		/// Writes the password row keyed by ldb with pdb, ixs_ext and ixs_ref. overwrite true
		/// updates the existing row. Otherwise a new row is inserted with dat_do set to the maximum
		/// date, so it has no end date. The status is Accepted only after the commit.
		/// </summary>
		private void CreateExternalUserPassword(GString ldb, GString pdb, GString ixsExt,
			GString ixsRef, bool overwrite)
		{
			try
			{
				GInsertUpdateBuilder oBuilder = new GInsertUpdateBuilder();
				oBuilder.AddKey("ldb", ldb);
				oBuilder.Add("pdb", (IGDbType)pdb);
				oBuilder.Add("ixs_ext", (IGDbType)ixsExt);
				oBuilder.Add("ixs_ref", (IGDbType)ixsRef);
				oBuilder.AddDZ(null);

				if (overwrite)
					oBuilder.RunUpdate(Database, "ginsppw", true, false);
				else
				{
					oBuilder.Add("dat_do", (IGDbType)GDateTime.MaxValue);
					oBuilder.RunInsert(Database, "ginsppw", true);
				}

				Database.Commit();
				m_eChangeExternalUserPasswordStatus = ChangePasswordResult.Accepted;
			}
			catch (Exception ex)
			{
				m_eChangeExternalUserPasswordStatus = ChangePasswordResult.NewNotAccepted;
				Database.Rollback();
				throw new GException(ExceptionIds.Id_23200490, ThisAssembly, ex);
			}
		}

		#endregion

		/// <summary>
		/// Copies the public user's registration data into the ginsexu_zal012 stored-procedure
		/// wrapper, runs it and returns the trimmed o_ixs_exu output.
		/// </summary>
		private string RunSpgGinsexuZal012(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo)
		{
			try
			{ 
				gspg_ginsexu_zal012 spgGinsexuZal012 = new gspg_ginsexu_zal012(database);

				spgGinsexuZal012.a_log_por_cislo = (GInt32)logPorCislo;
				spgGinsexuZal012.a_com_mode = new GInt16(0);
				spgGinsexuZal012.a_login = publicUserInfo.Login;
				spgGinsexuZal012.a_heslo = publicUserInfo.Heslo;
				spgGinsexuZal012.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
				spgGinsexuZal012.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
				spgGinsexuZal012.a_mail = publicUserInfo.Mail;
				spgGinsexuZal012.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
				spgGinsexuZal012.a_typ_esu = publicUserInfo.TypEsu;
				spgGinsexuZal012.a_stat = publicUserInfo.Stat;
				spgGinsexuZal012.a_psc = publicUserInfo.Psc;
				spgGinsexuZal012.a_obec = publicUserInfo.Obec;
				spgGinsexuZal012.a_cast_obce = publicUserInfo.CastObce;
				spgGinsexuZal012.a_ulice = publicUserInfo.Ulice;
				spgGinsexuZal012.a_cor = publicUserInfo.CisloOrientacni;
				spgGinsexuZal012.a_cpop = publicUserInfo.CisloPopisne;
				spgGinsexuZal012.a_ico = publicUserInfo.Ico;
				spgGinsexuZal012.a_dic = publicUserInfo.Dic;
				spgGinsexuZal012.a_tel = publicUserInfo.Telefon;
				spgGinsexuZal012.a_fax = publicUserInfo.Fax;
				spgGinsexuZal012.a_typ_org = publicUserInfo.TypOrganizace;
				spgGinsexuZal012.a_rc = publicUserInfo.RodneCislo;
				spgGinsexuZal012.a_jmeno = publicUserInfo.Jmeno;
				spgGinsexuZal012.a_prijmeni = publicUserInfo.Prijmeni;
				spgGinsexuZal012.a_tit_pred = publicUserInfo.TitulPred;
				spgGinsexuZal012.a_tit_za = publicUserInfo.TitulZa;
				spgGinsexuZal012.a_funkce = publicUserInfo.Funkce;
				spgGinsexuZal012.a_pobox = publicUserInfo.PoBox;
				spgGinsexuZal012.a_dat_nar = publicUserInfo.DatumNarozeni;
				if (publicUserInfo.IsDsAuth)
				{
					// For data-box sign-in, id_ds is the login up to its first dot. For example,
					// "abc.xyz" gives "abc". A login with no dot, or with a dot only at the start,
					// is used whole.
					int pos = publicUserInfo.Login.BaseValueTrimmed.IndexOf('.');
					spgGinsexuZal012.a_id_ds = (GString)((pos < 1) ? publicUserInfo.Login.BaseValueTrimmed : publicUserInfo.Login.BaseValueTrimmed.Substring(0, pos));
				}
				spgGinsexuZal012.a_priz_dph = publicUserInfo.PrizDph;
				spgGinsexuZal012.Execute();

				return spgGinsexuZal012.o_ixs_exu.BaseValueTrimmed;
			}
			catch (Exception ex)
			{
				throw new GException(ExceptionIds.Id_23200752, ExceptionIds.Id_23200223, ThisAssembly, ex);
			}
		}

		/// <summary>
		/// Same registration as RunSpgGinsexuZal012, sent to ginsexu_zal013. It also passes the
		/// e-mail and SMS notification choices.
		/// </summary>
		private string RunSpgGinsexuZal013(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo)
		{
			try
			{
				gspg_ginsexu_zal013 spgGinsexuZal013 = new gspg_ginsexu_zal013(database);

				spgGinsexuZal013.a_log_por_cislo = (GInt32)logPorCislo;
				spgGinsexuZal013.a_com_mode = new GInt16(0);
				spgGinsexuZal013.a_login = publicUserInfo.Login;
				spgGinsexuZal013.a_heslo = publicUserInfo.Heslo;
				spgGinsexuZal013.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
				spgGinsexuZal013.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
				spgGinsexuZal013.a_mail = publicUserInfo.Mail;
				spgGinsexuZal013.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
				spgGinsexuZal013.a_typ_esu = publicUserInfo.TypEsu;
				spgGinsexuZal013.a_stat = publicUserInfo.Stat;
				spgGinsexuZal013.a_psc = publicUserInfo.Psc;
				spgGinsexuZal013.a_obec = publicUserInfo.Obec;
				spgGinsexuZal013.a_cast_obce = publicUserInfo.CastObce;
				spgGinsexuZal013.a_ulice = publicUserInfo.Ulice;
				spgGinsexuZal013.a_cor = publicUserInfo.CisloOrientacni;
				spgGinsexuZal013.a_cpop = publicUserInfo.CisloPopisne;
				spgGinsexuZal013.a_ico = publicUserInfo.Ico;
				spgGinsexuZal013.a_dic = publicUserInfo.Dic;
				spgGinsexuZal013.a_tel = publicUserInfo.Telefon;
				spgGinsexuZal013.a_fax = publicUserInfo.Fax;
				spgGinsexuZal013.a_typ_org = publicUserInfo.TypOrganizace;
				spgGinsexuZal013.a_rc = publicUserInfo.RodneCislo;
				spgGinsexuZal013.a_jmeno = publicUserInfo.Jmeno;
				spgGinsexuZal013.a_prijmeni = publicUserInfo.Prijmeni;
				spgGinsexuZal013.a_tit_pred = publicUserInfo.TitulPred;
				spgGinsexuZal013.a_tit_za = publicUserInfo.TitulZa;
				spgGinsexuZal013.a_funkce = publicUserInfo.Funkce;
				spgGinsexuZal013.a_pobox = publicUserInfo.PoBox;
				spgGinsexuZal013.a_dat_nar = publicUserInfo.DatumNarozeni;
				if (publicUserInfo.IsDsAuth)
				{
					int pos = publicUserInfo.Login.BaseValueTrimmed.IndexOf('.');
					spgGinsexuZal013.a_id_ds = (GString)((pos < 1) ? publicUserInfo.Login.BaseValueTrimmed : publicUserInfo.Login.BaseValueTrimmed.Substring(0, pos));
				}
				spgGinsexuZal013.a_priz_dph = publicUserInfo.PrizDph;
				// The boolean choices are sent as 1 for true and 0 for false.
				spgGinsexuZal013.a_priz_mail = new GInt16(publicUserInfo.UseEmailNotifications.BaseValue ? 1 : 0);
				spgGinsexuZal013.a_priz_sms = new GInt16(publicUserInfo.UseSmsNotifications.BaseValue ? 1 : 0);
				spgGinsexuZal013.Execute();

				return spgGinsexuZal013.o_ixs_exu.BaseValueTrimmed;
			}
			catch (Exception ex)
			{
				throw new GException(ExceptionIds.Id_23200804, ExceptionIds.Id_23200223, ThisAssembly, ex);
			}
		}

		#endregion
	}
}
