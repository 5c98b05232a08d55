using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Pravidla síly hesla (GPassword na serveru): limity z konfigurace a kontrola hesla.
	/// </summary>
	[ActivatedObject("Telvovio.General.ApplicationServer.GPassword")]
	[SecurityCritical]
	public interface IGPassword
	{
		int MinStrength { get; }
		int MinLength { get; }
		PasswordCharType UsedChars { get; }
		bool KontrolaSilyHeslaGinis(string heslo, out string chyba);
		int PasswordStrength(string password, ref string errorText, ref int passwdStrength, ref string zastoupeni);
	}
}
