/*
 * Three notes of one object are counted through IGGindpozNote with the active-note filter, and the
 * count must be 3. Two are private notes whose editor holds two function rows; one is public, and
 * its function has no row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Notes of vas.gindpoz (site/db/adm.sql) as 028's IGGindpozNote counts them.
	/// </summary>
	[Collection("NLog")]
	public class GGindpozNoteServiceTests
	{
		[Fact]
		public void EachNoteIsCountedOnce_WhateverFunctionRowsItsAuthorAndEditorHave()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql", "gin.sql"))
			{
				// the editor of the session user's notes holds two functions; the author of the public note none
				s.Sql("INSERT INTO vas.ginsfun (ixs_fun, ixs_zmp, aktivita) VALUES ('0000SF000100', '0000ZM000100', 100)");
				// Gives the editor '0000ZM000100' a second active function row, so its notes can
				// match two function rows.
				s.Sql("INSERT INTO vas.ginsfun (ixs_fun, ixs_zmp, aktivita) VALUES ('0000SF000101', '0000ZM000100', 100)");
				s.Sql("INSERT INTO vas.gindpoz (sxs, typ_obj, por_cislo, ixs_fun, zmenu_prov, verejna, aktivita) VALUES ('0000SP000001', 1, 1, '0000SF000100', '0000ZM000100', 0, 100)");
				s.Sql("INSERT INTO vas.gindpoz (sxs, typ_obj, por_cislo, ixs_fun, zmenu_prov, verejna, aktivita) VALUES ('0000SP000001', 1, 2, '0000SF000100', '0000ZM000100', 0, 100)");
				// The public note's function and editor have no rows in vas.ginsfun.
				s.Sql("INSERT INTO vas.gindpoz (sxs, typ_obj, por_cislo, ixs_fun, zmenu_prov, verejna, aktivita) VALUES ('0000SP000001', 1, 3, '0000SF000900', '0000ZM000900', 1, 100)");

				// The filter is ActiveNoteFilter with the value "True", and the expected count is
				// each of the three notes once.
				GServiceListRequest<GGindpozFilter> rq = new GServiceListRequest<GGindpozFilter>(
					new GFilter<GGindpozFilter>(GGindpozFilter.ActiveNoteFilter, (GString)"True"));
				Assert.Equal(3, (int)s.Server<IGGindpozNote>().GetCount(rq).Data.Count);
			}
		}
	}
}
