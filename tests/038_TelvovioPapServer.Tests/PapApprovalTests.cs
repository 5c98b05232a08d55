/*
 * Approves requests through IGPapSchvaleni.Schvaleni and then reads vas.rzaspri to see what was
 * written. Session info must be on the context before the server is fetched; the zmenu_prov
 * written afterwards matches its IxsZmp. Each request needs three rows: a workflow row naming its
 * current function, a rzaspri row with nothing approved yet (s_sch 0, c_sch 0), and one rzasesu
 * line. That line's c_real of 1500 is the amount the approval records.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// Approval of a request: 037 contract IGPapSchvaleni → the session's activation → 038 GPapSchvaleniService and
	/// GPapCommon → the SQLite database made from site/db/wfl.sql and pap.sql (agenda rza, TypAg 520).
	/// </summary>
	[Collection("NLog")]
	public class PapApprovalTests
	{
		[Fact]
		public void ARequestOfItsOwnerIsApprovedWithItsAmount_OneAlreadyInState10IsRefused()
		{
			using (ModuleSession s = new ModuleSession("wfl.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				// ixs_fun_akt equals the session's IxsFun, which makes the session's function the
				// owner of the request.
				s.Sql("INSERT INTO vas.wflspid (ixp, nazev, ixs_fun_akt) VALUES ('0000PR000001', 'Pozadavek', '0000SF000100')");
				s.Sql("INSERT INTO vas.rzaspri (ixs_pri, lim_zac, c_sch, s_sch) VALUES ('0000PR000001', 20, 0, 0)");
				s.Sql("INSERT INTO vas.rzasesu (ixs_pri, por_cis_nab, cis_por, ixs_esu, ixp_nab, s_ess, c_real) VALUES ('0000PR000001', 1, 1, '0000SE000001', '0000PI000002', 30, 1500)");
				IGPapSchvaleni schvaleni = s.Server<IGPapSchvaleni>();
				GPapStruDto pozadavek = new GPapStruDto { identifikator = (GString)"0000PR000001", stav = (GInt16)20, cislo = (GInt16)20, cisloDec = (GDecimal)1500m, datum = new GDate(2026, 3, 2) };

				// The akce "schvaleni" selects approval; success or refusal comes back in ok
				// rather than as an exception.
				GCommonReturnDto vysledek = schvaleni.Schvaleni(new GServiceSaveRequest<GPapCommonArrayDto>(new GPapCommonArrayDto { seznam = new List<GPapStruDto> { pozadavek }, akce = (GString)"schvaleni" })).Data;
				Assert.True(vysledek.ok);
				// After approval the row holds s_sch 1, c_sch 1500 taken from the line's c_real,
				// an approval date, and the session's IxsZmp as zmenu_prov.
				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.rzaspri WHERE ixs_pri = '0000PR000001' AND s_sch = 1 AND c_sch = 1500 AND dat_sch IS NOT NULL AND zmenu_prov = '0000ZM000100'"));

				// a request in state 10 is not approved though it is evaluated like the first, and nothing is written
				s.Sql("INSERT INTO vas.wflspid (ixp, nazev, ixs_fun_akt) VALUES ('0000PR000003', 'Pozadavek', '0000SF000100')");
				s.Sql("INSERT INTO vas.rzaspri (ixs_pri, lim_zac, c_sch, s_sch) VALUES ('0000PR000003', 20, 0, 0)");
				s.Sql("INSERT INTO vas.rzasesu (ixs_pri, por_cis_nab, cis_por, ixs_esu, ixp_nab, s_ess, c_real) VALUES ('0000PR000003', 1, 1, '0000SE000001', '0000PI000004', 30, 1500)");
				// Identical to the first DTO except for its key and stav 10, so the state alone
				// decides the refusal.
				GPapStruDto ve10 = new GPapStruDto { identifikator = (GString)"0000PR000003", stav = (GInt16)10, cislo = (GInt16)20, cisloDec = (GDecimal)1500m, datum = new GDate(2026, 3, 2) };
				Assert.False(schvaleni.Schvaleni(new GServiceSaveRequest<GPapCommonArrayDto>(new GPapCommonArrayDto { seznam = new List<GPapStruDto> { ve10 }, akce = (GString)"schvaleni" })).Data.ok);
				// Only s_sch is checked: it is still 0, so the row was not marked approved.
				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.rzaspri WHERE ixs_pri = '0000PR000003' AND s_sch = 0"));
			}
		}
	}
}
