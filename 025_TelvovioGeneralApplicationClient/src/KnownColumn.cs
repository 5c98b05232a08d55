namespace Telvovio.General.ApplicationClient.Tools
{
	/// <summary>
	/// Header-text resource numbers of columns that many readers show (the second argument of
	/// GDataReader.Field), as the readers give them in numbers elsewhere.
	/// </summary>
	public static class KnownColumn
	{
		public const uint Mailbox = 23350020;
		public const uint IsRO = 23350045;
		public const uint Name = 31850004;
		public const uint Note = 31850038;
	}
}
