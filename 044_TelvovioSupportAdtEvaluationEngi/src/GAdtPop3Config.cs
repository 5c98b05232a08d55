namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// POP3 server the script's mails are read from (SetPop3Config; Var.Pop3Config).
	/// </summary>
	public class GAdtPop3Config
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
