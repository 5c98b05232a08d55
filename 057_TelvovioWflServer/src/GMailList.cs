/*
 * Reads mail from a POP3 mailbox whose host, port and SSL flag come from database parameters and
 * whose credentials come from the secured vault. Both instance methods build a receiver through
 * the static factory, connect, fetch and disconnect. One returns the whole mailbox as a mail set;
 * the other copies a single message into the caller's DTO. Any failure is rethrown as a
 * GWflServerException with its own pair of codes per method.
 */
using Telvovio.Documents;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Mail;
using System;
using System.Collections;

namespace Telvovio.Wfl.Server {
	public class GMailList : GWflCommon, Interface.IGMailList {

		private readonly GWflLog wflLog = new GWflLog();

		#region public methods
		// Metoda vraci nainicializovany POP3 prijemce
		public static GPOP3Receiver GetInicializedPOP3Receiver(IGConfiguration Configuration) {
			try {
				string POP3Name = Configuration.GetDatabaseParameter("gin_gms_hostrec");
				// The SSL flag defaults to 1 when the parameter is absent, so POP3S is used unless
				// it is explicitly set to another value.
				bool UsePOP3S = Configuration.GetDatabaseParameter("gin_gms_sslpror", 1) == 1;
				string POP3Port = Configuration.GetDatabaseParameter("gin_gms_prtpop3");
				General.IGSecuredVault securedVault = General.ApplicationServer.GServiceCatalog.Mediate<General.IGSecuredVault>();
				string POP3User = string.Empty;
				string POP3Password = string.Empty;
				General.IPasswordSecret passwordSecretUser = securedVault.GetPasswordSecret("gin_gms_usrpop3");
				General.IPasswordSecret passwordSecretPswd = securedVault.GetPasswordSecret("gin_gms_pswpop3");
				// A secret that does not exist leaves the user or password as an empty string
				// instead of failing.
				if (passwordSecretUser.Exists) {
					POP3User = passwordSecretUser.Secret;
				}
				if (passwordSecretPswd.Exists) {
					POP3Password = passwordSecretPswd.Secret;
				}
				// The port is stored as text and parsed to a 16-bit integer here, so a non-numeric
				// or out-of-range value lands in the catch below.
				return GPOP3Receiver.CreatePOP3Receiver(POP3Name, General.GInt16.Parse(POP3Port), POP3User, POP3Password, UsePOP3S);

			} catch (Exception exc) {
				throw new GWflServerException(26230119, 26235050, exc);
			}
		}

		public GDSMailSet GetPOP3Mails() {
			GDSMailSet DS = new GDSMailSet();
			try {

				GMailsLoader loader = new GMailsLoader();

				var POP3Cfg = GMailList.GetInicializedPOP3Receiver(Configuration);
				this.Log.Debug("GetInitializedPOP3Receiver params - POP3Cfg.ServerName: {0}, User: {1}, ServerPort: {2}, UsePOP3S: {3}", POP3Cfg.ServerName, POP3Cfg.User, POP3Cfg.ServerPort, POP3Cfg.UsePOP3S);
				POP3Cfg.Connect();
				// The second argument is passed as true to the loader; its effect is decided
				// inside GMailsLoader.
				DS = GMailsLoader.GetMailSet(POP3Cfg, true);
				POP3Cfg.Disconnect();



			} catch (Exception exc) {
				throw new GWflServerException(26230116, 26235047, exc);
			}

			return DS;
		}

		// Nacte E-mail o zadanem id z POP3 schranky
		public void GetPOP3Mail(ref Interface.GEvidenceMailuDto dto) {
			try {
				GMailsLoader loader = new GMailsLoader();
				var POP3Cfg = GMailList.GetInicializedPOP3Receiver(Configuration);
				Log.Debug("[GetPOP3Mail] Evidence mailu - Connect ...");
				POP3Cfg.Connect();
				// The message is picked by the EntryId the caller supplies, and the connection is
				// closed right after; every later step reads only from the returned mail object.
				var OneMail = POP3Cfg[dto.EntryId];
				POP3Cfg.Disconnect();
				Log.Debug("[GetPOP3Mail] Evidence mailu - čtení mailu");

				// Ulozime si hlavicky Mailu
				dto.From = OneMail.MailHeaders.From.Address;
				dto.Subject = OneMail.MailHeaders.Subject;
				dto.Body = "";
				// BodyFormat "1" marks a plain-text body and is switched to "2" below when an HTML
				// part is found.
				dto.BodyFormat = "1";
				dto.HtmlBody = "";
				dto.SenderName = OneMail.MailHeaders.From.DisplayName;

				string strTo = "";
				dto.Cc = OneMail.MailHeaders.CC.GetAddressWithSeparator(",");
				dto.ReceivedDate = OneMail.MailHeaders.Date;

				// Dame sem projiti vsechny casti mailu a zjistit obsah zpravy
				Log.Debug("[GetPOP3Mail] Evidence mailu - zjistim telo a format mailu ...");
				for (int i = 0; i < OneMail.MailParts.Count; i++) {
					var mp = OneMail.MailParts[i];
					if (mp.PartType.Equals(GCommon.PartType.Text)) {
						if (mp.PartHeaders.ContentType.Equals(GCommon.ContentTypeEnum.Plain)) {
							// Every plain-text part is appended, so two plain parts give one
							// concatenated Body, whereas for HTML only the last matching part is
							// kept.
							dto.Body += mp.StringData;
						}

						if (mp.PartHeaders.ContentString.Trim().ToLower().Equals("text/html")) {
							dto.HtmlBody = mp.StringData;
							dto.BodyFormat = "2";
						}
					}
				}

				// Získání adresátů - elektronické doručeno
				Log.Debug("[GetPOP3Mail] Evidence mailu - vytvorim seznam adres oddelenych carkou ...");
				var toList = OneMail.MailHeaders.To;
				for (int i = 0; i < toList.Count; i++) {
					strTo += toList[i].Address + ",";
				}
				if (!strTo.Equals("")) {
					// For recipients a@x and b@y the loop builds "a@x,b@y," and this trims it to
					// "a@x,b@y"; an empty To list leaves an empty string.
					strTo = strTo.Substring(0, strTo.Length - 1);  // Odstranime posledni znak ','
				}
				dto.To = strTo;


				// Ulozeni priloh se nepouziva
				ArrayList fileNameList = new ArrayList();
				ArrayList fileContentList = new ArrayList();
				// Tady dame metodu k ukladani jednotlivych částí mailu - příloh
				for (int i = 0; i < OneMail.MailParts.Count; i++) {
					if (OneMail.MailParts[i].IsAttachment) {
						var fileContent = OneMail.MailParts[i].Data;
						var fileName = OneMail.MailParts[i].PartHeaders.ContentDispositionAttachName;

						fileNameList.Add(fileName);
						fileContentList.Add(fileContent);
					}
				}
			} catch (Exception exc) {
				throw new GWflServerException(26230117, 26235048, exc);
			}
		}

		#endregion

	}
}
