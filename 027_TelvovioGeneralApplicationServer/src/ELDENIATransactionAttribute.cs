using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Označuje metodu serverové třídy, kterou generátor ELDENIA obalí transakcí (její parametr newTransaction).
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	public sealed class ELDENIATransactionAttribute : Attribute
	{
	}

	/// <summary>
	/// Popis metody serverové třídy pro generátor ELDENIA: procedura serveru databáze, která ji zastupuje, právo a
	/// zda běží v transakci a zapisuje parametry. Třída zde tělo metody provádí sama; atribut jen nese popis.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	public sealed class EldeNiaServerAttribute : Attribute
	{
		public bool NoTransaction { get; set; }

		public string ServerRightName { get; set; }

		public string StoredProcedure { get; set; }

		public bool WriteParameters { get; set; }
	}
}
