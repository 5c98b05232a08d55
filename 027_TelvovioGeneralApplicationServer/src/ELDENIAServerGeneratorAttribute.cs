using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Označuje serverovou třídu, kterou (zčásti) napsal serverový generátor ELDENIA dané verze.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ELDENIAServerGeneratorAttribute : Attribute
	{
		/// <summary>Bez verze (třídy, jejichž generovanou část generátor teprve doplní).</summary>
		public ELDENIAServerGeneratorAttribute()
		{
		}

		public ELDENIAServerGeneratorAttribute(string version)
		{
			Version = version;
		}

		public string Version { get; private set; }
	}
}
