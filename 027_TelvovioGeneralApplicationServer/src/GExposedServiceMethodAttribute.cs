using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>Transakce, ve které běží metoda služby vystavená klientům.</summary>
	public enum GTransAttribute
	{
		/// <summary>Podle předpony metody (Trans_Commit_ potvrzuje, Trans_ jen čte).</summary>
		UseDefault
	}

	/// <summary>
	/// Metoda serverové logiky, kterou služba vystavuje klientům (Trans_/Trans_Commit_), s transakcí a časovými
	/// limity (zámek, příkaz; v ms), které pro ni platí.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = true)]
	public sealed class GExposedServiceMethodAttribute : Attribute
	{
		public GExposedServiceMethodAttribute()
		{
		}

		public GExposedServiceMethodAttribute(GTransAttribute transaction, int lockTimeout, int commandTimeout)
		{
			Transaction = transaction;
			LockTimeout = lockTimeout;
			CommandTimeout = commandTimeout;
		}

		public GTransAttribute Transaction { get; }

		public int LockTimeout { get; }

		public int CommandTimeout { get; }
	}
}
