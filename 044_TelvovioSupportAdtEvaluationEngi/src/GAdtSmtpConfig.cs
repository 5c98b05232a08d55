namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// SMTP server the script's mails are sent through (SetSmtpConfig; Var.SmtpConfig).
	/// </summary>
	public class GAdtSmtpConfig
	{
		public string Host { get; set; }

		public int Port { get; set; }

		/// <summary>Null: the default credentials of the process.</summary>
		public string Login { get; set; }

		public string Password { get; set; }

		public bool EnableSsl { get; set; }

		public bool UseTls { get; set; }
	}
}
