using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// How a mail is sent: the kind of sender (SMTP servers, MAPI clients, O365), the server and
	/// its account, and what the MAPI clients need. Taken over from the application's mail settings
	/// (IGMailInfo); the caller then sets the sender kind from the method.
	/// </summary>
	public class GMailSenderConfig
	{
		public enum SenderTypeEnum
		{
			SMTP,
			SendGridSMTP,
			PostmarkSMTP,
			MAPI,
			MAPIHWND,
			MAPINoProfile,
			MAPIEWS,
			CSOMO365
		}

		public GMailSenderConfig(IGMailInfo mailInfo)
		{
			SenderType = SenderTypeEnum.SMTP;
			Handle = IntPtr.Zero;
			if (mailInfo == null)
				return;
			Server = mailInfo.Server;
			Port = mailInfo.Port;
			User = mailInfo.User;
			Password = mailInfo.Password;
			MapiProfile = mailInfo.Profile;
			Client = mailInfo.Client;
			MaxSize = mailInfo.MaxSize;
			SaveToSndFolder = mailInfo.SaveSent;
			UseDialog = mailInfo.UseDialog;
			UseSMTPSSL = mailInfo.UseSsl;
			UseSMTPTLS = mailInfo.UseTls;
			IxsOap = (GString)mailInfo.IxsOap;
		}

		public SenderTypeEnum SenderType { get; set; }
		public string Server { get; set; }
		public int Port { get; set; }
		public string User { get; set; }
		public string Password { get; set; }
		public string MapiProfile { get; set; }
		public string Client { get; set; }
		public int MaxSize { get; set; }
		public bool SaveToSndFolder { get; set; }
		public IntPtr Handle { get; set; }
		public bool UseDialog { get; set; }
		public bool UseSMTPSSL { get; set; }
		public bool UseSMTPTLS { get; set; }
		public GString IxsOap { get; set; }
	}

	/// <summary>
	/// Signing of a mail with a certificate (by serial number or thumbprint) from a certificate
	/// store, with a hash algorithm (026's enums, as the mail settings IGMailInfo carry them).
	/// </summary>
	public class GMailSignatureConfig
	{
		public bool DoSignMail { get; set; }
		public string CertId { get; set; }
		public string CertFingerPrint { get; set; }
		public bool UseNetCriptography { get; set; }
		public GHashAlgEnum HashAlg { get; set; }
		public GCertStoreStorageAccessType StorageAccess { get; set; }
		public GCertStoreIdEnum StoreId { get; set; }
	}
}
