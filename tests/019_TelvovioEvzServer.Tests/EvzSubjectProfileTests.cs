/*
 * Checks the subject-profile service on a fresh session with the gin and evz schemas. An item is
 * saved through Upsert, approved through Schvalit, read back through List filtered by its contract
 * key, and then a mass operation 91 on it is checked for permission. Each step uses the item the
 * previous step returned, so the steps must run in this order.
 */
using System.Linq;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The subject profile of a contract: Telvovio.Evz.Interface IGVepsevz → the session's activation → 019 GVepsevz →
	/// the SQLite database made from site/db/gin.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzSubjectProfileTests
	{
		[Fact]
		public void AnItemIsRecordedAndApproved_AndAnApprovedItemIsNotTakenBack()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "evz.sql"))
			{
				// The status code list gives the texts Upsert fills into vp_stav_txt: 20 is the
				// status the item is saved with, and 30 is the status approval is expected to set.
				s.Sql("INSERT INTO vas.vepcstp (vp_stav, vp_stav_txt) VALUES (20, 'Neevidovano'), (30, 'Schvaleno')");
				IGVepsevz profil = s.Server<IGVepsevz>();

				GVepsevzDto polozka = new GVepsevzDto { ixs_pri = (GString)"0000PR000001", cis_vz = (GInt32)0, ico = (GString)"00012345", rok = (GInt16)2024,
					ucs = (GString)"1", nazev = (GString)"Stul", mnozstvi = (GDecimal)3m, castka = (GDecimal)4500m, vp_stav = (GInt16)20 };
				GVepsevzDto ulozena = profil.Upsert(new GServiceSaveRequest<GVepsevzDto>(polozka)).Data;
				// the first item of the contract gets the numbers 1
				Assert.Equal(1, ulozena.cis_vz.Value);
				Assert.Equal(1, ulozena.cis_plan.Value);
				Assert.Equal("Neevidovano", ulozena.vp_stav_txt.BaseValueTrimmed);

				// Approval gets the item as Upsert returned it, with its assigned numbers, not the
				// one built above.
				profil.Schvalit(new GServiceSaveRequest<GVepsevzDto>(ulozena));
				GVepsevzDto schvalena = profil.List(new GServiceListRequest<GVepsevzFilter>(
					new GFilter<GVepsevzFilter>(GVepsevzFilter.ixs_pri, OperatorEnum.Equals, (GString)"0000PR000001"))).Data.Single();
				Assert.Equal(30, schvalena.vp_stav.Value);
				Assert.Equal(4500m, schvalena.castka.Value);

				// taking back (91) is only for a discarded item
				GServiceGroupResponse<GVepsevzDto> kontrola = profil.CheckMassPermissionsBeforeOperation(new GServiceGroupRequest<GVepsevzMassUpsertDto>(
					new GVepsevzMassUpsertDto { dtos = new[] { schvalena }, operace = (GInt16)91 }));
				// Result is cast to per-item results; the single entry, for the one item sent,
				// must be an error.
				Assert.Equal(GOperationResultKind.Error, ((System.Collections.Generic.IEnumerable<GOperationResult<GVepsevzDto>>)kontrola.Result).Single().Kind);
			}
		}
	}
}
