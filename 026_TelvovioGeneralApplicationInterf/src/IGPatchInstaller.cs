using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Záplaty (patche) fáze aplikace uložené v databázi: vytvoření ze souborů a jejich použití.
	/// Přetížení s <see cref="PatchInstallerResult"/> vrací úspěch a výsledek místo výjimky.
	/// </summary>
	[ActivatedObject("Telvovio.General.ApplicationServer.GPatchInstaller")]
	[SecurityCritical]
	public interface IGPatchInstaller
	{
		long AppliedPatchesSize { get; }
		void CreatePatch(string faze, string soubor, string cesta, string filePath);
		bool CreatePatch(string faze, string soubor, string cesta, string filePath, out PatchInstallerResult result);
		void ApplyPatch(string faze, string soubor, string cesta, string filePath);
		bool ApplyPatch(string faze, string soubor, string cesta, string filePath, out PatchInstallerResult result);
		void CreatePatches(string faze);
		bool CreatePatches(string faze, out PatchInstallerResult result);
	}
}
