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
}
