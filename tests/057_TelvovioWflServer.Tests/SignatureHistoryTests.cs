/*
 * Seeds two vas.wflhsop rows that differ only in number, ixs_ulo and original hash. It then reads
 * through IGWflhsopService filtered by one ixs_ulo and expects that row's hash back. A read that
 * ignored the filter and returned the first row would fail the assertion.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class SignatureHistoryTests
	{
		[Fact]
		public void ReadGivesTheVerificationOfTheRequestedFile_NotAnyOther()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				string insert = "INSERT INTO vas.wflhsop (por_cislo_hver, ixs_ulo, dat_zmena, zmenu_prov, soubor_orig_hash, soubor_podp_hash, ixs_cer, dat_podpisu, dat_over_k_typ, typ_sgn, priz_verif, stav_verif, hu_sajn, priz_crl_akt, zpus_over, over_plugin, stav_ltv, typ_ltv, aktivita)"
					+ " VALUES (?, ?, '2026-03-01 10:00:00', '0000ZM000100', ?, 'podp', '0000CER00001', '2026-02-27 09:00:00', 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 100)";
				session.Sql(insert, new GInt32(1), (GString)"0000ULO00001", (GString)"hash-prvni");
				// The requested row is inserted second, so it is not the first row in insertion
				// order.
				session.Sql(insert, new GInt32(2), (GString)"0000ULO00002", (GString)"hash-druhy");

				GWflhsopDto read = session.Server<IGWflhsopService>().Read(new GServiceReadRequest<GWflhsopReadListRequestDto>(new GWflhsopReadListRequestDto { ixs_ulo = (GString)"0000ULO00002" })).Data;

				Assert.Equal("hash-druhy", (string)read.soubor_orig_hash);
			}
		}
	}
}
