/*
 * Tests two package checks. GPduCommon.KontrolaHashPsp compares the hashes listed in a package's
 * psp.md5 with the SHA-256 of the files they name, and GPduCommon.KontrolaValidaceBalicku
 * validates a METS file. Each check returns an empty string when nothing is wrong, or one message
 * line per problem. With a null package id nothing goes to history. With a real id inside a
 * ModuleSession, one history record is written, and the first test reads it back through
 * IGSpihinb. Each test instance works in its own temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Pdu.Interface;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// The Pdu checks-and-history job: a PSP package's checksum list (GPduCommon.KontrolaHashPsp, the validation an NDK
	/// package's check runs) compared with its files, the result written to the package's history (GSpihinb) and read
	/// back through 065's IGSpihinb, on the site's pdu.sql.
	/// </summary>
	[Collection("NLog")]
	public class JobTests : IDisposable
	{
		/// <summary>
		/// A new GUID per test instance keeps parallel or repeated runs from sharing files; Dispose
		/// removes the whole tree.
		/// </summary>
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "pdu-jobs-" + Guid.NewGuid().ToString("N"));

		public void Dispose() => Directory.Delete(m_Dir, true);

		/// <summary>
		/// Writes the text under m_Dir, creating any missing folders, and returns the file's
		/// SHA-256 as uppercase hex. BitConverter gives "AB-CD-…", so the dashes are stripped to
		/// get the 64-character form psp.md5 expects. Because this method is named File, the test
		/// code has to spell out System.IO.File.
		/// </summary>
		private string File(string name, string text)
		{
			string path = Path.Combine(m_Dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			System.IO.File.WriteAllText(path, text);
			using (var sha = SHA256.Create())
				return BitConverter.ToString(sha.ComputeHash(System.IO.File.ReadAllBytes(path))).Replace("-", "");
		}

		[Fact]
		public void ChecksumsOfThePackagesFilesAreCompared_AChangedFileAndOneOutsideThePackageAreReportedInItsHistory()
		{
			string a = File("data/a.txt", "strana 1"), b = File("data/b.txt", "strana 2");
			// The "../" prefix puts this file beside m_Dir in the temp folder rather than inside
			// it, so Dispose will not remove it; the test deletes it explicitly at its end.
			File("../" + Path.GetFileName(m_Dir) + "-outside.txt", "mimo");
			// a is written uppercase and b lowercase, so the first check proves both hex cases are
			// accepted. Each line has the form "hash ./relative/path".
			System.IO.File.WriteAllText(Path.Combine(m_Dir, "psp.md5"), a + " ./data/a.txt\n" + b.ToLower() + " ./data/b.txt\n");

			Assert.Equal("", GPduCommon.KontrolaHashPsp(GString.Null, m_Dir, "psp", false));   // upper or lower case hex, no history without a package

			// Appending text changes b.txt's bytes, so its listed hash no longer matches.
			System.IO.File.AppendAllText(Path.Combine(m_Dir, "data/b.txt"), " změněna");
			// This entry leaves the package folder through "..". The expected message reports it
			// as a file that does not exist, even though it was written earlier.
			System.IO.File.AppendAllText(Path.Combine(m_Dir, "psp.md5"), a + " ./../" + Path.GetFileName(m_Dir) + "-outside.txt\n");
			using (ModuleSession s = new ModuleSession("gin.sql", "pdu.sql"))
			{
				// With a package id, the same messages are also stored in that package's history.
				string chyba = GPduCommon.KontrolaHashPsp((GString)"0000IB000001", m_Dir, "psp", false);

				Assert.Equal("HASH souboru ./data/b.txt NEODPOVÍDÁ" + Environment.NewLine
					+ "Nelze spočítat HASH souboru ./../" + Path.GetFileName(m_Dir) + "-outside.txt. Soubor neexistuje" + Environment.NewLine, chyba);
				// Exactly one record is expected: one check run gives one history row, whatever
				// number of problems it found.
				GSpihinbDataSet.SpihinbDataTable historie = s.Server<IGSpihinb>().HistorieBalicku((GString)"0000IB000001", false);
				GSpihinbDataSet.SpihinbRow zaznam = Assert.Single(historie.Rows.ToArray());
				Assert.Equal((short)SpicvopEnum.Chyba, zaznam.vysl_operace.BaseValue);
				// The note holds the whole message minus its trailing newline, hence the Trim
				// before comparing.
				Assert.Equal(chyba.Trim(), zaznam.poznamka.BaseValueTrimmed);
			}
			System.IO.File.Delete(Path.Combine(Path.GetDirectoryName(m_Dir), Path.GetFileName(m_Dir) + "-outside.txt"));
		}

		[Fact]
		public void APackagesMetsIsValidatedAgainstTheSchemasGSipLoads_ABadIdOfItsNsesssV3DocumentIsReported()
		{
			// {0} is replaced by string.Format with the Dokument ID; the rest of the METS stays
			// fixed between the two checks.
			const string mets = "<mets:mets xmlns:mets=\"http://www.loc.gov/METS/\" xmlns:nsesss=\"http://www.mvcr.cz/nsesss/v3\">"
				+ "<mets:dmdSec ID=\"DMD1\"><mets:mdWrap MDTYPE=\"OTHER\"><mets:xmlData><nsesss:Dokument ID=\"{0}\"><nsesss:EvidencniUdaje/></nsesss:Dokument></mets:xmlData></mets:mdWrap></mets:dmdSec>"
				+ "<mets:structMap><mets:div DMDID=\"DMD1\"/></mets:structMap></mets:mets>";
			Directory.CreateDirectory(m_Dir);
			string path = Path.Combine(m_Dir, "mets.xml");

			using (new ModuleSession("gin.sql", "pdu.sql"))
			{
				System.IO.File.WriteAllText(path, string.Format(mets, "DOC1"));
				Assert.Equal("", GPduCommon.KontrolaValidaceBalicku(GString.Null, path, false));   // no history without a package

				// "1 DOC" has a space and a leading digit, so it is not a valid XML ID value, and
				// the schema error names the 'ID' attribute.
				System.IO.File.WriteAllText(path, string.Format(mets, "1 DOC"));
				Assert.Contains("'ID'", GPduCommon.KontrolaValidaceBalicku(GString.Null, path, false));
			}
		}
	}
}
