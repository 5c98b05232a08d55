/*
 * Reads documents through GWflspidService without a permission check, asking for the CISLO_JEDNACI
 * fragment. The linked reference number must be filled only when the document's ixs_cj points at a
 * vas.wflsdcj row. A request with no body must throw.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class WflspidLinkTests
	{
		[Fact]
		public void ADocumentIsReadWithItsReferenceNumberThroughTheCaseFileLink_ARequestWithoutDocumentIsRefused()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql", "controlslogic.sql"))
			{
				session.Sql("INSERT INTO vas.wflsdcj (ixs_cj, cj, rok, por_cislo) VALUES (?, ?, 2026, 7)", (GString)"0000CJ000001", (GString)"MMB/7/2026");
				session.Sql("INSERT INTO vas.wflsixp (ixp) VALUES (?)", (GString)"0000DOK00001");
				session.Sql("INSERT INTO vas.wflspid (ixp, ixs_cj) VALUES (?, ?)", (GString)"0000DOK00001", (GString)"0000CJ000001");
				session.Sql("INSERT INTO vas.wflsixp (ixp) VALUES (?)", (GString)"0000DOK00002");
				// Document 00002 has no ixs_cj, so its CisloJednaci must be null rather than an
				// empty object.
				session.Sql("INSERT INTO vas.wflspid (ixp) VALUES (?)", (GString)"0000DOK00002");
				GWflspidService wflspid = (GWflspidService)session.Server<IGWflspid>();

				GWflspidDto dokument = Read(wflspid, "0000DOK00001");
				Assert.Equal("0000CJ000001", (string)dokument.ixs_cj);
				// Trimmed because the column value can come back padded.
				Assert.Equal("MMB/7/2026", dokument.CisloJednaci.cj.ToString().Trim());
				Assert.Null(Read(wflspid, "0000DOK00002").CisloJednaci);

				Assert.ThrowsAny<GException>(() => wflspid.Trans_Commit_ReadBezKontrolyOpravneni(new GServiceReadRequest<GDokumentWflReadRequestDto>(null)));
			}
		}

		/// <summary>
		/// Wraps the key in a read request that names the CISLO_JEDNACI fragment, so the reply is
		/// expected to carry the linked number.
		/// </summary>
		private static GWflspidDto Read(GWflspidService wflspid, string ixp)
		{
			return wflspid.Trans_Commit_ReadBezKontrolyOpravneni(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto((GString)ixp)) { Fragments = new[] { "CISLO_JEDNACI" } }).Data;
		}
	}
}
