using System.IO;
using System.Text;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// A phase's file kept in the database as the app server runs it (028 IGGinsfil → 029 GGinsfil) on the SQLite database
	/// of site/db/core.sql and gin.sql.
	/// </summary>
	[Collection("NLog")]
	public class GinSouboryTests
	{
		[Fact]
		public void FileIsSavedUnderThePhasesRevisionAndReadBack_APhaseWithoutRevisionIsRefused()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginvfaz (faze, revize) VALUES ('GINADM01', '32ADM0139001X01')");
				IGGinsfil soubory = s.Server<IGGinsfil>();
				byte[] obsah = Encoding.UTF8.GetBytes("[program]\nrevize=32ADM0139001X01\n");

				soubory.UlozSoubor((GString)"GINADM01", "navod.ini", false, new MemoryStream(obsah));

				Assert.Equal(obsah, soubory.LoadBlobFromGinsfil("NAVOD.INI", "GINADM01", null));
				Assert.Equal("GINADM01", Assert.Single(soubory.SeznamFaziKSouboru("navod.ini")).BaseValueTrimmed);
				GException refused = Assert.ThrowsAny<GException>(() => soubory.UlozSoubor((GString)"GINPLM01", "navod.ini", false, new MemoryStream(obsah)));
				Assert.Equal(23200448, refused.Code);
			}
		}

		/// <summary>A module file of the ADS service (IGAds.DbSave, through GAdtInsSupport) lands among its phase's files.</summary>
		[Fact]
		public void AdsModuleFileIsSavedAmongThePhasesFiles()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginvfaz (faze, revize) VALUES ('GINADS01', '32ADS0148001X02')");
				byte[] modul = Encoding.UTF8.GetBytes("<sestava nazev='Prehled'/>");

				s.Server<IGAds>().DbSave(new MemoryStream(modul), "@(GINADR)@ADS\\", "prehled.xml", "GINADS01");

				Assert.Equal(modul, s.Server<IGGinsfil>().LoadBlobFromGinsfil("PREHLED.XML", "GINADS01", "@(GINADR)@ADS\\"));
			}
		}
	}
}
