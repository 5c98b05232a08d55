using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// The login check of external accounts through 028's IGExtPrihlUcet on the SQLite database made
	/// from site/db/core.sql.
	/// </summary>
	[Collection("NLog")]
	public class GExtPrihlUcetTests
	{
		[Fact]
		public void ALoginOfAnotherAccountIsTakenEvenWithTheSameSequenceNumber_TheRowsOwnLoginIsFree()
		{
			using (ModuleSession s = new ModuleSession("core.sql"))
			{
				s.Sql("INSERT INTO vas.gindexu (ixs_exu, por_cislo, login, aktivita) VALUES ('0000EX000001', 1, 'novak', 100), ('0000EX000002', 1, 'svoboda', 100)");
				IGExtPrihlUcet ucty = s.Server<IGExtPrihlUcet>();

				Assert.False(ucty.LoginJeUnikatni((GString)"novak", (GString)"0000EX000002", (GInt16)1));
				Assert.True(ucty.LoginJeUnikatni((GString)"svoboda", (GString)"0000EX000002", (GInt16)1));
			}
		}
	}
}
