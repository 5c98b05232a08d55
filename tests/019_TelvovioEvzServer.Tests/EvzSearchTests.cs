using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The search of the procurement register by a process identifier: Telvovio.Evz.Interface IGEvzHledani → the
	/// session's activation → 019 GHledani → vas.evzspid of the SQLite database made from site/db/evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzSearchTests
	{
		[Fact]
		public void AProcessIsNamedByItsIdentifier_ARequestWithoutOneIsRefused()
		{
			using (ModuleSession s = new ModuleSession("evz.sql"))
			{
				s.Sql("INSERT INTO vas.evzspid (ixp, ixs_pri, nazev) VALUES ('0000PI000001', '0000PR000001', ?)", (GString)"Oprava mostu");
				IGEvzHledani hledani = s.Server<IGEvzHledani>();

				GHledejIdentifikatorResponseDto nalezeny = hledani.HledejIdentifikator(new GServiceActionRequest<GHledejIdentifikatorRequestDto>(
					new GHledejIdentifikatorRequestDto { Ixp = (GString)"0000PI000001" })).Data;
				Assert.Equal("Oprava mostu", nalezeny.Nazev.BaseValueTrimmed);
				Assert.Equal("0000PI000001", nalezeny.Ixx1.BaseValueTrimmed);
				Assert.Equal(31100009, Assert.Throws<GValidationException>(() => hledani.HledejIdentifikator(
					new GServiceActionRequest<GHledejIdentifikatorRequestDto>(new GHledejIdentifikatorRequestDto()))).Code);
			}
		}
	}
}
