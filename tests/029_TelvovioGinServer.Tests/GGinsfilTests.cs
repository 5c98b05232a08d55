using System.IO;
using System.IO.Compression;
using System.Text;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// A phase's file saved from a stream that can only be read forwards (028 IGGinsfil → 029 GGinsfil), on the
	/// SQLite database of site/db/core.sql and gin.sql.
	/// </summary>
	[Collection("NLog")]
	public class GGinsfilTests
	{
		[Fact]
		public void FileReadFromAnUnpackingStreamIsSavedAndReadBack()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginvfaz (faze, revize) VALUES ('GINADM01', '32ADM0139001X01')");
				IGGinsfil soubory = s.Server<IGGinsfil>();
				byte[] obsah = Encoding.UTF8.GetBytes("[program]\nrevize=32ADM0139001X01\n");
				MemoryStream zabaleno = new MemoryStream();
				using (GZipStream zip = new GZipStream(zabaleno, CompressionMode.Compress, true))
					zip.Write(obsah, 0, obsah.Length);
				zabaleno.Position = 0;

				using (GZipStream rozbaleni = new GZipStream(zabaleno, CompressionMode.Decompress))
					soubory.UlozSoubor((GString)"GINADM01", "navod.ini", false, rozbaleni);

				Assert.Equal(obsah, soubory.LoadBlobFromGinsfil("NAVOD.INI", "GINADM01", null));
			}
		}
	}
}
