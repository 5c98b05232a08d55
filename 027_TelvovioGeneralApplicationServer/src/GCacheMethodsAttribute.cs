using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Označuje server, jehož čtecí metody smí klient ukládat do cache (číselníky: typy agend, druhy budov).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class GCacheMethodsAttribute : Attribute
	{
	}
}
